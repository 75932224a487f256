/*
 * Replays stat changes described in an XML file through the stat-adjust controls, and erases
 * players from club, left-team and national lists. The import reads `teams`, `limits` and `change`
 * elements in file order. Each element fills the form controls and then calls the same handler a
 * button click would, so the result always depends on the form state the earlier elements left
 * behind. A semicolon-separated protocol of applied changes is built along the way and written
 * under the output folder. Erasing a player first takes the ID out of the team's slot arrays, then
 * resets the player's fields and, where a template file is found, its raw bytes.
 */
using System;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;

using editor.Data;
using EditorContracts;

namespace editor
{
    public partial class MainWindow : Form, IHelpLinked
    {
        void OnOfComboChanged(object sender, EventArgs e)
        {
            // Switching the combo clears and disables the FM player list, so rows left over from
            // the previous selection can't be picked.
            listViewSeznamHracuFM.Items.Clear();
            listViewSeznamHracuFM.Enabled = false;

            SelectedNameLabel.Text = ((ComboBox)sender).Text;

            HiddenZeroBox.Visible = false;
            // The hidden box is reset to "0" on every change, so no stale value carries over to
            // the next selection.
            HiddenZeroBox.Text = "0";

            // Without a focused row in OfListView, a placeholder caption is shown instead of an
            // item name. Otherwise the caption reads "<item text>  <<  <COMBO TEXT>".
            if (OfListView.FocusedItem == null)
            {
                OfSelectButton.Text = "selected OF  <<  " + SelectedNameLabel.Text.ToUpper();
                return;
            }

            OfSelectButton.Text = OfListView.FocusedItem.Text + "  <<  " + SelectedNameLabel.Text.ToUpper();
        }

