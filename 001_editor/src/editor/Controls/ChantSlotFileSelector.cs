using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace editor.Controls
{
    /// <summary>
    /// One chant slot of a team (TeamChantSlotIndex): the slot id (unnamed_{id}.adx) and the image
    /// file that holds it (dt00_x.img, dt01.img ... dt11.img, index = ImgFileID).
    /// </summary>
    public class ChantSlotFileSelector : UserControl
    {
        private Label labelSlot;
        private NumericUpDown numericUpDownSlot;
        private ComboBox comboBoxImgFile;

        public int TeamChantSlotIndex { get; set; }

        public ChantSlotFileSelector()
        {
            labelSlot = new Label { AutoSize = true, Text = "Slot", Dock = DockStyle.Left };
            numericUpDownSlot = new NumericUpDown { Maximum = 65535, Dock = DockStyle.Left, Width = 70 };
            comboBoxImgFile = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Dock = DockStyle.Left, Width = 100 };
            // Items go in ImgFiles order, so a combo index equals its ImgFileID key, which is what
            // lets ImgFileID read and write SelectedIndex directly.
            foreach (KeyValuePair<int, string> file in ImgFiles)
                comboBoxImgFile.Items.Add(file.Value);
            // Left-docked controls are laid out from the last added, so adding in reverse puts the
            // label leftmost, then the slot box, then the file list.
            Controls.Add(comboBoxImgFile);
            Controls.Add(numericUpDownSlot);
            Controls.Add(labelSlot);
        }

        /// <summary>
        /// The image files a chant slot can be in, keyed by ImgFileID.
        /// </summary>
        public List<KeyValuePair<int, string>> ImgFiles
        {
            // Builds a new list on every read, so edits to a returned list are not kept.
            get
            {
                List<KeyValuePair<int, string>> files = new List<KeyValuePair<int, string>>();
                files.Add(new KeyValuePair<int, string>(0, "dt00_x.img"));
                // The index is written as two hex digits: 10 gives dt0A.img and 17 gives dt11.img,
                // making 18 entries with IDs 0 to 17.
                for (int i = 1; i <= 17; i++)
                    files.Add(new KeyValuePair<int, string>(i, String.Format("dt{0}.img", i.ToString("X2"))));
                return files;
            }
        }

        public int SlotID
        {
            get { return Convert.ToInt32(numericUpDownSlot.Value); }
            // Throws if the value is outside 0 to 65535, because NumericUpDown does not clamp.
            set { numericUpDownSlot.Value = value; }
        }

        public int ImgFileID
        {
            // Reads -1 when nothing is selected; setting a value above 17 or below -1 throws.
            get { return comboBoxImgFile.SelectedIndex; }
            set { comboBoxImgFile.SelectedIndex = value; }
        }

        public ChantSlotPES GetChantSlotPES()
        {
            ChantSlotPES slot = new ChantSlotPES();
            slot.SlotID = SlotID;
            slot.ImgFileID = ImgFileID;
            return slot;
        }

        public void SetChantSlotPES(ChantSlotPES value)
        {
            SlotID = value.SlotID;
            ImgFileID = value.ImgFileID;
        }
    }
}
