/*
 * Implements the stats-adjust panel for player attributes chosen from a list rather than typed in.
 * The attribute and operation combos drive a handler that rebuilds the value combo for that pair.
 * The click handler checks the inputs and picks players: all players, one team, or every checked
 * team, filtered by registered position and by yXD46elR7x. It then runs AdjustPlayer on each.
 * AdjustPlayer writes the chosen value from the current combo texts and selected indexes, so the
 * value list must be rebuilt before a click. It also reads growth-type bounds that the click
 * handler stores in Data.GlobalniUpravy first.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.IO.Ports;
using EditorContracts;


namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        /// <summary>
        /// Rebuilds the value combo whenever the attribute or operation changes, then selects its
        /// first entry. When the operation is not "=", the numeric entries are shift amounts; with
        /// "=" they are absolute values or "Random". If the attribute text matches none of the
        /// branches, the existing items are left as they were.
        /// </summary>
        private void MenuItem_StatsAdjust_InjuryEtc_StatsSelection_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (OtherAbilityCombo.Text.StartsWith("Injury"))
            {
                // Shift amounts stop at 3 because ShiftInjury pads its grade table by three on
                // each side.
                if (OtherOperationCombo.Text != "=")
                {
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
                }
                else
                {
                    // Absolute grades; AdjustPlayer copies the text straight into
                    // PlayerPES.Injury, or picks one from poleInjury for "Random".
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("A");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("B");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("C");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
                }
            }
            else if (OtherAbilityCombo.Text == "Dribble Style")
            {
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("4");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
            }
            else if (OtherAbilityCombo.Text == "Boots")
            {
                // The boot names come from the boots file, and their order matters: AdjustPlayer
                // stores the combo's SelectedIndex as BootsIndex, so the Nth non-comment line
                // becomes boot index N-1.
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();

                if (File.Exists(Data.KonfiguracniSoubory.Kopacky))
                {
                    try
                    {
                        // Any exception while reading is logged and shown. Names added before the
                        // failing line stay in the combo, and "Random" is still appended below.
                        using (StreamReader a = new StreamReader(Data.KonfiguracniSoubory.Kopacky, Encoding.Default))
                        {
                            while (!a.EndOfStream)
                            {
                                string r = a.ReadLine();

                                // Lines starting with "#" are skipped as comments and take no
                                // index slot.
                                if (!r.StartsWith("#"))
                                {
                                    // Empty fields are dropped, so ";;" does not shift positions.
                                    // The display name is the second field, and a line with fewer
                                    // than two fields throws and lands in the catch.
                                    string[] c = r.Split(new[] { ";" }, StringSplitOptions.RemoveEmptyEntries);

                                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(c[1]);
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);

                        MessageBox.Show(ex.Message);
                    }
                }
                else
                {
                    // Without the file, the user is told in the info box and bare indexes 0 to 15
                    // are offered instead of names.
                    textBox_InfoLabelVMenu.Text = "File " + Path.GetFileName(Data.KonfiguracniSoubory.Kopacky) + " is missing!";

                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("0");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("4");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("5");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("6");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("7");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("8");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("9");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("10");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("11");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("12");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("13");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("14");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("15");
                }

                // Added in both cases. AdjustPlayer tests for "Random" by its text before it looks
                // at SelectedIndex.
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
            }
            else if (OtherAbilityCombo.Text == "Nationality")
            {
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();

                // Names are added in _ListOfNationalities order, which lets AdjustPlayer turn the
                // selected index back into that entry's index field.
                for (int i = 0; i < _ListOfNationalities.Count; i++)
                {
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(_ListOfNationalities[i].nazevStatu);
                }
            }
            else if (OtherAbilityCombo.Text == "Untucked Shirt")
            {
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("True");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("False");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
            }
            else if (OtherAbilityCombo.Text == "Tight Kit")
            {
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("True");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("False");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
            }
            else if (OtherAbilityCombo.Text.StartsWith("A/D Awareness"))
            {
                // With a shift operation, 1 to 5 are offered as amounts. With "=", only the random
                // or stats-derived choices exist.
                if (OtherOperationCombo.Text != "=")
                {
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("4");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("5");
                }
                else
                {
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Equal to Stats");
                }
            }
            else if (OtherAbilityCombo.Text.StartsWith("Market Price"))
            {
                // The entries 1 to 8 are stored by position in AdjustPlayer, so they cover market
                // price indexes 0 to 7.
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("1");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("2");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("3");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("4");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("5");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("6");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("7");
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("8");
                // The "Random" and "Equal to Stats" options are only meaningful for "=". With a
                // shift operation, only the numeric amounts remain.
                if (OtherOperationCombo.Text == "=")
                {
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Equal to Stats");
                }
            }
            else if (OtherAbilityCombo.Text.StartsWith("Goal Celebration"))
            {
                // With a shift operation, the list stays empty. The click handler then refuses to
                // run, because the value text is empty.
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();
                if (OtherOperationCombo.Text == "=")
                {
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
                }
            }
            else if (OtherAbilityCombo.Text == "Growth Type")
            {
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Clear();

                if (OtherOperationCombo.Text != "=")
                {
                    foreach (string g in Enum.GetNames(typeof(Data.GrowthType)))
                    {
                        // Each pass adds the current count plus one as a boxed int, so N enum
                        // names give the values 1 to N.
                        comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Count + 1);
                    }

                    // Dropping the last entry leaves 1 to N-1.
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.RemoveAt(comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Count - 1);
                }
                else
                {
                    // The three banded "Random - ..." entries map to the enum value pairs 0-1, 2-3
                    // and 4-5 in AdjustPlayer.
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random - Early (Peak or Lasting)");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random - Stadard (Peak or Lasting)");
                    comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add("Random - Late (Peak or Lasting)");
                    foreach (string g in Enum.GetNames(typeof(Data.GrowthType)))
                    {
                        comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(g);
                    }
                    // Adds every ordered pair of distinct names as "From>>>To", N*(N-1) entries in
                    // all. The click handler splits these on ">>>".
                    foreach (string g in Enum.GetNames(typeof(Data.GrowthType)))
                    {
                        foreach (string h in Enum.GetNames(typeof(Data.GrowthType)))
                        {
                            if (g != h)
                            {
                                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Add(String.Format("{0}{1}{2}", g, ">>>", h));
                            }
                        }
                    }
                }
            }

            // Selecting the first entry means the Text property is non-empty whenever the list has
            // items, which satisfies the click handler's check.
            if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Items.Count > 0)
            {
                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.SelectedIndex = 0;
            }
        } // MenuItem_StatsAdjust_InjuryEtc_StatsSelection_SelectedIndexChanged (End) ...

        /// <summary>
        /// Applies the selected attribute change to one player, reading the current texts and
        /// indexes of the three combos. Attributes with no matching branch leave the player
        /// untouched. Throws NotSupportedException for A/D Awareness values it does not handle.
        /// </summary>
        private void AdjustPlayer(PlayerPES a)
        {
            if (OtherAbilityCombo.Text.StartsWith("Injury"))
            {
                if (OtherOperationCombo.Text == "=")
                {
                    if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
                    {
                        // poleInjury supplies the possible grades, and Next's upper bound is
                        // exclusive, so every element can be picked.
                        a.Injury = Data.GlobalniUpravy.poleInjury[Data.GlobalniUpravy.rnd.Next(0, Data.GlobalniUpravy.poleInjury.Length)];
                    }
                    else
                    {
                        a.Injury = comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text;
                    }
                }
                else
                {
                    // SelectedIndex of the operation combo is passed as ShiftInjury's direction: 0
                    // adds the amount, 1 subtracts it. The amount text comes from the entries 1 to
                    // 3.
                    a.Injury = ShiftInjury(OtherOperationCombo.SelectedIndex, Convert.ToInt32(comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text), a.Injury);
                }
            }
            else if (OtherAbilityCombo.Text == "Dribble Style")
            {
                if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
                {
                    a.DribbleStyle = Data.GlobalniUpravy.rnd.Next(0, 5);
                }
                else
                {
                    a.DribbleStyle = Convert.ToInt32(comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text);
                }
            }
            else if (OtherAbilityCombo.Text == "Boots")
            {
                if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
                {
                    // Next's upper bound is exclusive, giving 0 to PocetKopacek-1, independent of
                    // how many names the file listed.
                    a.BootsIndex = Data.GlobalniUpravy.rnd.Next(0, Data.Hodnoty.PocetKopacek);
                }
                else
                {
                    // The index into the combo is used directly, which is why the file's line
                    // order defines boot numbering.
                    a.BootsIndex = comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.SelectedIndex;
                }
            }
            else if (OtherAbilityCombo.Text == "Nationality")
            {
                // Maps the combo position back to the nationality's index field; this relies on
                // the combo having been filled from _ListOfNationalities in the same order.
                a.Nationality = _ListOfNationalities[comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.SelectedIndex].index;
            }
            else if (OtherAbilityCombo.Text == "Untucked Shirt")
            {
                if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
                {
                    // Uses Next's exclusive upper bound, so any element of the array can be drawn.
                    a.IsUntuckedShirt = Data.GlobalniUpravy.poleUntuckedShirt[Data.GlobalniUpravy.rnd.Next(0, Data.GlobalniUpravy.poleUntuckedShirt.Length)];
                }
                else
                {
                    a.IsUntuckedShirt = Convert.ToBoolean(comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text);
                }
            }
            else if (OtherAbilityCombo.Text == "Tight Kit")
            {
                if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
                {
                    a.IsTightKit = Data.GlobalniUpravy.poleUntuckedShirt[Data.GlobalniUpravy.rnd.Next(0, Data.GlobalniUpravy.poleUntuckedShirt.Length)];
                }
                else
                {
                    a.IsTightKit = Convert.ToBoolean(comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text);
                }
            }
            else if (OtherAbilityCombo.Text == "A/D Awareness")
            {
                if (OtherOperationCombo.Text == "=")
                {
                    if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
                    {
                        // Next(1, 4) gives 1, 2 or 3 for each of the two fields, drawn
                        // independently.
                        a.AttackAwareness = Data.GlobalniUpravy.rnd.Next(1, 4);
                        a.DefenceAwareness = Data.GlobalniUpravy.rnd.Next(1, 4);
                    }
                    else if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Equal to Stats")
                    {
                        a.SetAttackDefenceLevelByStats();
                    }
                    else throw new NotSupportedException("Will be implemented later into the PES Editor!");
                }
                else throw new NotSupportedException("Will be implemented later into the PES Editor!");
            }
            else if (OtherAbilityCombo.Text == "Market Price")
            {
                if (OtherOperationCombo.Text == "=")
                {
                    if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
                    {
                        // Next(0, 8) yields 0 to 7, the same range vypoctiMarketPriceIndex
                        // returns.
                        a.MarketPrice = Data.GlobalniUpravy.rnd.Next(0, 8);
                    }
                    else if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Equal to Stats")
                    {
                        // The last argument sums four goalkeeping-related stats;
                        // vypoctiMarketPriceIndex uses it in place of SUM only for "GK".
                        a.MarketPrice = vypoctiMarketPriceIndex(a.RegisteredPosition, a.SUM, a.Age, a.Defence + a.Jump + a.GoalKeepingSkill + a.Responsiveness);
                    }
                    else
                    {
                        // Stored by position, so picking "1" writes 0 and picking "8" writes 7.
                        a.MarketPrice = comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.SelectedIndex;
                    }
                }
                else
                {
                    // Passes the current price, the shift amount, the operation text, and the
                    // numbers 0 and 7 to Qq840mdSIC.
                    a.MarketPrice = Qq840mdSIC(a.MarketPrice, Convert.ToInt32(comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text), OtherOperationCombo.Text, 0, 7);
                }
            }
            else if (OtherAbilityCombo.Text == "Goal Celebration")
            {
                if (OtherOperationCombo.Text == "=")
                {
                    if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
                    {
                        // Both slots get independent draws from 0 to 85 inclusive.
                        a.GoalCelebration1 = Data.GlobalniUpravy.rnd.Next(0, 86);
                        a.GoalCelebration2 = Data.GlobalniUpravy.rnd.Next(0, 86);
                    }
                }
            }
            else if (OtherAbilityCombo.Text == "Growth Type")
            {
                if (OtherOperationCombo.Text == "=")
                {
                    if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random")
                    {
                        // Draws an index into _ListOfGrowthTypes, not an enum value, so every list
                        // entry can be chosen.
                        a.GrowthType = Data.GlobalniUpravy.rnd.Next(0, _ListOfGrowthTypes.Count);
                    }
                    else if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random - Early (Peak or Lasting)")
                    {
                        // Casts the drawn integer to the enum and lets SetGrowthType find a list
                        // entry carrying that value.
                        SetGrowthType(a, (Data.GrowthType)Data.GlobalniUpravy.rnd.Next(0, 2));
                    }
                    else if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random - Stadard (Peak or Lasting)")
                    {
                        SetGrowthType(a, (Data.GrowthType)Data.GlobalniUpravy.rnd.Next(2, 4));
                    }
                    else if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "Random - Late (Peak or Lasting)")
                    {
                        SetGrowthType(a, (Data.GrowthType)Data.GlobalniUpravy.rnd.Next(4, 6));
                    }
                    else if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text.Contains(">>>"))
                    {
                        // Both bounds were parsed by the click handler before the player loop. An
                        // identical pair leaves the player unchanged.
                        if (Data.GlobalniUpravy.fromGrowthType == Data.GlobalniUpravy.toGrowthType) return;

                        ChangeGrowthType(a, Data.GlobalniUpravy.fromGrowthType, Data.GlobalniUpravy.toGrowthType);
                    }
                    else
                    {
                        // A plain name is parsed case-insensitively; the player moves to an entry
                        // with that value.
                        SetGrowthType(a, (Data.GrowthType)Enum.Parse(typeof(Data.GrowthType), comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text, true));
                    }
                }
            }
        }

        /// <summary>
        /// Validates the conditions and shows a progress form. It then walks the chosen players and
        /// calls AdjustPlayer on each one that passes the position filter and yXD46elR7x, and
        /// finally reports the change. All of the work runs on the UI thread.
        /// </summary>
        private void MenuItem_StatsAdjust_InjuryEtc_Click(object sender, EventArgs e)
        {
            // An empty value list, as with Goal Celebration under a shift operation, stops here.
            if (OtherOperationCombo.Text == "" || comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text == "")
            {
                MessageBox.Show("Select conditions first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Only multi-team mode needs checked teams; single-team mode uses TeamIndexCombo
            // instead.
            if (TeamIdsList.CheckedItems.Count <= 0 && Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Called only when RecordMacroCheckBox is checked, and before any player changes.
            if (RecordMacroCheckBox.Checked) XD84Yb6M3N(XmlTweakType.Other, true);
            this.Cursor = Cursors.WaitCursor;

            // The "From>>>To" pair is parsed once here into Data.GlobalniUpravy, because
            // AdjustPlayer reads those fields rather than the combo text. It must happen before
            // the loops.
            if (OtherAbilityCombo.Text == "Growth Type" && OtherOperationCombo.Text == "=")
            {
                if (comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text.Contains(">>>"))
                {
                    string[] growths = comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text.Split(new[] { ">>>" }, StringSplitOptions.RemoveEmptyEntries);

                    if (growths.Length >= 2)
                    {
                        // Enum.Parse ignores case here, matching the parse in AdjustPlayer.
                        Data.GlobalniUpravy.fromGrowthType = (Data.GrowthType)Enum.Parse(typeof(Data.GrowthType), growths[0], true);
                        Data.GlobalniUpravy.toGrowthType = (Data.GrowthType)Enum.Parse(typeof(Data.GrowthType), growths[1], true);
                    }
                }
            }

            // The progress form is shown and DoEvents is pumped once, so the form paints before
            // the blocking loops start.
            nahravani formB = new nahravani(this);
            formB.Owner = this;
            formB.Show();
            Application.DoEvents();

            formB.labelLoadInfo.Text = "Adjusting players data ...";
            formB.Refresh();

            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                // Clearing every flag first means a player listed in several checked teams is
                // adjusted only once: the first visit sets the flag and later visits skip it.
                for (int i = 0; i < _ListOfPlayers.Count; i++)
                {
                    _ListOfPlayers[i].ulozenyDoMapu = false;
                }

                foreach (ListViewItem liv in TeamIdsList.Items)
                {
                    if (liv.Checked)
                    {
                        // The ListView row index maps directly to _ListOfTeams. TeamIndexCombo, by
                        // contrast, is offset by one.
                        TeamPES tym = _ListOfTeams[liv.Index];

                        for (int i = 0; i < tym.seznamHracuArray2.Length; i++)
                        {
                            // A zero id ends the roster; any later slots are ignored.
                            if (tym.seznamHracuArray2[i] == 0)
                            {
                                break;
                            }

                            // Each roster id is matched by a linear scan of all players, so the
                            // cost is roster length times player count.
                            for (int j = 0; j < _ListOfPlayers.Count; j++)
                            {
                                PlayerPES hrac = _ListOfPlayers[j];

                                if (hrac.Id == tym.seznamHracuArray2[i] && !hrac.ulozenyDoMapu)
                                {
                                    hrac.ulozenyDoMapu = true;

                                    // Position index 0 means any position. Otherwise, "=" keeps
                                    // players whose RegisteredPosition equals the selected text,
                                    // and anything else keeps those whose position differs.
                                    if (comboBox_StatsAdjust_Position.SelectedIndex == 0)
                                    {
                                        if (yXD46elR7x(hrac)) AdjustPlayer(hrac);
                                    }
                                    else if (comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
                                    {
                                        if (comboBox_StatsAdjust_Position.Text == hrac.RegisteredPosition)
                                        {
                                            if (yXD46elR7x(hrac)) AdjustPlayer(hrac);
                                        }
                                    }
                                    else
                                    {
                                        if (comboBox_StatsAdjust_Position.Text != hrac.RegisteredPosition)
                                        {
                                            if (yXD46elR7x(hrac)) AdjustPlayer(hrac);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // Index 0 adjusts every player in _ListOfPlayers, using the same position filter
                // as the team branches.
                if (TeamIndexCombo.SelectedIndex == 0)
                {
                    if (comboBox_StatsAdjust_Position.SelectedIndex == 0)
                    {
                        for (int i = 0; i < _ListOfPlayers.Count; i++)
                        {
                            PlayerPES hrac = _ListOfPlayers[i];

                            if (yXD46elR7x(hrac)) AdjustPlayer(hrac);
                        }
                    }
                    else
                    {
                        for (int i = 0; i < _ListOfPlayers.Count; i++)
                        {
                            PlayerPES hrac = _ListOfPlayers[i];

                            if (comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
                            {
                                if (comboBox_StatsAdjust_Position.Text == hrac.RegisteredPosition)
                                {
                                    if (yXD46elR7x(hrac)) AdjustPlayer(hrac);
                                }
                            }
                            else
                            {
                                if (comboBox_StatsAdjust_Position.Text != hrac.RegisteredPosition)
                                {
                                    if (yXD46elR7x(hrac)) AdjustPlayer(hrac);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Entry 0 of TeamIndexCombo means all players, so team entries are offset by one.
                    TeamPES tym = _ListOfTeams[TeamIndexCombo.SelectedIndex - 1];

                    // As in multi-team mode, the roster stops at the first zero id. Here there is
                    // no ulozenyDoMapu guard, because only one team is walked.
                    for (int i = 0; i < tym.seznamHracuArray2.Length; i++)
                    {
                        if (tym.seznamHracuArray2[i] == 0)
                        {
                            break;
                        }

                        for (int j = 0; j < _ListOfPlayers.Count; j++)
                        {
                            PlayerPES hrac = _ListOfPlayers[j];

                            if (hrac.Id == tym.seznamHracuArray2[i])
                            {
                                if (comboBox_StatsAdjust_Position.SelectedIndex == 0)
                                {
                                    if (yXD46elR7x(hrac)) AdjustPlayer(hrac);
                                }
                                else if (comboBox_StatsAdjust_PositionEqualOrNot.Text == "=")
                                {
                                    if (comboBox_StatsAdjust_Position.Text == hrac.RegisteredPosition)
                                    {
                                        if (yXD46elR7x(hrac)) AdjustPlayer(hrac);
                                    }
                                }
                                else
                                {
                                    if (comboBox_StatsAdjust_Position.Text != hrac.RegisteredPosition)
                                    {
                                        if (yXD46elR7x(hrac)) AdjustPlayer(hrac);
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // The summary text is assembled from the same combo texts used for the change.
            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                textBox_InfoLabelVMenu.Text = OtherAbilityCombo.Text + " for (" + comboBox_StatsAdjust_PositionEqualOrNot.Text + ") " + comboBox_StatsAdjust_Position.Text +
                " from selected teams changed to/by "
                + OtherOperationCombo.Text + " " + comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text;
            }
            else
            {
                textBox_InfoLabelVMenu.Text = OtherAbilityCombo.Text + " for (" + comboBox_StatsAdjust_PositionEqualOrNot.Text + ") " + comboBox_StatsAdjust_Position.Text +
                " from " + TeamIndexCombo.Text + " changed to/by "
                + OtherOperationCombo.Text + " " + comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text;
            }

            // The cursor is restored and the progress form closed before the optional confirmation
            // box.
            this.Cursor = Cursors.Default;
            formB.Close();

            // A call coming from ApplyButton skips the confirmation box.
            if (sender != ApplyButton)
                MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        } // MenuItem_StatsAdjust_InjuryEtc_Click (End) ...

        /// <summary>
        /// Points the player's GrowthType, an index into _ListOfGrowthTypes, at an entry whose
        /// hodnota equals b. If the current entry already matches, or no entry does, the index is
        /// left as it is.
        /// </summary>
        private void SetGrowthType(PlayerPES a, Data.GrowthType b)
        {
            if (_ListOfGrowthTypes[a.GrowthType].hodnota != b)
            {
                // The search starts at the current index and then wraps to the start, so the first
                // matching entry from the current position onward wins. Example: current index 3
                // with matches at 1 and 5 picks 5.
                for (int i = a.GrowthType; i < _ListOfGrowthTypes.Count; i++)
                {
                    if (_ListOfGrowthTypes[i].hodnota == b)
                    {
                        a.GrowthType = i;
                        return;
                    }
                }

                // Reached only when nothing matches at or after the current index, so it finds the
                // lowest matching entry.
                for (int i = 0; i < _ListOfGrowthTypes.Count; i++)
                {
                    if (_ListOfGrowthTypes[i].hodnota == b)
                    {
                        a.GrowthType = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the player to an entry with value c, but only if its current entry has value b.
        /// Players with other growth types are left alone.
        /// </summary>
        private void ChangeGrowthType(PlayerPES a, Data.GrowthType b, Data.GrowthType c)
        {
            // The search order below is the same as in SetGrowthType: from the current index
            // forward, then from zero.
            if (_ListOfGrowthTypes[a.GrowthType].hodnota == b)
            {
                for (int i = a.GrowthType; i < _ListOfGrowthTypes.Count; i++)
                {
                    if (_ListOfGrowthTypes[i].hodnota == c)
                    {
                        a.GrowthType = i;
                        return;
                    }
                }

                for (int i = 0; i < _ListOfGrowthTypes.Count; i++)
                {
                    if (_ListOfGrowthTypes[i].hodnota == c)
                    {
                        a.GrowthType = i;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a position, total stats and age to a market price index from 0 to 7. The stats
        /// total is scored within a position-specific min and max band. Younger players then get up
        /// to three extra steps.
        /// </summary>
        public static int vypoctiMarketPriceIndex(string pozice, int sum, int vek, int gksum)
        {
            // Outfield bands start from the two _TMP_RozsahHraceSum fields and are shifted per
            // position group below.
            double max = _TMP_RozsahHraceSumMAX;
            double min = _TMP_RozsahHraceSumMIN;
            int mp = 4;

            // Goalkeepers use a fixed band of 232 to 372, and they are scored on gksum instead of
            // sum.
            if (pozice == "GK")
            {
                max = 372;
                min = 232;
                sum = gksum;
            }
            else if (pozice == "CB" || pozice == "SWP")
            {
                // Field players narrow or shift the shared band: central defenders lose most from
                // the top, DMF/SB/WB less, and all others lose 10 from max and gain 20 on min.
                max -= 130;
                min -= 55;
            }
            else if (pozice == "DMF" || pozice == "SB" || pozice == "WB")
            {
                max -= 110;
                min -= 5;
            }
            else
            {
                max -= 10;
                min += 20;
            }

            // The offset moves every threshold down by a tenth of the band. The top step therefore
            // starts 15% below max, and each lower step is another 5% lower.
            double offset = 0.10;

            // GK example: range 140, so the step 7 cutoff is 372 - 0.15*140 = 351. A sum of 340
            // fails 351 and 344 but passes 337, giving 5. A sum at or below 372 - 0.45*140 = 309
            // gives 0.
            if (sum > max - (0.05 + offset) * (max - min)) mp = 7;
            else if (sum > max - (0.10 + offset) * (max - min)) mp = 6;
            else if (sum > max - (0.15 + offset) * (max - min)) mp = 5;
            else if (sum > max - (0.20 + offset) * (max - min)) mp = 4;
            else if (sum > max - (0.25 + offset) * (max - min)) mp = 3;
            else if (sum > max - (0.30 + offset) * (max - min)) mp = 2;
            else if (sum > max - (0.35 + offset) * (max - min)) mp = 1;
            else mp = 0;

            // Age bonuses stack: under 22 adds 1, under 21 adds 2, under 20 adds 3. For example, a
            // 19-year-old GK at 5 would reach 8.
            if (vek < 22) mp++;
            if (vek < 21) mp++;
            if (vek < 20) mp++;

            // This clamp turns that 8 into 7, keeping the result within the 0 to 7 market price
            // range.
            if (mp > 7) mp = 7;
            if (mp < 0) mp = 0;

            return mp;
        } // vypoctiMarketPriceIndex (End) ...

        /// <summary>
        /// Shifts an injury grade by b steps: a = 0 moves toward later letters, a = 1 toward
        /// earlier ones. Any other a returns an empty string.
        /// </summary>
        private string ShiftInjury(int a, int b, string c)
        {
            // The three padding copies of "A" and "C" on each side make the grade saturate instead
            // of going out of range for shifts up to 3.
            var d = new[] { "A", "A", "A", "A", "B", "C", "C", "C", "C" };
            // The grade's own slot is 3 + its index. Example: "B" sits at 4, shifting by 2 with a
            // = 0 reads d[6], which is "C".
            var e = 3 + InjuryToIndex(c);
            var f = "";

            // Extremes hold: "A" (slot 3) shifted by 3 with a = 1 reads d[0], still "A"; "C" (slot
            // 5) shifted by 3 with a = 0 reads d[8], still "C".
            if (a == 0) f = d[e + b];
            else if (a == 1) f = d[e - b];

            return f;
        }

        /// <summary>
        /// Shifts a level c in 0 to 4 by b steps: a = 0 adds and a = 1 subtracts. The table clamps
        /// the result to 0 to 4, and any other a returns 0.
        /// </summary>
        private int ShiftLevel(int a, int b, int c)
        {
            // Slots 5 to 9 hold the levels 0 to 4 themselves; the five padding values on each side
            // absorb shifts of up to 5.
            var d = new[] { 0, 0, 0, 0, 0, 0, 1, 2, 3, 4, 4, 4, 4, 4, 4 };
            var e = 5 + c;
            var f = 0;

            // Example: level 3 sits at slot 8. Adding 2 reads d[10], which is 4, and subtracting 5
            // reads d[3], which is 0.
            if (a == 0) f = d[e + b];
            else if (a == 1) f = d[e - b];

            return f;
        } // ShiftLevel (End) ...

        /// <summary>
        /// Converts an injury letter to 0, 1 or 2 for ShiftInjury's table lookup.
        /// </summary>
        private int InjuryToIndex(string a)
        {
            switch (a)
            {
                case "A":
                    return 0;
                case "B":
                    return 1;
                case "C":
                    return 2;
            }

            // Any other text, including an empty string, is treated as "B", the middle grade, so a
            // shift still lands within A to C.
            return 1;
        } // InjuryToIndex (End) ...

        /// <summary>
        /// Opens the player overview window as a modeless form owned by this window.
        /// </summary>
        private void OpenPlayerOverview_Click(object sender, EventArgs e)
        {
            Forms.PlayerOverview f = new Forms.PlayerOverview();
            f.Show(this);
        }
    }
}
