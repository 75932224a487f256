/*
 * Stores a chant slot's IMG file number and slot number and builds the two file names from them;
 * the class is marked serializable.
 */
using System;
using System.Windows.Forms;

namespace editor
{
    [Serializable()]
    public class ChantSlotPES
    {
        private int _slotID, _imgFileID;

        public int SlotID
        {
            get { return this._slotID; }
            set { this._slotID = value; }
        }

        public string SlotName
        {
            // For example, slot 5 gives unnamed_5.adx.
            get { return String.Format("unnamed_{0}.adx", this.SlotID); }
        }

        public int ImgFileID
        {
            get { return this._imgFileID; }
            set { this._imgFileID = value; }
        }

        public string ImgFileName
        {
            // Uses two-digit upper-case hex, so ImgFileID 10 gives dt0A.img.
            get { return String.Format("dt{0}.img", this.ImgFileID.ToString("X2")); }
        }
    }
}
