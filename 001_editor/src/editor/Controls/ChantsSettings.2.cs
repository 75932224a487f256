/*
 * Edits a team's chant settings by moving a ChantsPES value into and out of nine slot selectors,
 * each matched by its TeamChantSlotIndex. SetChants pushes the count of used slots and each slot's
 * data into the selectors, and GetChants reads them back. The linked slot and the used count
 * decide which selectors are enabled. The global-adjust spinner and combo box overwrite the slot
 * IDs and image IDs of enabled selectors only.
 */
namespace editor.Controls {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using editor.Data;

    /// <summary>
    /// Translates between our in-game memory data and GUI (linked slot, count of used slots, 
    /// chants slots).
    /// </summary>
    public partial class ChantsSettings : UserControl {
        public ChantsSettings() {
            InitializeComponent();
        }

        /// <summary>
        /// The global handlers are attached after FillImageFiles so that binding the data source
        /// does not push its first image into every enabled selector during load.
        /// </summary>
        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);
            UpdateLinkedSlotState();
            FillImageFiles();
            this.comboBox1.SelectedValueChanged += new System.EventHandler(this.comboBox1_SelectedValueChanged);
            this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
        }

        /// <summary>
        /// Handle global change of a chant slot id.
        /// </summary>
        private void numericUpDown1_ValueChanged(object sender, EventArgs e) {
            // Gives each enabled selector a consecutive ID from the base value; with a base of
            // 100, the selector with index 3 gets SlotID 103. Disabled selectors keep their IDs.
            foreach (Control control in this.tableLayoutPanel1.Controls) {
                if (control is ChantSlotFileSelector && ((ChantSlotFileSelector)control).Enabled) {
                    ((ChantSlotFileSelector)control).SlotID =
                         Convert.ToInt32(this.numericUpDown1.Value) +
                         ((ChantSlotFileSelector)control).TeamChantSlotIndex;
                }
            }
        }

        /// <summary>
        /// Handle global change of an image id.
        /// </summary>
        private void comboBox1_SelectedValueChanged(object sender, EventArgs e) {
            // SelectedValue is the Key of the chosen pair, so every enabled selector gets that
            // numeric image ID.
            foreach (Control control in this.tableLayoutPanel1.Controls) {
                if (control is ChantSlotFileSelector &&
                    ((ChantSlotFileSelector)control).Enabled) {
                    ((ChantSlotFileSelector)control).ImgFileID =
                        Convert.ToInt32(this.comboBox1.SelectedValue);
                }
            }
        }

        /// <summary>
        /// Fills the image combo box with the available image files ..
        /// </summary>
        private void FillImageFiles() {
            // The image list is copied from the first selector's ImgFiles. AddRange appends, so a
            // second call would list every image twice.
            this.comboBox1.ValueMember = "Key";
            this.comboBox1.DisplayMember = "Value";
            availableImages.AddRange(chantSlotFileSelector1.ImgFiles);
            this.comboBox1.DataSource = availableImages;
        }

        /// <summary>
        /// Handle chants count of used slots ..
        /// </summary>
        private void buttonSetSlots_Click(object sender, EventArgs e) =>
            this.enablePropperControls();

        /// <summary>
        /// Is default slot in use ..
        /// </summary>
        private bool IsDefaultSlotSet {
            get {
                // True only when the linked slot equals DefaultChantSlotID (16); any other value
                // locks the slot editing.
                return this.GetLinkedSlot() == this.DefaultChantSlotID;
            }
        }

        /// <summary>
        /// Enable/Disable user controls in propper way ..
        /// </summary>
        private void enablePropperControls() {
            // A selector is enabled only when its index is below the used count and the default
            // slot is linked. With a count of 3, indices 0–2 are enabled. With linked slot 20, all
            // of them are disabled.
            foreach (Control control in this.tableLayoutPanel1.Controls) {
                if (control is ChantSlotFileSelector)
                    ((ChantSlotFileSelector)control).Enabled =
                        (((ChantSlotFileSelector)control).TeamChantSlotIndex <
                         this.numericUpDownCountOfUsedChants.Value) &&
                        this.IsDefaultSlotSet;
            }
        }

