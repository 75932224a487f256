/*
 * Shows a player's positions as fourteen check boxes inside one group box, plus a drop-down for
 * the registered position. SetPositions copies a PlayerPES into these controls, GetPositions
 * copies them back, and GetSelectedPositions joins the ticked codes into one string. After the
 * control loads, a shared CheckStateChanged handler re-ticks whichever box matches the drop-down
 * text, and choosing a drop-down item ticks its box. The two SetOptionalPositions overloads read
 * an older text list of position codes, and the context-menu handlers hand the group box to
 * editace_hrace.zmenCheckboxy.
 */
using System;
using System.Windows.Forms;


namespace editor.Controls
{
    /// <summary>
    /// Class for control player possitions in PES squad.
    /// </summary>
    public partial class PlayerPositions : UserControl
    {
        /// <summary>
        /// Konstruktor.
        /// </summary>
        public PlayerPositions()
        {
            // Must run before anything else touches groupBoxposition or comboBoxRegPosition,
            // because the designer code creates them here.
            InitializeComponent();
        }
        /// <summary>
        /// Helper event for set "reg.position" in player card.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void comboBoxRegPosition_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matching uses each check box's Text, which the designer sets to the same codes as
            // the drop-down items: choosing "DMF" ticks checkBoxPosDM. Labels fail the type test
            // and are skipped. The box of the previously registered position is left ticked.
            foreach (Control groupBox in groupBoxposition.Controls)
                if (groupBox is CheckBox && ((CheckBox)groupBox).Text == comboBoxRegPosition.Text)
                    ((CheckBox)groupBox).Checked = true;
        }

        /// <summary>
        /// Add event (SquadEditor v1.2.0).
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoad(EventArgs e)
        {
            // The lock handler is attached here rather than in the constructor, so SetPositions or
            // clearing calls made before the first load are not held back by it.
            base.OnLoad(e);
            // Attach and detach events (memory leaks).
            Disposed += MyDisposedHandler;
            // Binding events on position checkboxes.
            foreach (Control anyPosition in groupBoxposition.Controls)
                if (anyPosition is CheckBox)
                    ((CheckBox)anyPosition).CheckStateChanged += CheckBoxSelectedIndexChanged;
        }
        /// <summary>
        /// Detaches the handler from the same set of check boxes it was attached to in OnLoad,
        /// walking groupBoxposition.Controls again.
        /// </summary>
        void MyDisposedHandler(object sender, EventArgs e)
        {
            // Release event...
            foreach (Control anyPosition in groupBoxposition.Controls)
                if (anyPosition is CheckBox)
                    ((CheckBox)anyPosition).CheckStateChanged -= CheckBoxSelectedIndexChanged;
        }
        void CheckBoxSelectedIndexChanged(object sender, EventArgs e)
        {
            // Only check boxes carry this handler, so this test only guards against a direct call
            // with another sender.
            if (!(sender is CheckBox)) return;
            CheckBox cb = (CheckBox)sender;
            // If the registered box was just unticked, setting Checked back to true raises
            // CheckStateChanged once more; on that second call the box is already checked, so the
            // assignment causes no further event.
            if (comboBoxRegPosition.Text == cb.Text)
                cb.Checked = true;  // Cannot untick menu item of registered position.
        }
        /// <summary>
        /// Sets player positions on checkboxes.
        /// </summary>
        /// <param name="player">PlayerPES.</param>
        public void SetPositions(PlayerPES player)
        {
            // Both passes assign the same values. Anything the drop-down and check-box handlers
            // changed on the first pass is overwritten on the second. Once loaded, the registered
            // position's box still ends up ticked even when the player's flag for it is false.
            for (int i = 0; i < 2; i++)
            {
                // The drop-down is set before the boxes, so its SelectedIndexChanged handler ticks
                // the matching box first. The player's own flag for that box is then applied by
                // the line that follows.
                comboBoxRegPosition.Text = player.RegisteredPosition;
                checkBoxPosGK.Checked = player.GK;
                checkBoxPosSW.Checked = player.SWP;
                checkBoxPosCB.Checked = player.CB;
                checkBoxPosLB.Checked = player.LB;
                checkBoxPosRB.Checked = player.RB;
                checkBoxPosDM.Checked = player.DMF;
                checkBoxPosCM.Checked = player.CMF;
                checkBoxPosLMF.Checked = player.LMF;
                checkBoxPosRMF.Checked = player.RMF;
                checkBoxPosAM.Checked = player.AM;
                checkBoxPosLWF.Checked = player.LWF;
                checkBoxPosRWF.Checked = player.RWF;
                checkBoxPosSS.Checked = player.SS;
                checkBoxPosCF.Checked = player.CF;
            }
        }
        /// <summary>
        /// Gets player positions on checkboxes.
        /// </summary>
        /// <param name="player">PlayerPES.</param>
        public void GetPositions(ref PlayerPES player)
        {
            // The drop-down is a DropDownList, so with no item selected its Text is empty and an
            // empty registered position is stored.
            player.RegisteredPosition = comboBoxRegPosition.Text;
            player.GK = checkBoxPosGK.Checked;
            player.SWP = checkBoxPosSW.Checked;
            player.CB = checkBoxPosCB.Checked;
            player.LB = checkBoxPosLB.Checked;
            player.RB = checkBoxPosRB.Checked;
            player.DMF = checkBoxPosDM.Checked;
            player.CMF = checkBoxPosCM.Checked;
            player.LMF = checkBoxPosLMF.Checked;
            player.RMF = checkBoxPosRMF.Checked;
            player.AM = checkBoxPosAM.Checked;
            player.LWF = checkBoxPosLWF.Checked;
            player.RWF = checkBoxPosRWF.Checked;
            player.SS = checkBoxPosSS.Checked;
            player.CF = checkBoxPosCF.Checked;
        }
        /// <summary>
        /// Get available positions (PlayerPES).
        /// </summary>
        /// <param name="oddelovac">Character.</param>
        /// <returns>String.</returns>
        public string GetSelectedPositions(string oddelovac)
        {
            string positions = string.Empty;
            // Boxes come in the order they were added to the group box, not in pitch order. With
            // GK and CB ticked and separator ";", the result is "CB;GK".
            foreach (Control position in groupBoxposition.Controls)
                if (position is CheckBox && ((CheckBox)position).Checked)
                    positions += position.Text + oddelovac;
            if (positions.Length > 0)
                positions = positions.Remove(positions.Length - 1, 1);  //odmaže se poslední oddělovač
            return positions;
        }