        // nacte zmeny z XML souboru, provede je a zapise protokol
        void ImportXmlAndSave(object sender, EventArgs e)
        {
            // The path must be non-empty and must point to an existing file. Otherwise the user is
            // told and nothing is read.
            if (FilePathBox.Text == "" || !File.Exists(FilePathBox.Text))
            {
                MessageBox.Show("Select correct file first!", "Select file ...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The protocol collects one line per applied change. It is written to a file at the
            // end, and partially also on error.
            string protokol = "";

            // When the button shows the "less" caption, the panel toggle runs once before reading
            // starts, so the run begins from the other panel state.
            if (moreLessButton.Text == "<<< less <<<")
            {
                ToggleMoreLessPanel(sender, e);
            }

            // In single-team mode the column header is written once here and each row carries a
            // Team column. In multi-team mode each change writes its own TEAMS header instead.
            if (!Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
            {
                protokol = "Position; Team; Type; Ability; Operation; Value\n";
            }

            XmlTextReader reader = new XmlTextReader(FilePathBox.Text);
            // With no resolver, the reader does not fetch external resources such as DTDs
            // referenced by the file.
            reader.XmlResolver = null;

            // The GUI state stays Enabled for the whole replay and is set back to Undefined after
            // the progress window closes.
            Nastaveni._EDITOR_SETTING_StateOfGUI = GuiStateType.Enabled;
            Cursor = Cursors.WaitCursor;

            using (nahravani nahravaciOkno = new nahravani(this))
            {
                nahravaciOkno.Show();
                // DoEvents lets the progress window paint before the long loop blocks the UI
                // thread.
                Application.DoEvents();
                nahravaciOkno.labelLoadInfo.Text = "Adjusting teams data ...";
                nahravaciOkno.Refresh();

                try
                {
                    while (reader.Read())
                    {
                        // Only element nodes are examined. The three checks below use different
                        // element names, so at most one of them matches a given element.
                        if (reader.NodeType != XmlNodeType.Element)
                        {
                            continue;
                        }

                        if (reader.Name.Equals("teams") && reader.HasAttributes)
                        {
                            // If the file's `multiple_mode` differs from the current setting, the
                            // panel toggle is called to switch modes before the team IDs are
                            // applied.
                            bool viceTymu = Convert.ToBoolean(reader["multiple_mode"]);

                            if (viceTymu != Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                            {
                                ToggleMoreLessPanel(sender, e);
                            }

                            // `team_IDs` is a comma list whose entries are either a single list
                            // index or a range "a-b". Empty entries such as those from ",," are
                            // dropped.
                            string[] idTymu = reader["team_IDs"].Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);

                            // Existing checks are cleared only when both the setting and the file
                            // say multiple mode. In any other case the IDs below are checked on
                            // top of whatever is already checked.
                            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu && viceTymu)
                            {
                                foreach (ListViewItem polozka in TeamIdsList.Items)
                                {
                                    polozka.Checked = false;
                                }
                            }

                            for (int i = 0; i < idTymu.Length; i++)
                            {
                                if (idTymu[i].Contains("-"))
                                {
                                    // A value like "3-4-5" splits into three parts and is rejected
                                    // by the check that follows.
                                    string[] rozsah = idTymu[i].Split(new string[] { "-" }, StringSplitOptions.RemoveEmptyEntries);

                                    if (rozsah.Length > 2)
                                    {
                                        throw new InvalidDataException("Error in the team IDs!");
                                    }

                                    int od = Convert.ToInt32(rozsah[0]);
                                    int doId = Convert.ToInt32(rozsah[1]);

                                    // Reversed bounds are swapped. For example, "5-2" becomes od=2
                                    // and doId=5, and items 2, 3, 4 and 5 get checked.
                                    if (od > doId)
                                    {
                                        int pom = doId;
                                        doId = od;
                                        od = pom;
                                    }

                                    // Both bounds must be below the item count. The exception
                                    // thrown here, like any parse error, is handled by the catch
                                    // below and stops the replay.
                                    if (od >= TeamIdsList.Items.Count || doId >= TeamIdsList.Items.Count)
                                    {
                                        throw new InvalidDataException("Too high team ID, check the XML file!");
                                    }

                                    for (int t = od; t <= doId; t++)
                                    {
                                        TeamIdsList.Items[t].Checked = true;
                                    }
                                }
                                else
                                {
                                    // A single ID checks exactly one item. An index that is not a
                                    // number, or is out of range, throws and lands in the catch.
                                    TeamIdsList.Items[Convert.ToInt32(idTymu[i])].Checked = true;
                                }
                            }
                        }

                        if (reader.Name.Equals("limits") && reader.HasAttributes)
                        {
                            // Both combos are reset to their first entry before the limits are
                            // loaded.
                            AbilityCombo.SelectedIndex = OperationCombo.SelectedIndex = 0;

                            // A missing attribute yields null, which Convert.ToDecimal turns into
                            // 0. Assigning a value outside a NumericUpDown's Minimum/Maximum
                            // throws ArgumentOutOfRangeException.
                            decimal rozsahMin = Convert.ToDecimal(reader["range_low"]);
                            decimal rozsahMax = Convert.ToDecimal(reader["range_high"]);
                            decimal limitMin = Convert.ToDecimal(reader["limit_min"]);
                            decimal limitMax = Convert.ToDecimal(reader["limit_max"]);
                            decimal vekMin = Convert.ToDecimal(reader["age_min"]);
                            decimal vekMax = Convert.ToDecimal(reader["age_max"]);
                            decimal soucetMin = Convert.ToDecimal(reader["sum_min"]);
                            decimal soucetMax = Convert.ToDecimal(reader["sum_max"]);

                            MinValueInput.Value = limitMin;
                            MaxValueInput.Value = limitMax;
                            RangeLowInput.Value = rozsahMin;
                            RangeHighInput.Value = rozsahMax;
                            SumMinInput.Value = soucetMin;
                            SumMaxInput.Value = soucetMax;
                            AgeMinInput.Value = vekMin;
                            AgeMaxInput.Value = vekMax;
                        }

                        if (reader.Name.Equals("change") && reader.HasAttributes)
                        {
                            string typ = reader["type"];

                            // Any `change` element with another type is skipped silently and
                            // leaves no protocol line.
                            if (typ != "NormalAbility" && typ != "SpecialAbility" && typ != "Other" && typ != "TeamStyle")
                            {
                                continue;
                            }

                            if (Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                            {
                                // In multi-team mode every change gets its own header naming the
                                // checked teams. For example, with items "A" and "C" checked it
                                // writes "TEAMS: A, C, " followed by the column header line.
                                protokol += "TEAMS: ";
                                for (int i = 0; i < TeamIdsList.Items.Count; i++)
                                {
                                    if (TeamIdsList.Items[i].Checked)
                                    {
                                        protokol = protokol + TeamIdsList.Items[i].Text + ", ";
                                    }
                                }
                                protokol += "\nPosition; Type; Ability; Operation; Value\n";
                            }

                            string detail = "";

                            // NormalAbility fills the position, team, ability, operation and value
                            // controls, then runs the Apply handler with ApplyButton as sender.
                            // The detail is read back from the controls afterwards, so it shows
                            // the values the controls actually accepted.
                            if (typ == "NormalAbility")
                            {
                                comboBox_StatsAdjust_Position.Text = reader["position"];
                                comboBox_StatsAdjust_PositionEqualOrNot.Text = reader["position_equal"];
                                TeamIndexCombo.SelectedIndex = Convert.ToInt32(reader["team_index"]);
                                AbilityCombo.Text = reader["ability"];
                                OperationCombo.Text = reader["operation"];
                                adjustValueUpDown.Value = Convert.ToDecimal(reader["value"]);

                                ApplyNormalAbilityAdjustment(ApplyButton, e);

                                // The current min/max limits (for example from an earlier `limits`
                                // element) are recorded next to the change, e.g. "...;[min: 40 |
                                // max: 99]".
                                detail = AbilityCombo.Text + ";" + OperationCombo.Text + ";" + adjustValueUpDown.Value.ToString() + ";[min: " + MinValueInput.Value.ToString() + " | max: " + MaxValueInput.Value.ToString() + "]\n";
                            }
                            else if (typ == "SpecialAbility")
                            {
                                comboBox_StatsAdjust_Position.Text = reader["position"];
                                comboBox_StatsAdjust_PositionEqualOrNot.Text = reader["position_equal"];
                                TeamIndexCombo.SelectedIndex = Convert.ToInt32(reader["team_index"]);
                                SpecialAbilityCombo.Text = reader["ability"];

                                // Both radios are set explicitly, so the handler sees exactly one
                                // of them checked.
                                bool hodnota = Convert.ToBoolean(reader["value"]);
                                ValueTrueRadio.Checked = hodnota;
                                ValueFalseRadio.Checked = !hodnota;

                                AdjustSpecialAbility_Click(ApplyButton, e);

                                // SpecialAbility has no operation, so its detail leaves that
                                // column empty (";;"). The value is written as "true" or "false".
                                detail = SpecialAbilityCombo.Text + ";;" + ValueTrueRadio.Checked.ToString().ToLower() + "\n";
                            }
                            else if (typ == "Other")
                            {
                                comboBox_StatsAdjust_Position.Text = reader["position"];
                                comboBox_StatsAdjust_PositionEqualOrNot.Text = reader["position_equal"];
                                TeamIndexCombo.SelectedIndex = Convert.ToInt32(reader["team_index"]);
                                OtherAbilityCombo.Text = reader["ability"];
                                OtherOperationCombo.Text = reader["operation"];
                                // Here the value is passed as combo text and not as a number, so
                                // non-numeric values such as injury letters pass through
                                // unchanged.
                                comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text = reader["value"];

                                MenuItem_StatsAdjust_InjuryEtc_Click(ApplyButton, e);

                                detail = OtherAbilityCombo.Text + ";" + OtherOperationCombo.Text + ";" + comboBox_StatsAdjust_InjuryEtc_HodnotaZmeny.Text + "\n";
                            }
                            else
                            {
                                // TeamStyle sets no position fields. Its handler is called with
                                // the original sender rather than ApplyButton.
                                TeamIndexCombo.SelectedIndex = Convert.ToInt32(reader["team_index"]);
                                TeamStyleAbilityCombo.Text = reader["ability"];
                                TeamStyleOperationCombo.Text = reader["operation"];
                                TeamStyleValueInput.Value = Convert.ToDecimal(reader["value"]);
                                TeamStyleMinInput.Value = Convert.ToDecimal(reader["minimum"]);
                                TeamStyleMaxInput.Value = Convert.ToDecimal(reader["maximum"]);

                                ApplyStatAdjustment(sender, e);

                                detail = TeamStyleAbilityCombo.Text + ";" + TeamStyleOperationCombo.Text + ";" + TeamStyleValueInput.Value.ToString() + ";[min: " + TeamStyleMinInput.Value.ToString() + " | max: " + TeamStyleMaxInput.Value.ToString() + "]\n";
                            }

                            // TeamStyle rows get an empty position column. Other rows get
                            // "position [ equal-or-not ]", e.g. "CF [ = ];".
                            string radek = (typ == "TeamStyle") ? ";" : comboBox_StatsAdjust_Position.Text + " [ " + comboBox_StatsAdjust_PositionEqualOrNot.Text + " ];";

                            // The team column is added only in single-team mode, matching the
                            // header written before the loop.
                            if (!Nastaveni._CFG__StatsAdjust_PouzitViceTymu)
                            {
                                radek += TeamIndexCombo.Text + ";";
                            }

                            protokol += radek + typ + ";" + detail;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Processing stops at the first error, and changes applied before it stay
                    // applied. The protocol built so far is saved with an _ERROR suffix together
                    // with the message.
                    Enabled = true;
                    Cursor = Cursors.Default;
                    LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
                    MessageBox.Show(ex.Message + "\n\nHint: See example of xml file in '..\\utils' folder", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    zapisSoubor(Application.StartupPath + "\\output\\OF_tweak_" + DateTime.Now.ToString("yyyy-MM-dd_HHmm") + "_ERROR." + ExtensionCombo.Text, protokol + "\n\rERROR MESSAGE:\n\r" + ex.Message);
                }
                finally
                {
                    // The reader is closed whether or not an exception occurred.
                    reader.Close();
                }

                Application.DoEvents();
                nahravaciOkno.Close();
            }

            // This part is reached both after a normal run and after a caught error.
            Nastaveni._EDITOR_SETTING_StateOfGUI = GuiStateType.Undefined;
            Enabled = true;
            Cursor = Cursors.Default;

            // The file name has the form OF_tweak_yyyy-MM-dd_HHmm_OK.<ext>, with the extension
            // taken from ExtensionCombo. It is written relative to the startup folder's output
            // subfolder.
            zapisSoubor(Application.StartupPath + "\\output\\OF_tweak_" + DateTime.Now.ToString("yyyy-MM-dd_HHmm") + "_OK." + ExtensionCombo.Text, protokol);

            // When the checkbox is set, ExportPlayersOverCardLimit runs after the protocol is
            // saved.
            if (OpenOutputOnSaveCheck.Checked)
            {
                ExportPlayersOverCardLimit(sender, e);
            }
        }

        private void UpdateTeamLabel(object sender, EventArgs e)
        {
            // The label shows the raw selected index, which is -1 when nothing is selected.
            label_StatsAdjust_Team.Text = "Team: ( index = " + TeamIndexCombo.SelectedIndex.ToString() + " )";
        }

        void EraseLeftTeamPlayer(object sender, EventArgs e)
        {
            // Teams with 16 or fewer players, as counted by countPlayers, are refused with a
            // status message.
            if (countPlayers( FirstTeamComboBox.SelectedIndex) <= 16)
            {
                textBox_InfoLabelVMenu.Text = "Too few players in team ...";
            }
            else
            {
                if (FirstTeamPlayersList.FocusedItem == null)
                {
                    return;
                }

                // The player ID is parsed from the focused row's second column. ErasePlayer's
                // result is ignored, so the reordering below runs even when the erase was refused.
                ErasePlayer(FirstTeamPlayersList, FirstTeamComboBox, Convert.ToInt64(FirstTeamPlayersList.FocusedItem.SubItems[1].Text), e, true);

                // Rows showing "..." are empty slots. Each outer pass bubbles every "..." row one
                // step toward the end, so as many passes as there are placeholders push all of
                // them to the bottom.
                int emptyPlace = 0;

                for (int i = 0; i < FirstTeamPlayersList.Items.Count; i++)
                {
                    if (FirstTeamPlayersList.Items[i].Text == "...")
                    {
                        emptyPlace += 1;
                    }
                }

                for (int s = 0; s < emptyPlace; s++)
                {
                    for (int i = 0; i < FirstTeamPlayersList.Items.Count - 1; i++)
                    {
                        if (FirstTeamPlayersList.Items[i].Text == "...")
                        {
                            // For example, [A, ..., B, ...]: pass 1 swaps at i=1 giving [A, B,
                            // ..., ...]; pass 2 only swaps the two placeholders with each other.
                            SwapListItems(i + 1, i, FirstTeamPlayersList);
                        }
                    }
                }

                FirstTeamPlayersList.Refresh();
                // The new row order is persisted for the team. If the same team is open on the
                // right side, that list is repainted too.
                SaveTeamOrder(FirstTeamComboBox.SelectedIndex, FirstTeamPlayersList);
                if (FirstTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
                {
                    ClubPlayerList.Refresh();
                }
            }
        }

        // return: true == 'success'
        bool ErasePlayer(object sender, object teamComboBoxIndex, long ID, EventArgs e, bool _externiPouziti_)
        {
            // For the national combo a fresh TeamPES is used, so the team slot arrays are not
            // edited and only the player record below is reset.
            TeamPES reprezentace = new TeamPES();

            if ((ComboBox)teamComboBoxIndex != NationalTeamCombo)
            {
                reprezentace = _ListOfTeams[((ComboBox)teamComboBoxIndex).SelectedIndex];
            }

            long idecko = ID;

            // A player who is not club-only is never erased. The warning is shown only for
            // external calls; internal callers just get false.
            if (!IsClubOnlyPlayer(idecko))
            {
                if (_externiPouziti_)
                {
                    MessageBox.Show("Remove player from national team first!", "Players can't be erased ...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                return false;
            }

            if ((ComboBox)teamComboBoxIndex != NationalTeamCombo)
            {
                // TeamType 0 uses the national-team limits. A player is removed only while the
                // team holds more than _TYM_narodak_minimalniPocetHracu players; otherwise the
                // user is told and false is returned.
                if ((int)_ListOfTeams[((ComboBox)teamComboBoxIndex).SelectedIndex].TeamType == 0)  // algoritmus pro narodak
                {
                    if (countPlayers(((ComboBox)teamComboBoxIndex).SelectedIndex) > _TYM_narodak_minimalniPocetHracu)
                    {
                        // smazani ID z teamlistu
                        for (int i = 0; i < _TYM_narodak_pocetHracu; i++)
                        {
                            if (reprezentace.seznamHracuArray2[i] == ID)
                            {
                                // The matching slot is zeroed, then every later ID and shirt
                                // number moves one slot left and the last slot is zeroed. For
                                // example, with 4 slots and the ID in slot 1, [a, X, b, c] becomes
                                // [a, b, c, 0].
                                reprezentace.seznamHracuArray2[i] = 0;   // zero ID - vymaz hrace z formace
                                reprezentace.cislaNaDresech[i] = 0;

                                for (int r = i; r < _TYM_narodak_pocetHracu - 1; r++)
                                {
                                    if (r == _TYM_narodak_pocetHracu - 2)
                                    {
                                        reprezentace.seznamHracuArray2[r] = reprezentace.seznamHracuArray2[r + 1];
                                        reprezentace.cislaNaDresech[r] = reprezentace.cislaNaDresech[r + 1];

                                        reprezentace.seznamHracuArray2[_TYM_narodak_pocetHracu - 1] = 0;
                                        reprezentace.cislaNaDresech[_TYM_narodak_pocetHracu - 1] = 0;
                                    }
                                    else
                                    {
                                        reprezentace.seznamHracuArray2[r] = reprezentace.seznamHracuArray2[r + 1];
                                        reprezentace.cislaNaDresech[r] = reprezentace.cislaNaDresech[r + 1];
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Player(s) can't be removed from National or Special team [only replaced] or count of player is too small.");
                        return false;
                    }
                }
                else  // smazani ID z teamlistu
                {
                    // Other team types use a fixed 32-slot list with the same left shift, clearing
                    // slot 31 at the end.
                    for (int i = 0; i < 32; i++)
                    {
                        if (reprezentace.seznamHracuArray2[i] == ID)
                        {
                            reprezentace.seznamHracuArray2[i] = 0;   // zero ID - vymaz hrace z formace
                            reprezentace.cislaNaDresech[i] = 0;

                            for (int r = i; r < 31; r++)
                            {
                                if (r == 30)
                                {
                                    reprezentace.seznamHracuArray2[r] = reprezentace.seznamHracuArray2[r + 1];
                                    reprezentace.cislaNaDresech[r] = reprezentace.cislaNaDresech[r + 1];

                                    reprezentace.seznamHracuArray2[31] = 0;
                                    reprezentace.cislaNaDresech[31] = 0;
                                }
                                else
                                {
                                    reprezentace.seznamHracuArray2[r] = reprezentace.seznamHracuArray2[r + 1];
                                    reprezentace.cislaNaDresech[r] = reprezentace.cislaNaDresech[r + 1];
                                }
                            }
                        }
                    }
                }
            }

            // The player with the matching ID has its fields reset to fixed defaults. Most numeric
            // abilities become 70, age 17, height 175, weight 75, with only CF set as position,
            // empty names and the free nationality index.
            for (int i = 0; i < _ListOfPlayers.Count; i++)
            {
                PlayerPES p = _ListOfPlayers[i];

                if (p.Id == ID)
                {
                    int av = 70;
                    bool falsik = false;

                    p.ClubName2 = "";

                    p.Age = 17;
                    p.Condition = 4;

                    p.FaceMode = "Default";
                    p.favoriteside = "Right";

                    p.DropKickStyle = 1;
                    p.DribbleStyle = 1;
                    p.FreeKickStyle = 1;
                    p.PenaltyKickStyle = 1;

                    p.GoalCelebration1 = 0;
                    p.GoalCelebration2 = 0;

                    p.S10_FlipFlapSkills = falsik;
                    p.S08_TurningSkills = falsik;
                    p.S07_ShoulderFeintSkills = falsik;
                    p.S09_RouletteSkills = falsik;
                    p.S05_SpeedMerchant = falsik;
                    p.S11_FlickingSkills = falsik;
                    p.S13_StepOnSkills = falsik;
                    p.S14_SideSteppingSkills = falsik;
                    p.S12_ScissorsSkills = falsik;

                    p.AttackAwareness = 2;
                    p.DefenceAwareness = 2;
                    p.ExplosivePower = av;
                    p.Attack = av;
                    p.BodyBalance = av;
                    p.Defence = av;
                    p.DribbleAccuracy = av;
                    p.DribbleSpeed = av;
                    p.PlaceKicking = av;
                    p.GoalKeepingSkill = av;
                    p.HeaderAccuracy = av;
                    p.AM = falsik;
                    p.CB = falsik;
                    p.CF = true;
                    p.CMF = falsik;
                    p.DMF = falsik;
                    p.GK = falsik;
                    p.hiddenCentre = falsik;
                    p.hiddenDribling = falsik;
                    p.Height = 175;
                    p.Injury = "A";
                    p.Jump = av;
                    p.klubCisloNaDresu = 0;
                    p.ClubName2 = "";
                    p.klubNarodak = "";
                    p.hiddenLines = falsik;
                    p.LongPassAccuracy = av;
                    p.LongPassSpeed = av;
                    p.S03_LongThrow = falsik;
                    p.Tenacity = av;
                    p.hiddenMidleShoot = falsik;
                    p.PlayerName = "";
                    p.Nationality = _CFG_freeNationalityIndex;
                    p.S01_OneTouchPlay = falsik;
                    p.S02_OutsideCurve = falsik;
                    p.S06_LongRangeDrive = falsik;
                    p.hiddenPlaymaking = falsik;
                    p.hiddenPositioning = falsik;
                    p.hiddenPostPlayer = falsik;
                    p.RegisteredPosition = "CF";
                    p.Responsiveness = av;
                    p.BootsIndex = 0;
                    p.LB = falsik;
                    p.RB = falsik;
                    p.hiddenScoring = falsik;
                    p.ShirtName = "";
                    p.ShortPassAccuracy = av;
                    p.ShortPassSpeed = av;
                    p.ShotAccuracy = av;
                    p.KickingPower = av;
                    p.hiddenSide = falsik;
                    p.SkinColor = 1;
                    p.LMF = falsik;
                    p.RMF = falsik;
                    p.Spacing = 3;
                    p.SS = falsik;
                    p.Stamina = av;
                    p.StrongerFoot = "Right";
                    p.SWP = falsik;
                    p.Swerve = av;
                    p.hiddenTacticDrible = falsik;
                    p.Teamwork = av;
                    p.BallControl = av;
                    p.TopSpeed = av;
                    p.WeakFootAccuracy = 4;
                    p.WeakFootFrequency = 4;
                    p.Weight = 75;
                    p.LWF = falsik;
                    p.RWF = falsik;

                    // The template buffer must be exactly Hodnoty._velikostHRAC bytes. A missing
                    // or wrong-sized template leaves only the field resets above.
                    byte[] _freePlayerBuffer = new byte[Hodnoty._velikostHRAC];

                    if (_MOD_PLATFORMA == "PC")
                    {
                        if (!File.Exists(KonfiguracniSoubory.FreeHrac))
                        {
                            // A missing PC template ends the search silently without any status
                            // message.
                            break;
                        }

                        var informace = new FileInfo(KonfiguracniSoubory.FreeHrac);

                        if (informace.Length != Hodnoty._velikostHRAC)
                        {
                            Cursor = Cursors.Default;
                            textBox_InfoLabelVMenu.Text = "Corrupted or no " + edition.ToString() + " [ " + _MOD_PLATFORMA + " ] Player file ...";
                            break;
                        }

                        _freePlayerBuffer = File.ReadAllBytes(KonfiguracniSoubory.FreeHrac);
                        // Bytes 4 onward of the template overwrite the player's raw record. The
                        // first four bytes of the record are kept, so with a 100-byte record, 96
                        // bytes are copied.
                        Buffer.BlockCopy(_freePlayerBuffer, 4, p.celyHracBajty, 4, Hodnoty._velikostHRAC - 4);

                        // pouzitByte marks that the raw bytes now hold the template data.
                        p.pouzitByte = true;
                        textBox_InfoLabelVMenu.Text = "Player \"erased\" ...";
                        break;
                    }
                    else if (_MOD_PLATFORMA == "XBOX")
                    {
                        // XBOX mode reads its template from a fixed path under the docs folder. It
                        // uses the same size check and the same copy from offset 4.
                        if (File.Exists(Application.StartupPath + "\\docs\\free_player_XBOX.tmp"))
                        {
                            var informace = new FileInfo(Application.StartupPath + "\\docs\\free_player_XBOX.tmp");
                            if (informace.Length != Hodnoty._velikostHRAC)
                            {
                                Cursor = Cursors.Default;
                                textBox_InfoLabelVMenu.Text = "Corrupted or no " + edition.ToString() + " [ " + _MOD_PLATFORMA + " ] Player file ...";
                                break;
                            }

                            _freePlayerBuffer = File.ReadAllBytes(Application.StartupPath + "\\docs\\free_player_XBOX.tmp");
                            Buffer.BlockCopy(_freePlayerBuffer, 4, p.celyHracBajty, 4, Hodnoty._velikostHRAC - 4);

                            p.pouzitByte = true;
                            textBox_InfoLabelVMenu.Text = "Player \"erased\" ...";
                        }
                        break;
                    }
                    // On any other platform only the field resets apply. Every branch breaks, so
                    // at most the first player with the ID is reset.
                    break;
                }
            }

            // External calls refresh both team combos' lists and the national list so the removal
            // shows at once.
            if (_externiPouziti_)
            {
                s_listbox_Tymy_SelectedIndexChanged(FirstTeamComboBox, e);
                s_listbox_Tymy_SelectedIndexChanged(teamComboBox, e);
                RefreshPlayerList(NationalTeamCombo, e);
            }

            // True is also returned when no player with the ID exists or when no template was
            // applied.
            return true;
        }

        void EraseRightTeamPlayer(object sender1, EventArgs e1)
        {
            // Mirrors the left-side erase for the right-hand club list, including the minimum of
            // more than 16 players.
            if (countPlayers( teamComboBox.SelectedIndex) <= 16)
            {
                textBox_InfoLabelVMenu.Text = "Too few players in team ...";
            }
            else
            {
                if (ClubPlayerList.FocusedItem == null)
                {
                    return;
                }

                // The ID comes from the second column of the focused row. The placeholder rows are
                // then moved to the end as on the left side.
                ErasePlayer(ClubPlayerList, teamComboBox, Convert.ToInt64(ClubPlayerList.FocusedItem.SubItems[1].Text), e1, true);

                int vm = 0;

                for (int i = 0; i < ClubPlayerList.Items.Count; i++)
                {
                    if (ClubPlayerList.Items[i].Text == "...")
                    {
                        vm += 1;
                    }
                }

                for (int s = 0; s < vm; s++)
                {
                    for (int i = 0; i < ClubPlayerList.Items.Count - 1; i++)
                    {
                        if (ClubPlayerList.Items[i].Text == "...")
                        {
                            SwapListItems(i + 1, i, ClubPlayerList);
                        }
                    }
                }

                ClubPlayerList.Refresh();
                // The right list's order is saved, and the left list is repainted when it shows
                // the same team.
                SaveTeamOrder(teamComboBox.SelectedIndex, ClubPlayerList);
                if (FirstTeamComboBox.SelectedIndex == teamComboBox.SelectedIndex)
                {
                    FirstTeamPlayersList.Refresh();
                }
            }
        }

        void EraseNationalPlayer(object sender2, EventArgs e2)
        {
            // Unlike the club lists, no player-count check is done here. ErasePlayer skips slot
            // edits for the national combo and only resets the player.
            if (playerListView.FocusedItem == null)
            {
                return;
            }

            ErasePlayer(playerListView, NationalTeamCombo, Convert.ToInt64(playerListView.FocusedItem.SubItems[1].Text), e2, true);
        }

        void OnInjuryCheckChanged(object sender, EventArgs e)
        {
            // All six injury radios follow the sender checkbox, so the handler must only be wired
            // to a CheckBox.
            InjuryRadioFour.Enabled = InjuryRadioSix.Enabled = InjuryRadioFive.Enabled = InjuryRadioOne.Enabled = InjuryRadioThree.Enabled = InjuryRadioTwo.Enabled = ((CheckBox)sender).Checked;
        }

        void OnOtherAbilityChanged(object sender, EventArgs e)  // umozni jenom pouzivat '=' pro ...
        {
            // Injury* abilities and Market Price allow +, - and =. The other listed abilities
            // allow only =. For any ability not listed, the operation list is left as it was.
            if (OtherAbilityCombo.Text.StartsWith("Injury"))
            {
                OtherOperationCombo.Items.Clear();
                OtherOperationCombo.Items.Add("+");
                OtherOperationCombo.Items.Add("-");
                OtherOperationCombo.Items.Add("=");
            }
            else if (OtherAbilityCombo.Text == "Dribble Style")
            {
                if (_MOD_PLATFORMA == "XBOX")
                {
                    // This warning is shown each time Dribble Style is picked in XBOX mode, but
                    // the selection is still allowed.
                    MessageBox.Show("Dribble style is not saved into OF in XBOX mode!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                OtherOperationCombo.Items.Clear();
                OtherOperationCombo.Items.Add("=");
            }
            else if (OtherAbilityCombo.Text == "Boots")
            {
                if (_MOD_PLATFORMA == "XBOX")
                {
                    MessageBox.Show("Boot changes are not saved into OF in XBOX mode!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                OtherOperationCombo.Items.Clear();
                OtherOperationCombo.Items.Add("=");
            }
            else if (OtherAbilityCombo.Text == "Nationality")
            {
                OtherOperationCombo.Items.Clear();
                OtherOperationCombo.Items.Add("=");
            }
            else if ((OtherAbilityCombo.Text == "Untucked Shirt") || (OtherAbilityCombo.Text == "Tight Kit"))
            {
                OtherOperationCombo.Items.Clear();
                OtherOperationCombo.Items.Add("=");
            }
            else if (OtherAbilityCombo.Text == "A/D Awareness")
            {
                OtherOperationCombo.Items.Clear();
                OtherOperationCombo.Items.Add("=");
            }
            else if (OtherAbilityCombo.Text == "Market Price")
            {
                OtherOperationCombo.Items.Clear();
                OtherOperationCombo.Items.Add("+");
                OtherOperationCombo.Items.Add("-");
                OtherOperationCombo.Items.Add("=");
            }
            else if (OtherAbilityCombo.Text == "Goal Celebration")
            {
                OtherOperationCombo.Items.Clear();
                OtherOperationCombo.Items.Add("=");
            }
            else if (OtherAbilityCombo.Text == "Growth Type")
            {
                OtherOperationCombo.Items.Clear();
                OtherOperationCombo.Items.Add("=");
            }

            // The first operation is preselected so the combo never stays blank after its items
            // were rebuilt.
            if (OtherOperationCombo.Items.Count > 0)
            {
                OtherOperationCombo.SelectedIndex = 0;
            }
        }

    }
}
