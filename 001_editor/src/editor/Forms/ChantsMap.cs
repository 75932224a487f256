/*
 * Lists a range of chant slot numbers for one chosen IMG file, from the lowest to the highest slot
 * that any loaded team uses, together with the teams linked to each slot. From this list the user
 * can find an unlinked slot, export the table to CSV or, when relinking is enabled, pick a slot.
 * Choosing a combo entry calls refreshTable, which rebuilds _source from MainWindow._ListOfTeams
 * and binds it to the grid. The grid's LinkedTeams column then searches the same team list for
 * each item. _source is shared by the grid binding and the CSV export, and callers read
 * FocusedImgFileID and FocusedSlotID once the form closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using editor.Data;
using editor.Properties;
using System.IO;

namespace editor.Forms
{
    public partial class ChantsMap : BaseForm
    {
        /// <summary>
        /// Holds the rows bound to the grid and written by the export; it is replaced by a new list
        /// on each refresh that finds slots.
        /// </summary>
        private List<ChantsMapItem> _source;
        /// <summary>
        /// Holds the slot to focus when the form is first shown; the one-argument constructor
        /// leaves it at Hodnoty.INVALID_ID.
        /// </summary>
        private int _aktualniSlotID;
        private bool _isRelinkEnabled;
        private string _savedPath;

        public ChantsMap(bool isRelinkEnabled)
        {
            this._source = new List<ChantsMapItem>(0);
            this._aktualniSlotID = Hodnoty.INVALID_ID;
            this._savedPath = string.Empty;
            this.InitializeComponent();
            this.IsRelinkEnabled = isRelinkEnabled;
        }

        public bool IsRelinkEnabled
        {
            get
            {
                return this._isRelinkEnabled;
            }
            set
            {
                this._isRelinkEnabled = value;
                // Hides the Relink button when relinking is off; the grid's double-click checks
                // the same flag, so the form then only displays the map.
                this.btnRelink.Visible = value;
            }
        }

        public ChantsMap(bool isRelinkEnabled, int aktualniSlotID)
            : this(isRelinkEnabled)
        {
            this._aktualniSlotID = aktualniSlotID;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // init
            this.init();

            // init must run first so the combo has its 18 entries; setting index 1 raises
            // SelectedIndexChanged, which loads the table for dt01.img.
            this.comboBoxImgFiles.SelectedIndex = 1;

            this.dataGridView1.DataError += dataGridView1_DataError;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            // Runs after OnLoad has filled the table, so the row for the slot passed to the
            // constructor can be selected and scrolled into view.
            focusRowPosForSlotID(this._aktualniSlotID);
        }

        private void focusRowPosForSlotID(int slotID)
        {
            // Negative IDs skip the search; rows are matched through the hidden SlotID column, and
            // only the first match is selected and scrolled to the top.
            if (slotID >= 0)
            {
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (System.Convert.ToInt32(this.dataGridView1.Rows[i].Cells[this.columnSlotID.Name].Value) == slotID)
                    {
                        this.dataGridView1.Rows[i].Selected = true;
                        this.dataGridView1.Select();
                        this.dataGridView1.Focus();
                        this.dataGridView1.FirstDisplayedScrollingRowIndex = i;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Because this handler is empty, the grid does not show its default error dialog for data
        /// errors.
        /// </summary>
        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // bez tohohle nelze najet v editu
        }

        // dodatecna inicializace formulare - zavola se v OnLoad
        private void init()
        {
            // Each entry's index equals its image file number: index 0 is dt00_x.img, and indexes
            // 1 to 17 become dt01.img to dt11.img in two-digit hex. For example, 10 gives
            // dt0A.img, the same form that ChantSlotPES.ImgFileName produces.
            this.comboBoxImgFiles.Items.Add("dt00_x.img");
            for (int i = 1; i <= 17; i++)
                this.comboBoxImgFiles.Items.Add(String.Format("dt{0}.img", (i).ToString("X2")));
            // Columns come only from the designer and are bound by DataPropertyName, so no extra
            // columns appear for other ChantsMapItem properties.
            this.dataGridView1.AutoGenerateColumns = false;
        }

        private void comboBoxImgFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.refreshTable();
        }

        private int ImgFileID
        {
            get
            {
                // The combo index is used directly as the image file number, which relies on the
                // entry order built in init.
                return this.comboBoxImgFiles.SelectedIndex;
            }
        }

        private void refreshTable()
        {
            // try to find only used slots
            int minSlotID = int.MaxValue;
            int maxSlotID = int.MinValue;

            foreach (TeamPES tym in MainWindow._ListOfTeams)
            {
                foreach (ChantSlotPES chantSlot in tym.Chants.ChantSlots)
                {
                    if (chantSlot.ImgFileID == ImgFileID)
                    {
                        if (chantSlot.SlotID < minSlotID)
                            minSlotID = chantSlot.SlotID;

                        if (chantSlot.SlotID > maxSlotID)
                            maxSlotID = chantSlot.SlotID;
                    }
                }
            }

            // Both bounds keep their start values only when no slot matched.
            if ((minSlotID != int.MaxValue) && (maxSlotID != int.MinValue))
            {
                this._source.Clear();

                this._source = new List<ChantsMapItem>(maxSlotID - minSlotID + 1);
                // Creates one item for every number in the range, so unused numbers in gaps appear
                // with no linked teams. For example, used slots 3 and 7 give rows 3 to 7, which is
                // five rows with three of them free. For dt00_x.img, slot 0 is left out.
                for (int slotID = minSlotID; slotID <= maxSlotID; slotID++)
                {
                    // add item, excluding dt00_x.img-0
                    if ((this.ImgFileID > 0) || (slotID > 0))
                        this._source.Add(new ChantsMapItem() { ImgFileID = this.ImgFileID, SlotID = slotID });
                }

                // Assigning the new list rebinds the grid; each LinkedTeams cell is computed from
                // the team list when the grid reads that property.
                this.dataGridView1.DataSource = this._source;
            }
            else
            {
                this._source.Clear();
                // With no matching slot the grid is emptied, and a later export writes only the
                // header.
                this.dataGridView1.DataSource = null;
            }
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.selectAndReturn();
        }

        private void selectAndReturn()
        {
            // A selected row is required; the caller then reads FocusedImgFileID and FocusedSlotID
            // after the form closes with OK.
            if (this.dataGridView1.SelectedRows.Count > 0)
            {
                this.Close();
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                MessageBox.Show("Select chant slot first!", "Select chant slot", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        public int FocusedImgFileID
        {
            get
            {
                // Returns the combo index, meaning the file shown, even when no row is selected.
                return this.ImgFileID;
            }
        }

        public int FocusedSlotID
        {
            get
            {
                // Reads the hidden SlotID column of the selected row; it returns 0 with no
                // selection, a state that selectAndReturn never lets end in OK.
                if (this.dataGridView1.SelectedRows.Count > 0)
                {
                    return System.Convert.ToInt32(this.dataGridView1.SelectedRows[0].Cells[this.columnSlotID.Name].Value);
                }
                else
                {
                    return 0;
                }
            }
        }

        private void dataGridView1_DoubleClick(object sender, EventArgs e)
        {
            // Double-click selects a slot only when relinking is enabled.
            if (this.IsRelinkEnabled)
                this.selectAndReturn();
        }

        private void findFreeSlotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.findFreeSlot();
        }

        private void findFreeSlot()
        {
            bool found = false;
            int freeSlotIndex = 0;

            // Starts on the row after the selected one; with no selected row, SelectedRows[0]
            // throws and the empty catch leaves the start at 0.
            try
            {
                freeSlotIndex = this.dataGridView1.SelectedRows[0].Index;
                freeSlotIndex++;
            }
            catch
            {
            }

            // looking forward
            for (int i = freeSlotIndex; i < this.dataGridView1.Rows.Count; i++)
            {
                // A row counts as free when its LinkedTeams cell is empty, meaning no team uses
                // that slot.
                if (string.IsNullOrEmpty(this.dataGridView1[this.columnLinkedTeams.Name, i].Value.ToString()))
                {
                    this.focusRowPos(i);
                    found = true;
                    break;
                }
            }

            // if not found, try look from begin
            if (!found)
            {
                // Wraps around to the start. For example, with 5 rows and the last row (index 4)
                // selected, the forward loop starts at 5 and finds nothing, so the search restarts
                // at row 0.
                for (int i = 0; i < this.dataGridView1.Rows.Count; i++)
                {
                    if (string.IsNullOrEmpty(this.dataGridView1[this.columnLinkedTeams.Name, i].Value.ToString()))
                    {
                        this.focusRowPos(i);
                        found = true;
                        break;
                    }
                }
            }

            if (!found)
                MessageBox.Show("Not found!");
        }

        private void focusRowPos(int position)
        {
            if (position >= 0)
            {
                // Selects the row, gives the grid focus and scrolls so that this row is the first
                // one displayed.
                this.dataGridView1.Rows[position].Selected = true;
                this.dataGridView1.Select();
                this.dataGridView1.Focus();
                this.dataGridView1.FirstDisplayedScrollingRowIndex = position;
            }
        }

        private void toolStripButtonFindFreeSlot_Click(object sender, EventArgs e)
        {
            this.findFreeSlot();
        }

        private void exportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.exportCsv();
        }

        private void exportCsv()
        {
            // The last chosen path is offered again on later exports while this form is open.
            this.saveFileDialog.FileName = this._savedPath;
            this.saveFileDialog.Title = "Enter name of the CSV file ...";
            this.saveFileDialog.Filter = "CSV files|*.csv|All files (*.*)|*.*";
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this._savedPath = this.saveFileDialog.FileName;
                this.Cursor = Cursors.WaitCursor;
                nahravani loadingForm = new nahravani(this);
                loadingForm.Owner = this;
                loadingForm.Show();
                loadingForm.labelLoadInfo.Text = "     Saving data ...";
                // Lets the loading form paint before the export work blocks the UI thread.
                Application.DoEvents();

                char oddelovac = MainWindow._TMP_Oddelovac;
                StringBuilder csv = new StringBuilder();

                try
                {
                    // The header and rows use the same field order and the separator from
                    // MainWindow._TMP_Oddelovac; only the rows in _source, meaning those of the
                    // IMG file now selected, are written.
                    csv.AppendLine(ChantsMapItem.GetHeaderCSV(oddelovac));
                    foreach (ChantsMapItem item in this._source)
                        csv.AppendLine(item.ExportToCSV(oddelovac));

                    // Rows use the one-line team list rather than the shortened grid text, so the
                    // file holds every linked team.
                    File.WriteAllText(this.saveFileDialog.FileName, csv.ToString(), Encoding.UTF8);
                    loadingForm.Close();
                    this.Cursor = Cursors.Default;
                }
                catch (Exception ex)
                {
                    // Any failure, such as an unwritable path, closes the loading form, restores
                    // the cursor and shows the exception message.
                    loadingForm.Close();
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(ex.Message);
                }
            }
        }

        private void toolStripButtonExport_Click(object sender, EventArgs e)
        {
            this.exportCsv();
        }

        /// <summary>
        /// Item class of the ChantsMap class.
        /// Provides methods: export
        /// </summary>
        public class ChantsMapItem : ChantSlotPES
        {
            public string LinkedTeams
            {
                get
                {
                    StringBuilder linkedTeams = new StringBuilder();
                    linkedTeams.Append(this.LinkedTeamsFullList);

                    // Cuts the grid text at 300 characters and appends a notice. For example, a
                    // 350-character list keeps its first 300 characters, followed by two line
                    // breaks and the notice.
                    if (linkedTeams.Length > 300)
                    {
                        linkedTeams.Remove(300, linkedTeams.Length - 300);
                        linkedTeams.Append(Environment.NewLine);
                        linkedTeams.Append(Environment.NewLine);
                        linkedTeams.Append("... full list of teams has been cut because of its length! Use Export function to see full list of linked teams.");
                    }

                    return linkedTeams.ToString();
                }
            }

            public string LinkedTeamsFullList
            {
                get
                {
                    // Image file 0 together with slot 0 or lower yields no teams.
                    if (this.ImgFileID <= 0 && this.SlotID <= 0)
                        return string.Empty;

                    StringBuilder linkedTeams = new StringBuilder();
                    foreach (TeamPES tym in MainWindow._ListOfTeams)
                    {
                        foreach (ChantSlotPES chantSlot in tym.Chants.ChantSlots)
                        {
                            // Lists each team at most once: the inner loop stops at that team's
                            // first matching slot, and a name already present with its line break
                            // is not added again.
                            if (chantSlot.ImgFileID == this.ImgFileID && chantSlot.SlotID == this.SlotID
                                && !linkedTeams.ToString().Contains(tym.Name + Environment.NewLine))
                            {
                                linkedTeams.Append(tym.Name + Environment.NewLine);
                                break;
                            }
                        }
                    }

                    // Drops the trailing line break, so teams A and B give "A", a line break, then
                    // "B".
                    if (linkedTeams.Length > 0)
                        linkedTeams.Remove(linkedTeams.Length - Environment.NewLine.Length, Environment.NewLine.Length);

                    return linkedTeams.ToString();
                }
            }

            public string LinkedTeamsOneRowFullList
            {
                get
                {
                    if (this.ImgFileID <= 0 && this.SlotID <= 0)
                        return string.Empty;

                    // Uses the same search as LinkedTeamsFullList, but writes each team as "# name
                    // " on one line so the list fits a single CSV field. For example, teams A and
                    // B give "# A # B " with the trailing space kept.
                    StringBuilder linkedTeams = new StringBuilder();
                    foreach (TeamPES tym in MainWindow._ListOfTeams)
                    {
                        foreach (ChantSlotPES chantSlot in tym.Chants.ChantSlots)
                        {
                            if (chantSlot.ImgFileID == this.ImgFileID && chantSlot.SlotID == this.SlotID
                                && !linkedTeams.ToString().Contains(string.Format("# {0} ", tym.Name)))
                            {
                                linkedTeams.Append(string.Format("# {0} ", tym.Name));
                                break;
                            }
                        }
                    }

                    return linkedTeams.ToString();
                }
            }

            // export

            public string ExportToCSV(char oddelovac)
            {
                // Fields are written in the order IMG file, slot name, teams. With ';' as the
                // separator, slot 5 of dt01.img linked to team A gives "dt01.img;unnamed_5.adx;# A
                // ".
                return String.Format("{1}{0}{2}{0}{3}",
                    oddelovac,
                    this.ImgFileName,
                    this.SlotName,
                    this.LinkedTeamsOneRowFullList
                    );
            }

            public static string GetHeaderCSV(char oddelovac)
            {
                // The header fields match the order written by ExportToCSV.
                return String.Format("IMG file{0}Slot{0}Linked teams",
                   oddelovac);
            }
        }
    }
}