        /// <summary>
        /// Description.
        /// </summary>
        public enum OldSidePosition
        {
            /// <summary>
            /// Description.
            /// </summary>
            Unknown,
            /// <summary>
            /// Description.
            /// </summary>
            Left,
            /// <summary>
            /// Description.
            /// </summary>
            Right,
            /// <summary>
            /// Description.
            /// </summary>
            Both,
            /// <summary>
            /// Description.
            /// </summary>
            NA
        }

        /// <summary>
        /// SCE old (v1.0.x), for possible future use.
        /// </summary>
        /// <param name="line">String.</param>
        /// <param name="side">Side of the old side positions.</param>
        public void SetOptionalPositions(string[] line, OldSidePosition side)
        {
            // Each of the two passes starts by unticking every box. Once loaded, the lock handler
            // immediately re-ticks the box of the current registered position.
            for (int x = 0; x < 2; x++)
            {
                //Všechny nastaví na neoznačené -> tj. false:
                foreach (Control position in groupBoxposition.Controls) if (position is CheckBox) ((CheckBox)position).Checked = false;
                //Přiřadí text k atributům:
                bool registeredPosition = false;
                for (int i = 0; i < line.Length; i++)
                {
                    // The marker is read per entry, but only the side branches below use it to set
                    // the drop-down. Trace: "CB*" trims to "CB*", which matches no box text, so
                    // nothing is ticked for it.
                    registeredPosition = line[i].Contains("*") || line[i].Contains("★");
                    // None of the fourteen current codes contain "SB", so this branch only catches
                    // the older side-less back code.
                    if (line[i].Trim().Contains("SB"))
                    {
                        switch (side)
                        {
                            case OldSidePosition.Left:
                                checkBoxPosLB.Checked = true;
                                if (registeredPosition) comboBoxRegPosition.Text = "LB";
                                // A continue inside the switch moves to the next entry of line.
                                // The exact-match step at the end of the loop is skipped for this
                                // entry.
                                continue;
                            case OldSidePosition.Right:
                                checkBoxPosRB.Checked = true;
                                if (registeredPosition) comboBoxRegPosition.Text = "RB";
                                continue;
                            // Unknown, Both and NA all land here. They tick both sides, and a
                            // marked entry registers the right-hand code.
                            default:
                                checkBoxPosLB.Checked = checkBoxPosRB.Checked = true;
                                if (registeredPosition) comboBoxRegPosition.Text = "RB";
                                continue;
                        }
                    }
                    if (line[i].Trim().Contains("SMF"))
                    {
                        switch (side)
                        {
                            case OldSidePosition.Left:
                                checkBoxPosLMF.Checked = true;
                                if (registeredPosition) comboBoxRegPosition.Text = "LMF";
                                continue;
                            case OldSidePosition.Right:
                                checkBoxPosRMF.Checked = true;
                                if (registeredPosition) comboBoxRegPosition.Text = "RMF";
                                continue;
                            default:
                                checkBoxPosLMF.Checked = checkBoxPosRMF.Checked = true;
                                if (registeredPosition) comboBoxRegPosition.Text = "RMF";
                                continue;
                        }
                    }
                    // Exact "LWF" and "RWF" fall through to the exact-match step. A marked "LWF*"
                    // is not equal to "LWF", so it comes here instead: with side Right it ticks
                    // RWF and registers "RWF".
                    if (line[i].Trim().Contains("WF") && line[i].Trim() != "LWF" && line[i].Trim() != "RWF")
                    {
                        switch (side)
                        {
                            case OldSidePosition.Left:
                                checkBoxPosLWF.Checked = true;
                                if (registeredPosition) comboBoxRegPosition.Text = "LWF";
                                continue;
                            case OldSidePosition.Right:
                                checkBoxPosRWF.Checked = true;
                                if (registeredPosition) comboBoxRegPosition.Text = "RWF";
                                continue;
                            default:
                                checkBoxPosLWF.Checked = checkBoxPosRWF.Checked = true;
                                if (registeredPosition) comboBoxRegPosition.Text = "RWF";
                                continue;
                        }
                    }

                    // Every other code needs an exact text match after trimming. "GK" ticks
                    // checkBoxPosGK and "AMF" ticks checkBoxPosAM.
                    foreach (Control position in groupBoxposition.Controls) if (position is CheckBox && ((CheckBox)position).Text == line[i].Trim()) ((CheckBox)position).Checked = true;
                }
            }
        }
        /// <summary>
        /// SCE old (v1.0.x), for possible future use.
        /// </summary>
        /// <param name="line">String.</param>
        public void SetOptionalPositions(string[] line)
        {
            // This overload has no side mapping and no registered-position marker. Entries must
            // equal a box's Text after trimming, and the drop-down is never changed.
            for (int x = 0; x < 2; x++)
            {
                foreach (Control position in groupBoxposition.Controls) if (position is CheckBox) ((CheckBox)position).Checked = false;
                for (int i = 0; i < line.Length; i++)
                {
                    foreach (Control position in groupBoxposition.Controls) if (position is CheckBox && ((CheckBox)position).Text == line[i].Trim()) ((CheckBox)position).Checked = true;
                }
            }
        }
        
        /// <summary>
        /// Metoda...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemSelectAllPositions_Click(object sender, EventArgs e)
        {
            // All three menu handlers make the same call and differ only in the last argument:
            // true here, null for "Invert selection" and false for "Remove all".
            editace_hrace.zmenCheckboxy(groupBoxposition, true);
        }
        /// <summary>
        /// Metoda...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemInvertSelectionPositions_Click(object sender, EventArgs e)
        {
            // The null argument is what separates this handler from the other two.
            editace_hrace.zmenCheckboxy(groupBoxposition, null);
        }
        /// <summary>
        /// Metoda...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripMenuItemRemoveAllPositions_Click(object sender, EventArgs e)
        {
            // Passes false, the third of the three values sent to zmenCheckboxy.
            editace_hrace.zmenCheckboxy(groupBoxposition, false);
        }
    }
}