#region ILinkedSlotControl
        /// <summary>
        /// Gets/sets a linked slot ..
        /// </summary>
        public int GetLinkedSlot() => (Convert.ToInt32(this.numericUpDownLinkedSlot.Value));
        /// <summary>
        /// Setting Value raises ValueChanged, which reruns UpdateLinkedSlotState. A value outside
        /// 0–255 throws.
        /// </summary>
        public void SetLinkedSlot(int value) => this.numericUpDownLinkedSlot.Value = value;
#endregion

#region IChantSlots
        /// <summary>
        /// Gets/sets a chant slots ..
        /// </summary>
        /// <returns>filled chant slots</returns>
        public ChantsPES GetChants() {
            ChantsPES cps = new ChantsPES();
            cps.CountOfUsedSlots = Convert.ToInt32(this.numericUpDownCountOfUsedChants.Value);
            // Iterates up to the spinner's Maximum (9), not the used count, so all nine slots are
            // returned in index order whatever the layout order of the controls.
            for (int slotIndex = 0;
                 slotIndex < this.numericUpDownCountOfUsedChants.Maximum;
                 slotIndex++) {
                foreach (Control control in this.tableLayoutPanel1.Controls) {
                    if (control is ChantSlotFileSelector &&
                        ((ChantSlotFileSelector)control).TeamChantSlotIndex == slotIndex) {
                        cps.ChantSlots.Add(((ChantSlotFileSelector)control).GetChantSlotPES());
                    }
                }
            }
            return (cps);
        }

        /// <param name="value">values</param>
        public void SetChants(ChantsPES value) {
            if (value == null) {
                throw new NullReferenceException("Trying to set ChantsPES to null ...");
            }
            // A count equal to INVALID_ID is rejected before it reaches the spinner.
            if (value.CountOfUsedSlots == Hodnoty.INVALID_ID) {
                throw new ArgumentOutOfRangeException("CountOfUsedSlots is out of range (-1?) ...");
            }
            // Setting Value fires ValueChanged, which re-enables selectors through
            // buttonSetSlots_Click. A count above 9 throws.
            this.numericUpDownCountOfUsedChants.Value = value.CountOfUsedSlots;
            // Entry j goes to the selector with index j. Entries past index 8 match nothing, and
            // selectors without an entry keep their previous data.
            for (int j = 0; j < value.ChantSlots.Count; j++) {
                foreach (Control control in this.tableLayoutPanel1.Controls) {
                    if (control is ChantSlotFileSelector &&
                        ((ChantSlotFileSelector)control).TeamChantSlotIndex == j) {
                        ((ChantSlotFileSelector)control).SetChantSlotPES(value.ChantSlots[j]);
                    }
                }
            }
        }
#endregion
        /// <summary>
        /// Set linked slot value to default.
        /// </summary>
        private void buttonResetSlot_Click(object sender, EventArgs e) =>
            this.SetLinkedSlot(DefaultChantSlotID);
        /// <summary>
        /// Propper enable / disable buttons if linked value was changed.
        /// </summary>
        private void numericUpDownLinkedSlot_ValueChanged(object sender, EventArgs e) =>
            UpdateLinkedSlotState();
        /// <summary>
        /// The count spinner is editable only with the default slot linked, while the reset button
        /// is enabled only when it is not. Selector states are then recomputed.
        /// </summary>
        private void UpdateLinkedSlotState() {
            this.numericUpDownCountOfUsedChants.Enabled = this.IsDefaultSlotSet;
            this.buttonResetSlot.Enabled = !this.IsDefaultSlotSet;
            this.enablePropperControls();
        }
    }
}
