/*
 * Applies one bulk edit, chosen in the form's combo boxes, to records in the shared Players list,
 * then reports it in the status box. OnApplyClick checks the inputs and picks a scope: the checked
 * teams, every player, or the single team chosen in GroupComboBox. It can then narrow the edit by
 * position through LeagueBox and ConditionComboBox, and writes one field: injury grade, dribble
 * style, boots, nationality or untucked shirt. Injury shifts go through ShiftInjuryGrade, which
 * uses GradeToIndex to place the current grade in a padded grade table. Team members are found by
 * matching the ids in a team's players array against Players, and a zero id ends that array.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using SquadEditor;
using Forms2;
using Rc5NZFbhMCI8rWyHN23;

namespace SquadEditor
{
    partial class MainForm : Form
    {

        /// <summary>
        /// Each scope branch below repeats the same attribute dispatch. A change to how one
        /// attribute is written must be made in all six copies: checked teams, all players and
        /// single team, each with and without a position filter. If the AttributeComboBox text
        /// matches none of the listed attributes, no player changes, but the status line is still
        /// written.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void OnApplyClick(object sender, EventArgs e)
        {
            // Every branch below reads both the operator and the value, so both must be chosen
            // before anything is changed.
            if (OperatorCombo.Text == "" || ValueComboBox.Text == "")
            {
                MessageBox.Show("Select conditions first!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // This check only runs when the checked-teams scope is on. With that scope off, the
            // GroupComboBox choice decides the scope and checked rows are ignored.
            if (TeamListView.CheckedItems.Count <= 0 && SelectedTeamsCheckBox.Checked)
            {
                MessageBox.Show("No team(s) selected!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // A shift of the injury grade takes one of the listed steps 1 to 3: a non-numeric
            // value such as "Random" cannot be used with it, and a larger step runs past the
            // grade table for some players only, after others were changed.
            int shiftSteps;
            // The branches below parse the value again with Convert.ToInt32, and for an injury
            // shift that parse succeeds because this test already passed.
            if (AttributeComboBox.Text.StartsWith("Injury") && OperatorCombo.Text != "=" && (!int.TryParse(ValueComboBox.Text, out shiftSteps) || shiftSteps < 1 || shiftSteps > 3))
            {
                MessageBox.Show("Select a number of steps to shift by!", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // The wait cursor is set back only at the end of the method, after the status text is
            // written.
            this.Cursor = Cursors.WaitCursor;

            // One generator serves every random pick made during this run of the handler.
            System.Random rand = new System.Random();
            // Weighted pool for a "Random" injury: three A, five B and two C among ten entries. A
            // draw therefore gives A 30%, B 50% and C 20% of the time.
            string[] injury = new string[] { "A", "A", "A", "B", "B", "B", "B", "B", "C", "C" };
            // Weighted pool for a random untucked shirt: three of the five entries are true, so a
            // draw gives true 60% of the time.
            bool[] untuckedShirt = new bool[] { true, true, true, false, false };

            // The progress dialog is modeless and owned by this form. The loops below hold the UI
            // thread until the edit ends, so it must be painted now.
            ProgressDialog progressForm = new ProgressDialog();
            progressForm.Owner = this;
            progressForm.Show();
            // DoEvents lets the newly shown dialog paint before the label text is set and Refresh
            // forces a repaint.
            Application.DoEvents();
            progressForm.label1.Text = "Adjusting players data ...";
            progressForm.Refresh();

            // Checked-teams scope. Each checked row's Index is used as the index into TynedE9OiM,
            // so the list view rows must stay in the same order as that collection.
            if (SelectedTeamsCheckBox.Checked)
            {
                // Clears the used flag on every player before the teams are walked. The flag then
                // marks records already edited in this run, so a player listed in several checked
                // teams, or twice in one team, is changed once. Without it, shifts and random
                // picks would be applied again.
                for (int i = 0; i < Players.Count; i++)
                {
                    Players[i].used = false;
                }

                // Reads each row's Checked state rather than CheckedItems, so item.Index is the
                // row's position in the whole list.
                foreach (ListViewItem item in TeamListView.Items)
                {
                    if (item.Checked)
                    {
                        var team = TynedE9OiM[item.Index];
                        // Walks the team's player ids in order. The first zero id ends the list,
                        // and later entries are never read.
                        for (int i = 0; i < team.players.Length; i++)
                        {
                            if (team.players[i] == 0)
                                break;
                            // Scans the whole Players list for each team id, so the work grows
                            // with team size times player count. Every unused record whose id
                            // matches is edited.
                            for (int j = 0; j < Players.Count; j++)
                            {
                                PlayerRecord player = Players[j];
                                if (player.id == team.players[i] && !player.used)
                                {
                                    player.used = true;
                                    // LeagueBox index 0 applies the edit to every matched player
                                    // with no position test. Any other index is a position that is
                                    // compared against player.posi below.
                                    if (LeagueBox.SelectedIndex == 0)
                                    {
                                        // Injury is matched by prefix, so every AttributeComboBox
                                        // entry starting with "Injury" edits the same injury
                                        // field.
                                        if (AttributeComboBox.Text.StartsWith("Injury"))
                                        {
                                            // "=" sets the grade outright. Any other operator
                                            // shifts it by the step count checked above, and
                                            // OperatorCombo.SelectedIndex chooses the direction
                                            // inside ShiftInjuryGrade.
                                            if (OperatorCombo.Text == "=")
                                            {
                                                // "Random" draws from the weighted pool. Any other
                                                // value is stored as the combo text, with no check
                                                // against the grade letters.
                                                if (ValueComboBox.Text == "Random")
                                                    player.injury = injury[rand.Next(0, injury.Length)];
                                                else
                                                    player.injury = ValueComboBox.Text;
                                            }
                                            else
                                                player.injury = ShiftInjuryGrade(OperatorCombo.SelectedIndex, Convert.ToInt32(ValueComboBox.Text), player.injury);
                                        }
                                        else if (AttributeComboBox.Text == "Dribble Style")
                                        {
                                            // Random.Next has an exclusive upper bound, so a
                                            // random dribble style is 1 to 4. A typed value is
                                            // parsed with Convert.ToInt32 and stored with no range
                                            // check.
                                            if (ValueComboBox.Text == "Random")
                                                player.dribbleStyle = rand.Next(1, 5);
                                            else
                                                player.dribbleStyle = Convert.ToInt32(ValueComboBox.Text);
                                        }
                                        else if (AttributeComboBox.Text == "Boots")
                                        {
                                            // Boots are stored as the position of the chosen item
                                            // in ValueComboBox, not as its text. A random pick
                                            // runs from 0 up to ErrorIcon minus one.
                                            if (ValueComboBox.Text == "Random")
                                                player.boots = rand.Next(0, ErrorIcon);
                                            else
                                                player.boots = ValueComboBox.SelectedIndex;
                                        }
                                        else if (AttributeComboBox.Text == "Nationality")
                                        {
                                            // Stores the id of the Nationalities entry at the
                                            // combo's selected position, so ValueComboBox must
                                            // list nationalities in the same order as
                                            // Nationalities. This attribute has no "Random" case.
                                            player.nationality = Nationalities[ValueComboBox.SelectedIndex].id;
                                        }
                                        else if (AttributeComboBox.Text == "Untucked Shirt")
                                        {
                                            // Convert.ToBoolean accepts "True" or "False" in any
                                            // letter case. "Random" draws from the 60%-true pool.
                                            if (ValueComboBox.Text == "Random")
                                                player.untuckedShirt = untuckedShirt[rand.Next(0, untuckedShirt.Length)];
                                            else
                                                player.untuckedShirt = Convert.ToBoolean(ValueComboBox.Text);
                                        }
                                    }
                                    else
                                    {
                                        // match player positions
                                        if (ConditionComboBox.Text == "=")
                                        {
                                            // With "=" only players whose posi equals the
                                            // LeagueBox text exactly are edited. The comparison is
                                            // ordinal and case-sensitive.
                                            if (LeagueBox.Text == player.posi)
                                            {
                                                // Same attribute dispatch as the unfiltered case
                                                // above, applied only to players passing the
                                                // position test.
                                                if (AttributeComboBox.Text.StartsWith("Injury"))
                                                {
                                                    if (OperatorCombo.Text == "=")
                                                    {
                                                        if (ValueComboBox.Text == "Random")
                                                            player.injury = injury[rand.Next(0, injury.Length)];
                                                        else
                                                            player.injury = ValueComboBox.Text;
                                                    }
                                                    else
                                                        player.injury = ShiftInjuryGrade(OperatorCombo.SelectedIndex, Convert.ToInt32(ValueComboBox.Text), player.injury);
                                                }
                                                else if (AttributeComboBox.Text == "Dribble Style")
                                                {
                                                    if (ValueComboBox.Text == "Random")
                                                        player.dribbleStyle = rand.Next(1, 5);
                                                    else
                                                        player.dribbleStyle = Convert.ToInt32(ValueComboBox.Text);
                                                }
                                                else if (AttributeComboBox.Text == "Boots")
                                                {
                                                    if (ValueComboBox.Text == "Random")
                                                        player.boots = rand.Next(0, ErrorIcon);
                                                    else
                                                        player.boots = ValueComboBox.SelectedIndex;
                                                }
                                                else if (AttributeComboBox.Text == "Nationality")
                                                {
                                                    player.nationality = Nationalities[ValueComboBox.SelectedIndex].id;
                                                }
                                                else if (AttributeComboBox.Text == "Untucked Shirt")
                                                {
                                                    if (ValueComboBox.Text == "Random")
                                                        player.untuckedShirt = untuckedShirt[rand.Next(0, untuckedShirt.Length)];
                                                    else
                                                        player.untuckedShirt = Convert.ToBoolean(ValueComboBox.Text);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            // Any ConditionComboBox text other than "=" inverts
                                            // the filter, so players whose posi differs from the
                                            // LeagueBox text are edited instead.
                                            if (LeagueBox.Text != player.posi)
                                            {
                                                // Same dispatch again. A player in a checked team is
                                                // already marked used by this point whether or not
                                                // the filter let the edit through.
                                                if (AttributeComboBox.Text.StartsWith("Injury"))
                                                {
                                                    if (OperatorCombo.Text == "=")
                                                    {
                                                        if (ValueComboBox.Text == "Random")
                                                            player.injury = injury[rand.Next(0, injury.Length)];
                                                        else
                                                            player.injury = ValueComboBox.Text;
                                                    }
                                                    else
                                                        player.injury = ShiftInjuryGrade(OperatorCombo.SelectedIndex, Convert.ToInt32(ValueComboBox.Text), player.injury);
                                                }
                                                else if (AttributeComboBox.Text == "Dribble Style")
                                                {
                                                    if (ValueComboBox.Text == "Random")
                                                        player.dribbleStyle = rand.Next(1, 5);
                                                    else
                                                        player.dribbleStyle = Convert.ToInt32(ValueComboBox.Text);
                                                }
                                                else if (AttributeComboBox.Text == "Boots")
                                                {
                                                    if (ValueComboBox.Text == "Random")
                                                        player.boots = rand.Next(0, ErrorIcon);
                                                    else
                                                        player.boots = ValueComboBox.SelectedIndex;
                                                }
                                                else if (AttributeComboBox.Text == "Nationality")
                                                {
                                                    player.nationality = Nationalities[ValueComboBox.SelectedIndex].id;
                                                }
                                                else if (AttributeComboBox.Text == "Untucked Shirt")
                                                {
                                                    if (ValueComboBox.Text == "Random")
                                                        player.untuckedShirt = untuckedShirt[rand.Next(0, untuckedShirt.Length)];
                                                    else
                                                        player.untuckedShirt = Convert.ToBoolean(ValueComboBox.Text);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else if (GroupComboBox.SelectedIndex == 0)
            {
                // GroupComboBox index 0 stands for every player. The whole Players list is walked
                // directly, and the used flag is neither read nor changed.
                if (LeagueBox.SelectedIndex == 0)
                {
                    // The loop visits each record in Players once, so no guard against repeated
                    // edits is needed here.
                    for (int i = 0; i < Players.Count; i++)
                    {
                        PlayerRecord player = Players[i];
                        // Unfiltered pass: every player gets the chosen attribute. With "Random",
                        // each player gets an independent draw.
                        if (AttributeComboBox.Text.StartsWith("Injury"))
                        {
                            if (OperatorCombo.Text == "=")
                            {
                                if (ValueComboBox.Text == "Random")
                                    player.injury = injury[rand.Next(0, injury.Length)];
                                else
                                    player.injury = ValueComboBox.Text;
                            }
                            else
                                player.injury = ShiftInjuryGrade(OperatorCombo.SelectedIndex, Convert.ToInt32(ValueComboBox.Text), player.injury);
                        }
                        else if (AttributeComboBox.Text == "Dribble Style")
                        {
                            if (ValueComboBox.Text == "Random")
                                player.dribbleStyle = rand.Next(1, 5);
                            else
                                player.dribbleStyle = Convert.ToInt32(ValueComboBox.Text);
                        }
                        else if (AttributeComboBox.Text == "Boots")
                        {
                            if (ValueComboBox.Text == "Random")
                                player.boots = rand.Next(0, ErrorIcon);
                            else
                                player.boots = ValueComboBox.SelectedIndex;
                        }
                        else if (AttributeComboBox.Text == "Nationality")
                        {
                            player.nationality = Nationalities[ValueComboBox.SelectedIndex].id;
                        }
                        else if (AttributeComboBox.Text == "Untucked Shirt")
                        {
                            if (ValueComboBox.Text == "Random")
                                player.untuckedShirt = untuckedShirt[rand.Next(0, untuckedShirt.Length)];
                            else
                                player.untuckedShirt = Convert.ToBoolean(ValueComboBox.Text);
                        }
                    }
                }
                else
                {
                    // Position-filtered pass over all players, using the same equal or not-equal
                    // rule as the team branches.
                    for (int i = 0; i < Players.Count; i++)
                    {
                        PlayerRecord player = Players[i];

                        // "=" keeps players whose posi matches the LeagueBox text, and any other
                        // condition keeps the rest.
                        if (ConditionComboBox.Text == "=")
                        {
                            if (LeagueBox.Text == player.posi)
                            {
                                if (AttributeComboBox.Text.StartsWith("Injury"))
                                {
                                    if (OperatorCombo.Text == "=")
                                    {
                                        if (ValueComboBox.Text == "Random")
                                            player.injury = injury[rand.Next(0, injury.Length)];
                                        else
                                            player.injury = ValueComboBox.Text;
                                    }
                                    else
                                        player.injury = ShiftInjuryGrade(OperatorCombo.SelectedIndex, Convert.ToInt32(ValueComboBox.Text), player.injury);
                                }
                                else if (AttributeComboBox.Text == "Dribble Style")
                                {
                                    if (ValueComboBox.Text == "Random")
                                        player.dribbleStyle = rand.Next(1, 5);
                                    else
                                        player.dribbleStyle = Convert.ToInt32(ValueComboBox.Text);
                                }
                                else if (AttributeComboBox.Text == "Boots")
                                {
                                    if (ValueComboBox.Text == "Random")
                                        player.boots = rand.Next(0, ErrorIcon);
                                    else
                                        player.boots = ValueComboBox.SelectedIndex;
                                }
                                else if (AttributeComboBox.Text == "Nationality")
                                {
                                    player.nationality = Nationalities[ValueComboBox.SelectedIndex].id;
                                }
                                else if (AttributeComboBox.Text == "Untucked Shirt")
                                {
                                    if (ValueComboBox.Text == "Random")
                                        player.untuckedShirt = untuckedShirt[rand.Next(0, untuckedShirt.Length)];
                                    else
                                        player.untuckedShirt = Convert.ToBoolean(ValueComboBox.Text);
                                }
                            }
                        }
                        else
                        {
                            // Inverted filter. For example, with LeagueBox on one position and a
                            // non-"=" condition, every player not at that position is edited.
                            if (LeagueBox.Text != player.posi)
                            {
                                if (AttributeComboBox.Text.StartsWith("Injury"))
                                {
                                    if (OperatorCombo.Text == "=")
                                    {
                                        if (ValueComboBox.Text == "Random")
                                            player.injury = injury[rand.Next(0, injury.Length)];
                                        else
                                            player.injury = ValueComboBox.Text;
                                    }
                                    else
                                        player.injury = ShiftInjuryGrade(OperatorCombo.SelectedIndex, Convert.ToInt32(ValueComboBox.Text), player.injury);
                                }
                                else if (AttributeComboBox.Text == "Dribble Style")
                                {
                                    if (ValueComboBox.Text == "Random")
                                        player.dribbleStyle = rand.Next(1, 5);
                                    else
                                        player.dribbleStyle = Convert.ToInt32(ValueComboBox.Text);
                                }
                                else if (AttributeComboBox.Text == "Boots")
                                {
                                    if (ValueComboBox.Text == "Random")
                                        player.boots = rand.Next(0, ErrorIcon);
                                    else
                                        player.boots = ValueComboBox.SelectedIndex;
                                }
                                else if (AttributeComboBox.Text == "Nationality")
                                {
                                    player.nationality = Nationalities[ValueComboBox.SelectedIndex].id;
                                }
                                else if (AttributeComboBox.Text == "Untucked Shirt")
                                {
                                    if (ValueComboBox.Text == "Random")
                                        player.untuckedShirt = untuckedShirt[rand.Next(0, untuckedShirt.Length)];
                                    else
                                        player.untuckedShirt = Convert.ToBoolean(ValueComboBox.Text);
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                #region Team Selection

                // Single-team scope. GroupComboBox entries after the first map to TynedE9OiM
                // shifted down by one, so item 1 selects team 0.
                var team = TynedE9OiM[GroupComboBox.SelectedIndex - 1];

                // As in the checked-teams branch, a zero id ends this team's player list.
                for (int i = 0; i < team.players.Length; i++)
                {
                    if (team.players[i] == 0)
                        break;

                    for (int j = 0; j < Players.Count; j++)
                    {
                        PlayerRecord player = Players[j];
                        // No used flag is checked in this branch. A matching record is edited once
                        // for each time its id appears in the team's list.
                        if (player.id == team.players[i])
                        {
                            // LeagueBox index 0 again means no position test for this team's
                            // players.
                            if (LeagueBox.SelectedIndex == 0)
                            {
                                // Unfiltered dispatch for the chosen team, the same as the other
                                // scopes.
                                if (AttributeComboBox.Text.StartsWith("Injury"))
                                {
                                    if (OperatorCombo.Text == "=")
                                    {
                                        if (ValueComboBox.Text == "Random")
                                            player.injury = injury[rand.Next(0, injury.Length)];
                                        else
                                            player.injury = ValueComboBox.Text;
                                    }
                                    else
                                        player.injury = ShiftInjuryGrade(OperatorCombo.SelectedIndex, Convert.ToInt32(ValueComboBox.Text), player.injury);
                                }
                                else if (AttributeComboBox.Text == "Dribble Style")
                                {
                                    if (ValueComboBox.Text == "Random")
                                        player.dribbleStyle = rand.Next(1, 5);
                                    else
                                        player.dribbleStyle = Convert.ToInt32(ValueComboBox.Text);
                                }
                                else if (AttributeComboBox.Text == "Boots")
                                {
                                    if (ValueComboBox.Text == "Random")
                                        player.boots = rand.Next(0, ErrorIcon);
                                    else
                                        player.boots = ValueComboBox.SelectedIndex;
                                }
                                else if (AttributeComboBox.Text == "Nationality")
                                {
                                    player.nationality = Nationalities[ValueComboBox.SelectedIndex].id;
                                }
                                else if (AttributeComboBox.Text == "Untucked Shirt")
                                {
                                    if (ValueComboBox.Text == "Random")
                                        player.untuckedShirt = untuckedShirt[rand.Next(0, untuckedShirt.Length)];
                                    else
                                        player.untuckedShirt = Convert.ToBoolean(ValueComboBox.Text);
                                }
                            }
                            else
                            {
                                // match player positions
                                if (ConditionComboBox.Text == "=")
                                {
                                    // Exact posi match under "=", as in the checked-teams branch.
                                    if (LeagueBox.Text == player.posi)
                                    {
                                        if (AttributeComboBox.Text.StartsWith("Injury"))
                                        {
                                            if (OperatorCombo.Text == "=")
                                            {
                                                if (ValueComboBox.Text == "Random")
                                                    player.injury = injury[rand.Next(0, injury.Length)];
                                                else
                                                    player.injury = ValueComboBox.Text;
                                            }
                                            else
                                                player.injury = ShiftInjuryGrade(OperatorCombo.SelectedIndex, Convert.ToInt32(ValueComboBox.Text), player.injury);
                                        }
                                        else if (AttributeComboBox.Text == "Dribble Style")
                                        {
                                            if (ValueComboBox.Text == "Random")
                                                player.dribbleStyle = rand.Next(1, 5);
                                            else
                                                player.dribbleStyle = Convert.ToInt32(ValueComboBox.Text);
                                        }
                                        else if (AttributeComboBox.Text == "Boots")
                                        {
                                            if (ValueComboBox.Text == "Random")
                                                player.boots = rand.Next(0, ErrorIcon);
                                            else
                                                player.boots = ValueComboBox.SelectedIndex;
                                        }
                                        else if (AttributeComboBox.Text == "Nationality")
                                        {
                                            player.nationality = Nationalities[ValueComboBox.SelectedIndex].id;
                                        }
                                        else if (AttributeComboBox.Text == "Untucked Shirt")
                                        {
                                            if (ValueComboBox.Text == "Random")
                                                player.untuckedShirt = untuckedShirt[rand.Next(0, untuckedShirt.Length)];
                                            else
                                                player.untuckedShirt = Convert.ToBoolean(ValueComboBox.Text);
                                        }
                                    }
                                }
                                else
                                {
                                    // Inverted position test for the chosen team's players.
                                    if (LeagueBox.Text != player.posi)
                                    {
                                        if (AttributeComboBox.Text.StartsWith("Injury"))
                                        {
                                            if (OperatorCombo.Text == "=")
                                            {
                                                if (ValueComboBox.Text == "Random")
                                                    player.injury = injury[rand.Next(0, injury.Length)];
                                                else
                                                    player.injury = ValueComboBox.Text;
                                            }
                                            else
                                                player.injury = ShiftInjuryGrade(OperatorCombo.SelectedIndex, Convert.ToInt32(ValueComboBox.Text), player.injury);
                                        }
                                        else if (AttributeComboBox.Text == "Dribble Style")
                                        {
                                            if (ValueComboBox.Text == "Random")
                                                player.dribbleStyle = rand.Next(1, 5);
                                            else
                                                player.dribbleStyle = Convert.ToInt32(ValueComboBox.Text);
                                        }
                                        else if (AttributeComboBox.Text == "Boots")
                                        {
                                            if (ValueComboBox.Text == "Random")
                                                player.boots = rand.Next(0, ErrorIcon);
                                            else
                                                player.boots = ValueComboBox.SelectedIndex;
                                        }
                                        else if (AttributeComboBox.Text == "Nationality")
                                        {
                                            player.nationality = Nationalities[ValueComboBox.SelectedIndex].id;
                                        }
                                        else if (AttributeComboBox.Text == "Untucked Shirt")
                                        {
                                            if (ValueComboBox.Text == "Random")
                                                player.untuckedShirt = untuckedShirt[rand.Next(0, untuckedShirt.Length)];
                                            else
                                                player.untuckedShirt = Convert.ToBoolean(ValueComboBox.Text);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                #endregion
            }

            // The status line records the attribute, condition, position, scope and value.
            // Checked-teams runs say "selected teams", and other runs use the GroupComboBox text
            // as the scope.
            if (SelectedTeamsCheckBox.Checked)
                StatusBox.Text = AttributeComboBox.Text + " for (" + ConditionComboBox.Text + ") " + LeagueBox.Text + " from selected teams changed to/by " + Mgh0YjMemp.Text + " " + ValueComboBox.Text;
            else
                StatusBox.Text = AttributeComboBox.Text + " for (" + ConditionComboBox.Text + ") " + LeagueBox.Text + " from " + GroupComboBox.Text + " changed to/by " + Mgh0YjMemp.Text + " " + ValueComboBox.Text;
            // The cursor is restored and the progress dialog closed only after every player has
            // been written.
            this.Cursor = Cursors.Default;
            progressForm.Close();
            // The confirmation box appears for every sender except ApplyButton2. A run from
            // ApplyButton2 ends with only the status line updated.
            if (sender != ApplyButton2)
                MessageBox.Show("Adjusting successfully", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Moves an injury grade a number of steps along A, B, C and returns the new grade.
        /// GradeToIndex gives 0, 1 or 2, and adding 3 puts A, B and C at indices 3, 4 and 5 of a
        /// nine-entry table. Symbol 0 moves towards C, symbol 1 moves towards A, and any other
        /// symbol returns an empty string. Example: B with symbol 0 and value 1 reads index 5, "C";
        /// A with symbol 1 and value 3 reads index 0, "A".
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private string ShiftInjuryGrade(int symbol, int value, string injury)
        {
            string[] temp; int offset; string result;
            // Four A entries below and four C entries above make shifts stop at the end grade. C
            // with symbol 0 and value 3 reads index 8, still "C"; A with symbol 1 and value 2
            // reads index 1, still "A".
            temp = new string[] { "A", "A", "A", "A", "B", "C", "C", "C", "C" };
            // A grade GradeToIndex does not recognise is treated as B, so it starts at index 4.
            offset = 3 + GradeToIndex(injury);
            // The result stays empty when symbol is neither 0 nor 1.
            result = "";
            if (symbol == 0)
            {
                // For the steps 1 to 3 the apply handler allows, offset plus value is at most 5 +
                // 3 = 8, the last entry.
                result = temp[offset + value];
            }
            else if (symbol == 1)
            {
                // For the same steps, offset minus value is at least 3 - 3 = 0, the first entry.
                result = temp[offset - value];
            }
            return result;
        }

        /// <summary>
        /// Maps a grade letter to its position in A, B, C. The match is exact and case-sensitive,
        /// and any other string, null included, falls to the default and is treated as B.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private int GradeToIndex(string type)
        {
            switch (type)
            {
                case "A":
                    return 0;

                case "B":
                    return 1;

                case "C":
                    return 2;

                default:
                    return 1;
            }
        }

        /// <summary>
        /// Opens InfoDialog modally; ShowDialog blocks this handler until the user closes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)] private void OnShowDialogClick(object sender, EventArgs e)
        {
            InfoDialog dialog = new InfoDialog();
            dialog.ShowDialog();
        }

    }

}
