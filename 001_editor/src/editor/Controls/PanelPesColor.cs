using System;
using System.Drawing;
using System.Windows.Forms;
using editor.Framework;

namespace editor.Controls
{
    /// <summary>
    /// Colour passed on by PanelPesColor.ColorChanged: the two bytes of a 15-bit PES colour.
    /// </summary>
    public class PESColorButtonClickEventArgs : EventArgs
    {
        public int Byte1;
        public int Byte2;

        public PESColorButtonClickEventArgs(byte[] pesColor)
        {
            Byte1 = pesColor[0];
            Byte2 = pesColor[1];
        }
    }

    /// <summary>
    /// A panel that shows a PES colour (two bytes, 5 bits each of red, green and blue) and lets
    /// the user pick another one with a click.
    /// </summary>
    public class PanelPesColor : Panel
    {
        public delegate void colorChangedDelegate(object sender, PESColorButtonClickEventArgs e);
        public event colorChangedDelegate ColorChanged;

        private byte[] pesColor = new byte[2];

        public PanelPesColor()
        {
            BorderStyle = BorderStyle.FixedSingle;
            Cursor = Cursors.Hand;
        }

        public void SetPESColor(byte[] value)
        {
            Buffer.BlockCopy(value, 0, pesColor, 0, pesColor.Length);
            BackColor = PESColorUtils.int_2_PEScolor(pesColor[0] + (pesColor[1] << 8));
        }

        public byte[] GetPESColorBytes()
        {
            return (byte[])pesColor.Clone();
        }

        /// <summary>
        /// Each channel 0-255 becomes 0-31: red in the lowest five bits, then green, then blue.
        /// </summary>
        public void SetColor(Color color)
        {
            int value = (color.R * 0x1f / 0xff) | ((color.G * 0x1f / 0xff) << 5) | ((color.B * 0x1f / 0xff) << 10);
            SetPESColor(new byte[] { (byte)value, (byte)(value >> 8) });
            if (ColorChanged != null)
                ColorChanged(this, new PESColorButtonClickEventArgs(pesColor));
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = BackColor;
                if (dialog.ShowDialog() == DialogResult.OK)
                    SetColor(dialog.Color);
            }
        }
    }
}
