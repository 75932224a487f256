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
        // The PNG signature and chunk types that the reader below walks (PNG specification).
        public static byte[] HeaderMagic = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
        public static byte[] PreambleTag = System.Text.Encoding.ASCII.GetBytes("IHDR");
        public static byte[] ExtraTag;
        public static byte[] RawChunkTag = System.Text.Encoding.ASCII.GetBytes("PLTE");
        public static byte[] PixelTag = System.Text.Encoding.ASCII.GetBytes("tRNS");
        public static byte[] IndexTag = System.Text.Encoding.ASCII.GetBytes("IDAT");
        public static byte[] EndTag = System.Text.Encoding.ASCII.GetBytes("IEND");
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
            BinaryReader reader = new System.IO.BinaryReader(File.OpenRead(path));
            try
            {
                if (!Enumerable.SequenceEqual(reader.ReadBytes(HeaderMagic.Length), HeaderMagic))
                {
                    return;
                }
                reader.BaseStream.Seek(4 + PreambleTag.Length, System.IO.SeekOrigin.Current);
                Width = System.Net.IPAddress.NetworkToHostOrder(reader.ReadInt32());
                Height = System.Net.IPAddress.NetworkToHostOrder(reader.ReadInt32());
                BitDepth = reader.ReadByte();
                ColorType = reader.ReadByte();
                FlagC = reader.ReadByte();
                FlagD = reader.ReadByte();
                FlagE = reader.ReadByte();
                if (ColorType == 3)
                {
                    Palette = new System.Collections.Generic.List<System.Drawing.Color>();
                    Pixels = new System.Collections.Generic.List<byte>();
                    System.Collections.Generic.List<byte> compressed = new System.Collections.Generic.List<byte>();
                    int chunkLength = 0;
                    while (true)
                    {
                        reader.BaseStream.Seek(4, System.IO.SeekOrigin.Current);
                        chunkLength = System.Net.IPAddress.NetworkToHostOrder(reader.ReadInt32());
                        byte[] chunkType = reader.ReadBytes(4);
                        if (Enumerable.SequenceEqual(chunkType, EndTag))
                        {
                            break;
                        }
                        if (Enumerable.SequenceEqual(chunkType, RawChunkTag))
                        {
                            for (int index = 0; index < chunkLength/3; index++)
                            {
                                Palette.Add(System.Drawing.Color.FromArgb(reader.ReadByte(), reader.ReadByte(), reader.ReadByte()));
                            }
                            continue;
                        }
                        if (Enumerable.SequenceEqual(chunkType, PixelTag))
                        {
                            if (chunkLength > Palette.Count)
                            {
                                throw new Exception();
                            }
                            for (int index = 0; index < chunkLength; index++)
                            {
                                byte alpha = reader.ReadByte();
                                System.Drawing.Color entry = Palette[index];
                                Palette[index] = System.Drawing.Color.FromArgb(alpha, entry.R, entry.G, entry.B);
                            }
                            continue;
                        }
                        else if (Enumerable.SequenceEqual(chunkType, IndexTag))
                        {
                            compressed.AddRange(reader.ReadBytes(chunkLength));
                            continue;
                        }
                        reader.BaseStream.Seek(chunkLength, System.IO.SeekOrigin.Current);
                    }
                    if (compressed.Count == 0)
                    {
                        throw new Exception();
                    }
                    Pixels.AddRange(PayloadPacker.EncryptBytes(compressed.ToArray()));
                    for (int row = 0; row < Height; row++)
                    {
                        byte filter = Pixels[row*Width];
                        Pixels.RemoveAt(row*Width);
                        if (filter == 1)
                        {
                            for (int index = row*Width + 1; index < (row + 1)*Width; index++)
                            {
                                Pixels[index] = (byte)(Pixels[index] +
                                                                Pixels[index - 1]);
                            }
                        }
                        else if (filter == 2)
                        {
                            if (row > 0)
                            {
                                for (int index = row*Width; index < (row + 1)*Width; index++)
                                {
                                    Pixels[index] = (byte)(Pixels[index] +
                                                                    Pixels[index - Width]);
                                }
                            }
                        }
                        else if (filter == 3)
                        {
                            for (int index = row*Width; index < (row + 1)*Width; index++)
                            {
                                byte left = index - row*Width == 0
                                                ? (byte)0
                                                : Pixels[index - 1];
                                byte up = index < Width
                                              ? (byte)0
                                              : Pixels[index - Width];
                                Pixels[index] = (byte)(Pixels[index] +
                                                                (byte)((left + up)/2));
                            }
                        }
                        else if (filter == 4)
                        {
                            for (int index = row*Width; index < (row + 1)*Width; index++)
                            {
                                byte left = index - row*Width == 0
                                                ? (byte)0
                                                : Pixels[index - 1];
                                byte up = index < Width
                                              ? (byte)0
                                              : Pixels[index - Width];
                                byte upperLeft = index < Width || index - row*Width == 0
                                                     ? (byte)0
                                                     : Pixels[index - Width - 1];

                                int estimate = (left + up - upperLeft);

                                int distanceLeft = Math.Abs(estimate - left);
                                int distanceUp = Math.Abs(estimate - up);
                                int distanceUpperLeft = Math.Abs(estimate - upperLeft);
                                if (distanceLeft <= distanceUp && distanceLeft <= distanceUpperLeft)
                                {
                                    Pixels[index] = (byte)(Pixels[index] + left);
                                }
                                else if (distanceUp <= distanceUpperLeft)
                                {
                                    Pixels[index] = (byte)(Pixels[index] + up);
                                }
                                else
                                {
                                    Pixels[index] = (byte)(Pixels[index] + upperLeft);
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
                    reader.Close();
                }
            }
            if (Picture == null)
            {
                Picture = System.Drawing.Image.FromFile(path);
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
            reader.BaseStream.Seek(8, System.IO.SeekOrigin.Begin);
            Width = reader.ReadUInt16();
            Height = reader.ReadUInt16();
            reader.BaseStream.Seek(4, System.IO.SeekOrigin.Current);
            Palette = new System.Collections.Generic.List<System.Drawing.Color>();
            Pixels = new System.Collections.Generic.List<byte>();
            for (int index = 0; index < 256; index++)
            {
                byte red = reader.ReadByte();
                byte green = reader.ReadByte();
                byte blue = reader.ReadByte();
                byte alpha = reader.ReadByte();
                System.Drawing.Color color = System.Drawing.Color.FromArgb(alpha, red, green, blue);
                Palette.Add(color);
            }
            Pixels.AddRange(reader.ReadBytes(Height*Width));
            BuildIndexedImage();
            reader.Close();
        }
        private void LoadArgbImage(byte[] data)
        {
            System.IO.BinaryReader reader = new BinaryReader(new MemoryStream(data));
            reader.BaseStream.Seek(8, System.IO.SeekOrigin.Begin);
            Width = reader.ReadUInt16();
            Height = reader.ReadUInt16();
            reader.BaseStream.Seek(4, System.IO.SeekOrigin.Current);
            Bitmap bitmap = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            System.Drawing.Imaging.BitmapData bitmapData = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, Width, Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            byte[] pixelBytes =
                reader.ReadBytes(Width*Height*4);
            for (int index = 0; index < pixelBytes.Length; index += 4)
            {
                byte swap = pixelBytes[index];
                pixelBytes[index] = pixelBytes[index + 2];
                pixelBytes[index + 2] = swap;
            }
            int copyLength = Math.Min(pixelBytes.Length, bitmapData.Stride*Height);
            System.Runtime.InteropServices.Marshal.Copy(pixelBytes, 0, bitmapData.Scan0, copyLength);
            bitmap.UnlockBits(bitmapData);
            Picture = bitmap;
        }
        private void BuildIndexedImage()
        {
            System.Drawing.Bitmap bitmap = new Bitmap(Width, Height, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            System.Drawing.Imaging.ColorPalette colorPalette = bitmap.Palette;
            for (int index = 0; index < Palette.Count; index++)
            {
                colorPalette.Entries[index] = Palette[index];
            }
            for (int index = Palette.Count; index < 255; index++)
            {
                colorPalette.Entries[index] = System.Drawing.Color.FromArgb(255, System.Drawing.Color.Black);
            }
            bitmap.Palette = colorPalette;
            System.Drawing.Imaging.BitmapData bitmapData = bitmap.LockBits(new System.Drawing.Rectangle(0, 0, Width, Height), System.Drawing.Imaging.ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format8bppIndexed);
            int copyLength = Math.Min(Pixels.Count, bitmapData.Stride*Height);
            System.Runtime.InteropServices.Marshal.Copy(Pixels.ToArray(), 0, bitmapData.Scan0, copyLength);
            bitmap.UnlockBits(bitmapData);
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
            return BitConverter.ToUInt16(data, 8);
        }
        public static int ReadHeight(byte[] data)
        {
            return BitConverter.ToUInt16(data, 10);
        }
        public static System.Windows.Controls.Image ToImageControl(ImageAsset asset)
        {
            if (asset == null)
            {
                return null;
            }
            MemoryStream stream = new MemoryStream();
            asset.Picture.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            System.Windows.Media.Imaging.BitmapImage bitmapImage = new System.Windows.Media.Imaging.BitmapImage();
            bitmapImage.BeginInit();
            bitmapImage.StreamSource = new MemoryStream(stream.ToArray());
            bitmapImage.EndInit();
            System.Windows.Controls.Image image = new System.Windows.Controls.Image();
            image.Source = bitmapImage;
            return image;
        }
    }
}
