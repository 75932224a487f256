/*
 * Exports one team to a folder the user picks: an indented XML file describing the team, plus one
 * raw byte file for each real player listed in the form. The sender decides which list view and
 * which combo box index are used, and that index selects the team from TynedE9OiM. The XML holds a
 * "team" element carrying name, colours and other scalar attributes. Inside it come one "player"
 * element per list row, three formation elements with the same layout, an "executors" element and
 * an "other" element. Any exception thrown during the export is reported in an error message box
 * instead of being propagated.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;

namespace SquadEditor
{
    partial class MainForm : Form
    {
        /// <summary>
        /// NoInlining stops the JIT from inlining this handler into its callers. The handler serves
        /// both export menu items and tells them apart only by comparing sender with
        /// exportHomeItem.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ExportTeamClick(Object sender, EventArgs e)
        {
            // The -1 is never used, because both branches below assign the index before it is
            // read.
            Int32 teamIndex = -1;
            ListView playerList;
            // If sender is exportHomeItem, the rows come from ClubList and the team from
            // FmTeamFilter. Any other sender falls back to BenchList and FirstFilterCombo. The
            // combo index must match the team whose players the list shows, or the XML mixes one
            // team's data with another team's players.
            if (sender == exportHomeItem)
            {
                playerList = ClubList;
                teamIndex = FmTeamFilter.SelectedIndex;
            }
            else
            {
                playerList = BenchList;
                teamIndex = FirstFilterCombo.SelectedIndex;
            }
            // Everything from the dialog to the last write sits inside this try. A failure part
            // way through leaves whatever files were already written and only shows the exception
            // message.
            try
            {
                // Cancelling the folder dialog writes nothing and shows no message.
                if (folderBrowser.ShowDialog() == DialogResult.OK)
                {
                    Hseq1bAPWN9gqvadyS team = TynedE9OiM[teamIndex];
                    XmlTextWriter writer = null;
                    String colors;
                    Int32 i;
                    PlayerRecord player;
                    String coordinates, roles, attackArrows, defenceArrows;
                    Int32 roleIndex0, coordIndex0, roleIndexA, coordIndexA, roleIndexB, coordIndexB;
                    String formationsAbxy, goUpPlayers;
                    Int32 formationIndex, goUpIndex;

                    // The path is folder + backslash + the team name in Unicode normalization form
                    // C + "." + teamFileExtension. Passing false to StreamWriter overwrites an
                    // existing file, and Encoding.Unicode writes UTF-16 with a byte order mark.
                    // The "name" attribute below keeps the unnormalized name.
                    writer = new XmlTextWriter(new StreamWriter(folderBrowser.SelectedPath + @"\" +
                        team.sLj5tXo3l.Normalize() + "." + teamFileExtension, false, Encoding.Unicode));
                    writer.Formatting = Formatting.Indented;
                    writer.WriteStartDocument();
                    writer.WriteStartElement("team");
                    writer.WriteAttributeString("name", team.sLj5tXo3l);
                    writer.WriteAttributeString("short", team.MGFitLSu8);
                    writer.WriteAttributeString("stadium", team.kc.ToString());
                    writer.WriteAttributeString("chants", team.hdk1mMlKa.ToString());
                    writer.WriteAttributeString("flag", team.EZGCpMcmD.ToString());
                    // The colour values are joined with commas and no trailing separator. For
                    // example, values 2, 7 and 9 give "2,7,9", and an empty array gives "".
                    colors = "";
                    for (i = 0; i < team.ZmPGK7y4G.Length; i++)
                    {
                        if (i < team.ZmPGK7y4G.Length - 1)
                        {
                            colors += team.ZmPGK7y4G[i].ToString() + ",";
                        }
                        else
                        {
                            colors += team.ZmPGK7y4G[i].ToString();
                        }
                    }
                    writer.WriteAttributeString("colors", colors);
                    // One "player" element is written per row, in display order. Its name comes
                    // from the row text and its number from sub-item 2.
                    foreach (ListViewItem item in playerList.Items)
                    {
                        writer.WriteStartElement("player");
                        writer.WriteAttributeString("name", item.Text);
                        writer.WriteAttributeString("number", item.SubItems[2].Text);
                        // Rows whose text is "..." still get a player element but no player file.
                        // For other rows, sub-item 4 must hold an integer index into Players.
                        // Non-numeric text makes Convert.ToInt32 throw, which ends the export
                        // through the catch below.
                        if (item.Text != "...")
                        {
                            player = Players[Convert.ToInt32(item.SubItems[4].Text)];
                            // Each player's bytes are written unchanged to folder + player.Name +
                            // "." + FileExtension, replacing any file of that name.
                            File.WriteAllBytes(folderBrowser.SelectedPath + @"\" + player.Name + "." + FileExtension, player.RILbmmy3kp);
                        }
                        writer.WriteEndElement();
                    }
                    // Each formation element has four list attributes. Roles, attack arrows and
                    // defence arrows each hold exactly 11 comma-separated values. Coordinates hold
                    // exactly 10 "first-second" pairs taken from columns 0 and 1 of a
                    // two-dimensional array. The source arrays must be at least that large, or an
                    // IndexOutOfRangeException stops the export.
                    writer.WriteStartElement("formation_0");
                    coordinates = ""; roles = ""; attackArrows = ""; defenceArrows = "";
                    for (roleIndex0 = 0; roleIndex0 < 11; roleIndex0++)
                    {
                        if (roleIndex0 < 10)
                        {
                            roles += team.myZXeHC2a[roleIndex0] + ",";
                            attackArrows += team.VpjTqLHD6[roleIndex0] + ",";
                            defenceArrows += team.pI5LQbRvk[roleIndex0] + ",";
                        }
                        else
                        {
                            roles += team.myZXeHC2a[roleIndex0];
                            attackArrows += team.VpjTqLHD6[roleIndex0];
                            defenceArrows += team.pI5LQbRvk[roleIndex0];
                        }
                    }
                    // A pair is written as first value, hyphen, second value, with commas only
                    // between pairs. For example, rows (3,4) and (5,6) give "3-4,5-6", and the
                    // tenth pair gets no trailing comma.
                    for (coordIndex0 = 0; coordIndex0 < 10; coordIndex0++)
                    {
                        if (coordIndex0 < 9)
                        {
                            coordinates += team.qfeowSa7W[coordIndex0, 0] + "-";
                            coordinates += team.qfeowSa7W[coordIndex0, 1] + ",";
                        }
                        else
                        {
                            coordinates += team.qfeowSa7W[coordIndex0, 0] + "-";
                            coordinates += team.qfeowSa7W[coordIndex0, 1];
                        }
                    }
                    writer.WriteAttributeString("coordinates", coordinates);
                    writer.WriteAttributeString("roles", roles);
                    writer.WriteAttributeString("attack_arrows", attackArrows);
                    writer.WriteAttributeString("defence_arrows", defenceArrows);
                    // back_line and offside_trap are written with ToString, so their text is
                    // whatever the field type produces, such as "True" or "False" for a bool.
                    writer.WriteAttributeString("back_line", team.M5Es3isBM.ToString());
                    writer.WriteAttributeString("offside_trap", team.boUvfoDBE.ToString());
                    writer.WriteEndElement();
                    // formation_A repeats the formation_0 layout exactly but reads a different set
                    // of team fields. Any change to the format has to be made in all three
                    // formation blocks.
                    writer.WriteStartElement("formation_A");
                    // The accumulators are reset here, because otherwise formation_A's strings
                    // would start with formation_0's values.
                    coordinates = ""; roles = ""; attackArrows = ""; defenceArrows = "";
                    for (roleIndexA = 0; roleIndexA < 11; roleIndexA++)
                    {
                        if (roleIndexA < 10)
                        {
                            roles += team.LZwHRI1Cp[roleIndexA] + ",";
                            attackArrows += team.QdXRpeMdJ[roleIndexA] + ",";
                            defenceArrows += team.xeelndhEE[roleIndexA] + ",";
                        }
                        else
                        {
                            roles += team.LZwHRI1Cp[roleIndexA];
                            attackArrows += team.QdXRpeMdJ[roleIndexA];
                            defenceArrows += team.xeelndhEE[roleIndexA];
                        }
                    }
                    for (coordIndexA = 0; coordIndexA < 10; coordIndexA++)
                    {
                        if (coordIndexA < 9)
                        {
                            coordinates += team.LUOMOSy5C[coordIndexA, 0] + "-";
                            coordinates += team.LUOMOSy5C[coordIndexA, 1] + ",";
                        }
                        else
                        {
                            coordinates += team.LUOMOSy5C[coordIndexA, 0] + "-";
                            coordinates += team.LUOMOSy5C[coordIndexA, 1];
                        }
                    }
                    writer.WriteAttributeString("coordinates", coordinates);
                    writer.WriteAttributeString("roles", roles);
                    writer.WriteAttributeString("attack_arrows", attackArrows);
                    writer.WriteAttributeString("defence_arrows", defenceArrows);
                    writer.WriteAttributeString("back_line", team.UU6Y413i5.ToString());
                    writer.WriteAttributeString("offside_trap", team.xtwZXddZV.ToString());
                    writer.WriteEndElement();
                    // formation_B follows the same layout again, with its own fields and a fresh
                    // reset of the four strings.
                    writer.WriteStartElement("formation_B");
                    coordinates = ""; roles = ""; attackArrows = ""; defenceArrows = "";
                    for (roleIndexB = 0; roleIndexB < 11; roleIndexB++)
                    {
                        if (roleIndexB < 10)
                        {
                            roles += team.ke[roleIndexB] + ",";
                            attackArrows += team.t27h7Oe18[roleIndexB] + ",";
                            defenceArrows += team.uZ3xK9kbx[roleIndexB] + ",";
                        }
                        else
                        {
                            roles += team.ke[roleIndexB];
                            attackArrows += team.t27h7Oe18[roleIndexB];
                            defenceArrows += team.uZ3xK9kbx[roleIndexB];
                        }
                    }
                    for (coordIndexB = 0; coordIndexB < 10; coordIndexB++)
                    {
                        if (coordIndexB < 9)
                        {
                            coordinates += team.STSKmkH4T[coordIndexB, 0] + "-";
                            coordinates += team.STSKmkH4T[coordIndexB, 1] + ",";
                        }
                        else
                        {
                            coordinates += team.STSKmkH4T[coordIndexB, 0] + "-";
                            coordinates += team.STSKmkH4T[coordIndexB, 1];
                        }
                    }
                    writer.WriteAttributeString("coordinates", coordinates);
                    writer.WriteAttributeString("roles", roles);
                    writer.WriteAttributeString("attack_arrows", attackArrows);
                    writer.WriteAttributeString("defence_arrows", defenceArrows);
                    writer.WriteAttributeString("back_line", team.PumqFHOGd.ToString());
                    writer.WriteAttributeString("offside_trap", team.VlZNPVWGZ.ToString());
                    writer.WriteEndElement();
                    // The "executors" element holds seven scalar settings as attributes. Each is
                    // converted with ToString, and the element has no child content.
                    writer.WriteStartElement("executors");
                    writer.WriteAttributeString("fk2", team.t4cWe3779.ToString());
                    writer.WriteAttributeString("long_fk", team.pifE94FIB.ToString());
                    writer.WriteAttributeString("penalty_kicker", team.xHud3HPIp.ToString());
                    writer.WriteAttributeString("corner_left", team.kd.ToString());
                    writer.WriteAttributeString("corner_right", team.eUKSNb2Fo.ToString());
                    writer.WriteAttributeString("short_fk", team.io7g7bErd.ToString());
                    writer.WriteAttributeString("captain", team.IGL0RWFKj.ToString());
                    writer.WriteEndElement();
                    // "other" starts with three scalar attributes and then two comma-joined lists
                    // built in the same way as the colours. The lists are built in one order but
                    // written in the other: go_up_players comes before formations_abxy.
                    writer.WriteStartElement("other");
                    writer.WriteAttributeString("match_ad_level", team.kh.ToString());
                    writer.WriteAttributeString("cb_overlap", team.KfMUVjhFS.ToString());
                    writer.WriteAttributeString("gameplan_control", team.uLsBmRV17.ToString());
                    formationsAbxy = "";
                    for (formationIndex = 0; formationIndex < team.IRvur7Npr.Length; formationIndex++)
                    {
                        if (formationIndex < team.IRvur7Npr.Length - 1)
                        {
                            formationsAbxy += team.IRvur7Npr[formationIndex].ToString() + ",";
                        }
                        else
                        {
                            formationsAbxy += team.IRvur7Npr[formationIndex].ToString();
                        }
                    }
                    goUpPlayers = "";
                    // kg is joined in the same way, so a one-element array gives just that value
                    // and an empty array gives an empty attribute.
                    for (goUpIndex = 0; goUpIndex < team.kg.Length; goUpIndex++)
                    {
                        if (goUpIndex < team.kg.Length - 1)
                        {
                            goUpPlayers += team.kg[goUpIndex].ToString() + ",";
                        }
                        else
                        {
                            goUpPlayers += team.kg[goUpIndex].ToString();
                        }
                    }
                    writer.WriteAttributeString("go_up_players", goUpPlayers);
                    writer.WriteAttributeString("formations_abxy", formationsAbxy);
                    // The first WriteEndElement closes "other" and the second closes "team". They
                    // must stay in this order to match the open elements.
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                    writer.WriteEndDocument();
                    // Close flushes the writer and closes the underlying StreamWriter. Until then,
                    // part of the XML may still be buffered and missing from the file.
                    writer.Close();
                    // The confirmation appears only after every file was written and the XML
                    // stream was closed. It shows the team name as stored, not the normalized file
                    // name.
                    MessageBox.Show("Team " + team.sLj5tXo3l + " succesfully exported");
                }
            }
            catch (Exception ex)
            {
                // Only the exception message is shown. The writer variable is local to the try
                // block, so it cannot be closed here.
                MessageBox.Show(ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
