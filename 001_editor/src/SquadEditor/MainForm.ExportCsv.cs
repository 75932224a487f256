// export team data to CSV

using System.Collections;
using System.Windows.Forms;


namespace SquadEditor
{
    partial class MainForm
    {
		/// <summary>
		/// Handles the export command: it asks for a file name, builds one header row plus one row
		/// per team in TynedE9OiM, and writes them as UTF-8 lines. The NoInlining attribute keeps
		/// the JIT from inlining this method into its callers. Nothing is written when the dialog
		/// is cancelled or when the team list is empty.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void OnExportClick(object sender, System.EventArgs e)
        {
            // The dialog is seeded with the current caption text, so the suggested file name
            // follows the form's title.
            saveDialog.FileName = GetCaptionText(); // name for new csv file
            saveDialog.Title = "Enter name of CSV file ...";
            // The filter string holds label and pattern pairs split by '|'. The first pair shows
            // Game's text with *.csv, and the second allows any file.
            saveDialog.Filter = Game.ToString() + " CSV file|*.csv|All files (*.*)|*.*";


            if (saveDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {

                // The chosen path goes into the caption before the export, so the next export
                // suggests the same name.
                SetCaptionText(saveDialog.FileName);
                this.Cursor = Cursors.WaitCursor;
                Forms2.ProgressDialog progress = new Forms2.ProgressDialog();
                progress.Owner = this;
                progress.Show();
                // DoEvents lets the progress dialog and the wait cursor paint before the long
                // string building runs on the UI thread.
                Application.DoEvents();

                // Only the first character of the box is used, and it serves as the column
                // separator in every row.
                char separator = SeparatorBox.Text[0];

                // collect data
                ArrayList lines = new ArrayList();

                // The header is built as one growing string in lines[0]. Each column name is
                // followed by a separator, and the trailing one is trimmed off at the end.
                lines.Add("TEAMNAME" + separator + "SHORTNAME" + separator + "STADIUM" + separator + "CHANTS SLOT" + separator + "FLAG SLOT" + separator);

                // The header's per-player and order column counts come from the first team's
                // arrays, so the header is only built when at least one team exists.
                if (TynedE9OiM.Count > 0)
                {
                    // Each squad slot gets two columns, a name and a number, so 23 slots give 46
                    // columns.
                    for (int i = 0; i < TynedE9OiM[0].ShirtNumbers.Length; i++)
                    {
                        lines[0] = lines[0] + "PL.NAME " + (i + 1).ToString() + separator;
                        lines[0] = lines[0] + "NR " + (i + 1).ToString() + separator;
                    }

                    lines[0] = lines[0] + "LONG FK" + separator + "SHORT FK" + separator + "FK2" + separator + "CORNER L" + separator + "CORNER R" + separator + "PENALTY" + separator + "CAPTAIN" + separator + "FORM A" + separator + "FORM B" + separator + "FORM X" + separator + "FORM Y" + separator + "CB OVERLAP" + separator + "GO UP 1" + separator + "GO UP 2" + separator + "GO UP 3" + separator + "GAME PLAN CTRL" + separator + "A/D LEVEL" + separator;

                    // Each formation block (F0, FA, FB) has 11 X/Y columns, 11 role columns, 11
                    // attack columns and 11 defence columns, then back line and offside. That
                    // gives 46 columns per formation.
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "F0 PL" + (i + 1).ToString() + " X/Y" + separator;
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "F0 ROLE PL" + (i + 1).ToString() + separator;
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "F0 ATTACK PL" + (i + 1).ToString() + separator;
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "F0 DEFENCE PL" + (i + 1).ToString() + separator;
                    }
                    lines[0] = lines[0] + "F0 B.LINE" + separator + "F0 OFFSIDE" + separator;

                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "FA PL" + (i + 1).ToString() + " X/Y" + separator;
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "FA ROLE PL" + (i + 1).ToString() + separator;
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "FA ATTACK PL" + (i + 1).ToString() + separator;
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "FA DEFENCE PL" + (i + 1).ToString() + separator;
                    }
                    lines[0] = lines[0] + "FA B.LINE" + separator + "FA OFFSIDE" + separator;

                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "FB PL" + (i + 1).ToString() + " X/Y" + separator;
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "FB ROLE PL" + (i + 1).ToString() + separator;
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "FB ATTACK PL" + (i + 1).ToString() + separator;
                    }
                    for (int i = 0; i < 11; i++)
                    {
                        lines[0] = lines[0] + "FB DEFENCE PL" + (i + 1).ToString() + separator;
                    }
                    lines[0] = lines[0] + "FB B.LINE" + separator + "FB OFFSIDE" + separator;

                    for (int i = 0; i < TynedE9OiM[0].Order.Length; i++)
                    {
                        lines[0] = lines[0] + "ORD " + (i + 1).ToString() + separator;
                    }

                    // TrimEnd removes every trailing separator character, which here is the one
                    // left after the last ORD column.
                    lines[0] = lines[0].ToString().TrimEnd(separator);

                    // data 
                    for (int teamIndex = 0; teamIndex < TynedE9OiM.Count; teamIndex++)
                    {
                        TeamRecord team = TynedE9OiM[teamIndex];
                        string players = "";
                        // Player columns are written for as many slots as the team's Order array
                        // has. Each slot is written as name then shirt number, to line up with the
                        // header's PL.NAME/NR pairs.
                        for (int i = 0; i < team.Order.Length; i++)
                        {
                            players = players + GetPlayerName(team.PlayerIds[i]) + separator + team.ShirtNumbers[i].ToString() + separator;
                        }

                        // Each position string starts with "-" in the PL1 X/Y column, and the loop
                        // below appends 10 more pairs. Each block therefore has 11 columns, as the
                        // header does. With separator ';' a block reads like "-;40x25;...".
                        string positionsF0 = "-" + separator;
                        string positionsFA = "-" + separator;
                        string positionsFB = "-" + separator;
                        string attackF0 = "";
                        string defenceF0 = "";
                        string rolesF0 = "";
                        string rolesFA = "";
                        string defenceFA = "";
                        string rolesFB = "";
                        string attackFA = "";
                        string attackFB = "";
                        string defenceFB = "";
                        for (int i = 0; i < 10; i++)
                        {
                            // A coordinate pair is written in one column as X, the letter "x",
                            // then Y. For example, 40 and 25 become "40x25".
                            positionsF0 = positionsF0 + team.PositionsF0[i, 0].ToString() + "x" + team.PositionsF0[i, 1].ToString() + separator;
                            positionsFA = positionsFA + team.PositionsFA[i, 0].ToString() + "x" + team.PositionsFA[i, 1].ToString() + separator;
                            positionsFB = positionsFB + team.PositionsFB[i, 0].ToString() + "x" + team.PositionsFB[i, 1].ToString() + separator;
                        }

                        // The attack, defence and role arrays are read at all 11 indices, whereas
                        // the positions loop above reads 10.
                        for (int i = 0; i < 11; i++)
                        {
                            attackF0 = attackF0 + team.AttackF0[i].ToString() + separator;
                            defenceF0 = defenceF0 + team.DefenceF0[i].ToString() + separator;
                            rolesF0 = rolesF0 + team.RolesF0[i].ToString() + separator;
                            attackFA = attackFA + team.AttackFA[i].ToString() + separator;
                            defenceFA = defenceFA + team.DefenceFA[i].ToString() + separator;
                            rolesFA = rolesFA + team.RolesFA[i].ToString() + separator;
                            attackFB = attackFB + team.AttackFB[i].ToString() + separator;
                            defenceFB = defenceFB + team.DefenceFB[i].ToString() + separator;
                            rolesFB = rolesFB + team.RolesFB[i].ToString() + separator;
                        }

                        string order = "";
                        for (int i = 0; i < team.Order.Length; i++)
                        {
                            order = order + team.Order[i].ToString() + separator;
                        }
                        // Trimming here leaves the row without a trailing separator, which matches
                        // the trimmed header.
                        order = order.TrimEnd(separator);

                        // The field order here must match the header columns exactly, so a new
                        // column has to be added in both places. The pieces built above already
                        // end with a separator and are joined without adding one.
                        lines.Add(team.Name + separator + team.ShortName + separator + team.Stadium.ToString() + separator + team.ChantSlot.ToString() + separator + team.FlagSlot.ToString() + separator + players + team.LongFreeKick.ToString() + separator + team.ShortFreeKick.ToString() + separator + team.FreeKick2.ToString() + separator + team.CornerLeft.ToString() + separator + team.CornerRight.ToString() + separator + team.Penalty.ToString() + separator + team.Captain.ToString() + separator + team.Formations[0].ToString() + separator + team.Formations[1].ToString() + separator + team.Formations[2].ToString() + separator + team.Formations[3].ToString() + separator + team.CbOverlap.ToString() + separator + team.GoUp[0].ToString() + separator + team.GoUp[1].ToString() + separator + team.GoUp[2].ToString() + separator + team.GamePlanControl.ToString() + separator + team.AttackDefenceLevel.ToString() + separator + positionsF0 + rolesF0 + attackF0 + defenceF0 + team.BackLineF0.ToString() + separator + team.OffsideF0.ToString() + separator + positionsFA + rolesFA + attackFA + defenceFA + team.BackLineFA.ToString() + separator + team.OffsideFA.ToString() + separator + positionsFB + rolesFB + attackFB + defenceFB + team.BackLineFB.ToString() + separator + team.OffsideFB.ToString() + separator + order);
                    }

                    // The ArrayList is copied into a string array for File.WriteAllLines, with
                    // ToString called on each entry.
                    string[] output = new string[lines.Count];
                    for (int i = 0; i < lines.Count; i++)
                    {
                        output[i] = lines[i].ToString();
                    }

                    try
                    {
                        // WriteAllLines with Encoding.UTF8 writes a byte order mark first and ends
                        // each row with the platform newline.
                        System.IO.File.WriteAllLines(saveDialog.FileName, output, System.Text.Encoding.UTF8);
                        StatusBox.Text = "CSV file saved ...";
                    }
                    catch (System.Exception ex)
                    {
                        // A failed write is shown in a message box, and the status text is left
                        // unchanged.
                        MessageBox.Show(ex.Message);
                    }
                }
                // The progress dialog and the cursor are restored at the end of the OK branch,
                // whether the team list was empty or the write failed.
                progress.Close();
                this.Cursor = Cursors.Default;
            }
        }
    }
}
