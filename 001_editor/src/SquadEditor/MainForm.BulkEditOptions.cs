/*
 * Rebuilds the bulk-edit operator and value drop-downs to fit the attribute chosen in
 * AttributeComboBox. OnCategoryChanged2 fills OperatorCombo, and PopulateValueOptions fills
 * ValueComboBox from the attribute and, for injuries, from OperatorCombo.Text, so its result
 * depends on the operator list already being in place. Both clear a list only inside a matching
 * branch and then select its first entry if it has any.
 */
namespace SquadEditor
{
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;
    using System.Windows.Forms;

    internal partial class MainForm : System.Windows.Forms.Form
        {

        /// <summary>
        /// Chooses the operators allowed for the selected attribute. Only injury attributes allow
        /// relative changes with "+" and "-"; every other handled attribute can only be set with
        /// "=".
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void OnCategoryChanged2(object sender, System.EventArgs e)
        {
            // StartsWith lets every attribute whose name begins with "Injury" share this branch,
            // rather than matching one exact name.
            if (AttributeComboBox.Text.StartsWith("Injury"))
                {
                OperatorCombo.Items.Clear();
                OperatorCombo.Items.Add("+");
                OperatorCombo.Items.Add("-");
                OperatorCombo.Items.Add("=");
                }
            else
                if (AttributeComboBox.Text == "Dribble Style")
                    {
                    // In XBOX mode the warning is only informative: the operator list is still
                    // rebuilt and the attribute can still be chosen.
                    if(Platform == "XBOX"){
                        System.Windows.Forms.MessageBox.Show("Dribble style is not saved into OF in XBOX mode!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    OperatorCombo.Items.Clear();
                    OperatorCombo.Items.Add("=");
                    }
                else
                    if (AttributeComboBox.Text == "Boots")
                        {
                        if(Platform == "XBOX"){
                            System.Windows.Forms.MessageBox.Show("Boot changes are not saved into OF in XBOX mode!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        OperatorCombo.Items.Clear();
                        OperatorCombo.Items.Add("=");
                        }
                    else
                        if (AttributeComboBox.Text == "Nationality")
                            {
                            OperatorCombo.Items.Clear();
                            OperatorCombo.Items.Add("=");
                            }
                        else
                            if (AttributeComboBox.Text == "Untucked Shirt")
                                {
                                OperatorCombo.Items.Clear();
                                OperatorCombo.Items.Add("=");
                                }
            // An attribute that matches no branch leaves OperatorCombo with its previous items,
            // and the first of those is reselected. The guard prevents setting index 0 on an empty
            // list, which would throw.
            if (OperatorCombo.Items.Count > 0)
                {
                OperatorCombo.SelectedIndex = 0;
                }
            }


        /// <summary>
        /// Fills the value choices for the selected attribute. Most lists end with "Random", but
        /// the Nationality list does not.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(MethodImplOptions.NoInlining)]
        private void PopulateValueOptions(object sender, System.EventArgs e)
            {
            string line;
            string[] parts;
            int i;

            if (AttributeComboBox.Text.StartsWith("Injury"))
                {
                // "+" and "-" take step sizes 1 to 3, while "=" takes the fixed values A to C or
                // Random. An empty operator text also falls into this first branch.
                if (OperatorCombo.Text != "=")
                    {
                    ValueComboBox.Items.Clear();
                    ValueComboBox.Items.Add("1");
                    ValueComboBox.Items.Add("2");
                    ValueComboBox.Items.Add("3");
                    }
                else
                    {
                    ValueComboBox.Items.Clear();
                    ValueComboBox.Items.Add("A");
                    ValueComboBox.Items.Add("B");
                    ValueComboBox.Items.Add("C");
                    ValueComboBox.Items.Add("Random");
                    }
                }
            else
                if (AttributeComboBox.Text == "Dribble Style")
                    {
                    ValueComboBox.Items.Clear();
                    ValueComboBox.Items.Add("1");
                    ValueComboBox.Items.Add("2");
                    ValueComboBox.Items.Add("3");
                    ValueComboBox.Items.Add("4");
                    ValueComboBox.Items.Add("Random");
                    }
                else
                    if (AttributeComboBox.Text == "Boots")
                        {
                        ValueComboBox.Items.Clear();
                        // The boot list is read from docs\boots.csv under the application's
                        // startup folder, so the names offered depend on that file.
                        if (System.IO.File.Exists(System.Windows.Forms.Application.StartupPath + "\\docs\\boots.csv"))
                            {
                            try
                                {
                                using (System.IO.StreamReader reader = new System.IO.StreamReader(System.Windows.Forms.Application.StartupPath + "\\docs\\boots.csv", System.Text.Encoding.Default))
                                    {
                                    while (!reader.EndOfStream)
                                        {
                                        line = reader.ReadLine();
                                        // Each line is split on ';', and the second field is
                                        // shown. Because empty entries are removed, a line such as
                                        // "a;;b" yields {"a","b"} and shows "b", so an empty field
                                        // shifts the later fields forward.
                                        parts = line.Split(new string[] {
                                            ";"
                                            }, System.StringSplitOptions.RemoveEmptyEntries);
                                        // Lines with fewer than two non-empty fields, such as a
                                        // blank line or ";x", are skipped without any message.
                                        if (parts.Length > 1)
                                            {
                                            ValueComboBox.Items.Add(parts[1]);
                                            }
                                        }
                                    }
                                }
                            catch (System.Exception ex)
                                {
                                // On a read error the names loaded so far stay in the list, and
                                // "Random" is still appended afterwards.
                                System.Windows.Forms.MessageBox.Show(ex.Message);
                                }
                            }
                        else
                            {
                            // If the file is missing, the status box reports it and plain numbers
                            // 0 to 15 are offered in place of names.
                            StatusBox.Text = "File ..\\docs\\boots.csv is missing!";
                            ValueComboBox.Items.Add("0");
                            ValueComboBox.Items.Add("1");
                            ValueComboBox.Items.Add("2");
                            ValueComboBox.Items.Add("3");
                            ValueComboBox.Items.Add("4");
                            ValueComboBox.Items.Add("5");
                            ValueComboBox.Items.Add("6");
                            ValueComboBox.Items.Add("7");
                            ValueComboBox.Items.Add("8");
                            ValueComboBox.Items.Add("9");
                            ValueComboBox.Items.Add("10");
                            ValueComboBox.Items.Add("11");
                            ValueComboBox.Items.Add("12");
                            ValueComboBox.Items.Add("13");
                            ValueComboBox.Items.Add("14");
                            ValueComboBox.Items.Add("15");
                            }
                        // "Random" is appended whether the names came from the file or from the
                        // numeric fallback.
                        ValueComboBox.Items.Add("Random");
                        }
                    else
                        if (AttributeComboBox.Text == "Nationality")
                            {
                            ValueComboBox.Items.Clear();
                            // The names are listed in Nationalities order. If that collection is
                            // empty, the combo stays empty.
                            for (i = 0; i < Nationalities.Count; i++)
                                {
                                ValueComboBox.Items.Add(Nationalities[i].Name);
                                }
                            }
                        else
                            if (AttributeComboBox.Text == "Untucked Shirt")
                                {
                                ValueComboBox.Items.Clear();
                                ValueComboBox.Items.Add("True");
                                ValueComboBox.Items.Add("False");
                                ValueComboBox.Items.Add("Random");
                                }
            // A list can end up empty, for example with no nationalities loaded, and setting
            // SelectedIndex to 0 on an empty list would throw, so this guard is needed.
            if (ValueComboBox.Items.Count > 0)
                {
                ValueComboBox.SelectedIndex = 0;
                }
            }
        }
}
