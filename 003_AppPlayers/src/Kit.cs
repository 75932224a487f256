using System;
using System.ComponentModel;
using System.Windows.Media;

namespace App.Players
{
    /// <summary>
    /// One kit of a team record: its model, style, colours and the 20 single-byte settings that
    /// TeamData.ReadKitsData and WriteKits read and write in place.
    /// </summary>
    public sealed class Kit : INotifyPropertyChanged, ICloneable
    {
        public short ModelIndex;
        public short SecondaryIndex;
        public byte Style;
        public Color[] PrimaryColors = new Color[5];
        public Color[] SecondaryColors = new Color[4];
        public byte Setting1;
        public byte Setting2;
        public byte Setting3;
        public byte Setting4;
        public byte Setting5;
        public byte Setting6;
        public byte Setting7;
        public byte Setting8;
        public byte Setting9;
        public byte Setting10;
        public byte Setting11;
        public byte Setting12;
        public byte Setting13;
        public byte Setting14;
        public byte Setting15;
        public byte Setting16;
        public byte Setting17;
        public byte Setting18;
        public byte Setting19;
        public byte Setting20;

        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }

        /// <summary>
        /// The kit's values on one line, model and style first.
        /// </summary>
        public string Describe()
        {
            // Colours are left out, and SecondaryIndex comes after Style rather than in field
            // order.
            return string.Join(" ", new object[] { ModelIndex, Style, SecondaryIndex, Setting1, Setting2, Setting3, Setting4, Setting5, Setting6, Setting7, Setting8, Setting9, Setting10, Setting11, Setting12, Setting13, Setting14, Setting15, Setting16, Setting17, Setting18, Setting19, Setting20 });
        }

        public object Clone()
        {
            // MemberwiseClone shares both colour arrays with this kit; they are copied below, so
            // editing the clone's colours leaves this kit's unchanged.
            Kit kit = (Kit)MemberwiseClone();
            kit.PrimaryColors = (Color[])PrimaryColors.Clone();
            kit.SecondaryColors = (Color[])SecondaryColors.Clone();
            // The copied delegate would still call this kit's subscribers; the clone starts with
            // none.
            kit.PropertyChanged = null;
            return kit;
        }
    }
}
