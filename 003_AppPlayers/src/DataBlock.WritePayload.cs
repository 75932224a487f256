using System;
using System.IO;
namespace App.Players
{
    public sealed partial class DataBlock: System.ICloneable
    {
        public void WritePayload(BinaryWriter c, PaletteCodec d)
        {
            var e = d.SourceLayout;
            // Writes 4 bytes past record start (X + Index*Y); X=0x100, Y=0x20, Index 3 gives
            // 0x164.
            var f = c.Seek(e.X + this.Index * e.Y + 0x4, SeekOrigin.Begin);
            c.Write(this.Payload);
            // Cached bytes are released once written.
            this.Payload = null;
        }

        static void IgnoreFirstPropertyChanged(object c, System.ComponentModel.PropertyChangedEventArgs d)
        {
        }

        static void IgnoreSecondPropertyChanged(object c, System.ComponentModel.PropertyChangedEventArgs d)
        {
        }
    }
}
