/*
 * Exports every loaded team to a delimited text file chosen through a save dialog. The handler
 * builds one header row from the first team's array sizes, then one row per team in the same
 * column order. That order is: identity fields, player name and number pairs, set-piece takers,
 * the three preset formations with positions, roles and arrows, player order, per-formation cards
 * and team-style values, names in each language, and tactical assistance and tactics values. Rows
 * are collected in memory and written in one call; a loading form and wait cursor cover the work.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Contracts;
using editor.Forms;
using editor.Data;

namespace editor
{
	public partial class MainWindow : MyIcconedForm, IHelpLinkProvider
	{
				/// <summary>
				/// Event handler whose whole export runs synchronously on the UI thread, from the
				/// dialog to the file write.
				/// </summary>
				void ExportTeamsToCsv(object sender, EventArgs e)
				{
					// The dialog opens at the path remembered from the previous export, if any.
					CsvSaveDialog.FileName = Cesta_k_CSV;
					CsvSaveDialog.Title = "Enter name of CSV file ...";
					CsvSaveDialog.Filter = CurrentEdition + " CSV file|*.csv|All files (*.*)|*.*";
					if (CsvSaveDialog.ShowDialog(this) == DialogResult.OK)
					{
						// The chosen path is kept so that the next export's dialog starts at this
						// file.
						Cesta_k_CSV = CsvSaveDialog.FileName;
						this.Cursor = Cursors.WaitCursor;
						nahravani loadingForm = new nahravani(this);
						loadingForm.Owner = this;
						loadingForm.Show();
						// Lets the loading form paint before the long synchronous work blocks the
						// message loop.
						Application.DoEvents();
						
						// Only the first character of the settings combo box text is used, so an
						// entry such as ";;" separates with ";". The same character is later
						// trimmed from the ends of joined strings.
						char delimiter = comboBox_Setting_CSVoddelovac.Text[0];
						ArrayList lines = new ArrayList();
						// The header starts with five fixed columns, each followed by the
						// separator. Further header columns are appended only when at least one
						// team exists.
						lines.Add(
							"TEAMNAME" + delimiter + "SHORTNAME" + delimiter + "STADIUM" + delimiter + "CHANTS SLOT" + delimiter + "FLAG SLOT" + delimiter
						);
						// Everything from here through the file write sits inside this check. With
						// no teams loaded no file is written and no status is shown, though the
						// loading form is still closed.
						if (_ListOfTeams.Count > 0)
						{
							// Column counts come from the first team. For example, three shirt
							// numbers give PL.NAME 1, NR 1, PL.NAME 2, NR 2, PL.NAME 3, NR 3. Each
							// row writes its own poradiHracu length of pairs, so columns line up
							// only while those lengths match across teams.
							for (int i = 0; i < _ListOfTeams[0].cislaNaDresech.Length; i++)
							{
								lines[0] = lines[0] + "PL.NAME " + (i + 1) + delimiter;
								lines[0] = lines[0] + "NR " + (i + 1) + delimiter;
							}
							lines[0] = lines[0] + "LONG FK" + delimiter + "SHORT FK" + delimiter + "FK2" + delimiter + "CORNER L" +
											delimiter + "CORNER R" + delimiter + "PENALTY" + delimiter + "CAPTAIN" + delimiter + "CB OVERLAP" +
											delimiter + "GO UP 1" + delimiter + "GO UP 2" + delimiter + "GO UP 3" + delimiter;

							// The formation blocks are named F0, FA and FB. The row code fills
							// them from PresetTactics1, PresetTactics2 and PresetTactics3 in that
							// order, with eleven columns per field.
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "F0 PL" + (i + 1) + " X/Y" + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "F0 ROLE PL" + (i + 1) + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "F0 ATTACK PL" + (i + 1) + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "F0 DEFENCE PL" + (i + 1) + delimiter;

							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FA PL" + (i + 1) + " X/Y" + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FA ROLE PL" + (i + 1) + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FA ATTACK PL" + (i + 1) + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FA DEFENCE PL" + (i + 1) + delimiter;

							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FB PL" + (i + 1) + " X/Y" + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FB ROLE PL" + (i + 1) + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FB ATTACK PL" + (i + 1) + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FB DEFENCE PL" + (i + 1) + delimiter;

							// One ORD column per entry of the first team's poradiHracu, matching
							// the playerOrder block in each row.
							for (int i = 0; i < _ListOfTeams[0].poradiHracu.Length; i++)
								lines[0] = lines[0] + "ORD " + (i + 1) + delimiter;

							// Each formation's header has eleven card columns followed by eight
							// team-style columns. This mirrors the row, which writes the card list
							// and then PlayerSupport through DefensiveStrategy.
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "F0 AD CARD" + (i + 1) + delimiter;
							lines[0] = lines[0] + "F0 TS PLAYER SUPP" + delimiter;
							lines[0] = lines[0] + "F0 TS SUPP RANGE" + delimiter;
							lines[0] = lines[0] + "F0 TS POS SWITCH" + delimiter;
							lines[0] = lines[0] + "F0 TS ATT STYLE" + delimiter;
							lines[0] = lines[0] + "F0 TS PRESSING" + delimiter;
							lines[0] = lines[0] + "F0 TS DEF LINE" + delimiter;
							lines[0] = lines[0] + "F0 TS COMPACTNESS" + delimiter;
							lines[0] = lines[0] + "F0 TS DEF STRATEGY" + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FA AD CARD" + (i + 1) + delimiter;
							lines[0] = lines[0] + "FA TS PLAYER SUPP" + delimiter;
							lines[0] = lines[0] + "FA TS SUPP RANGE" + delimiter;
							lines[0] = lines[0] + "FA TS POS SWITCH" + delimiter;
							lines[0] = lines[0] + "FA TS ATT STYLE" + delimiter;
							lines[0] = lines[0] + "FA TS PRESSING" + delimiter;
							lines[0] = lines[0] + "FA TS DEF LINE" + delimiter;
							lines[0] = lines[0] + "FA TS COMPACTNESS" + delimiter;
							lines[0] = lines[0] + "FA TS DEF STRATEGY" + delimiter;
							for (int i = 0; i < 11; i++)
								lines[0] = lines[0] + "FB AD CARD" + (i + 1) + delimiter;
							lines[0] = lines[0] + "FB TS PLAYER SUPP" + delimiter;
							lines[0] = lines[0] + "FB TS SUPP RANGE" + delimiter;
							lines[0] = lines[0] + "FB TS POS SWITCH" + delimiter;
							lines[0] = lines[0] + "FB TS ATT STYLE" + delimiter;
							lines[0] = lines[0] + "FB TS PRESSING" + delimiter;
							lines[0] = lines[0] + "FB TS DEF LINE" + delimiter;
							lines[0] = lines[0] + "FB TS COMPACTNESS" + delimiter;
							lines[0] = lines[0] + "FB TS DEF STRATEGY" + delimiter;
							// One header column per entry in the first team's Names array; the row
							// loop near the end uses that same first-team length.
							for (int i = 0; i < _ListOfTeams[0].Names.Length; i++)
								lines[0] = lines[0] + "TEAMNAME " + (i + 1) + delimiter;
							lines[0] = lines[0] + "TACTICAL ASSISTANCE 1" + delimiter;
							lines[0] = lines[0] + "TACTICAL ASSISTANCE 2" + delimiter;
							lines[0] = lines[0] + "TACTICAL ASSISTANCE 3" + delimiter;
							lines[0] = lines[0] + "P.TACTICS 1" + delimiter;
							lines[0] = lines[0] + "P.TACTICS 2" + delimiter;
							lines[0] = lines[0] + "P.TACTICS 3" + delimiter;
							// Every header fragment ends with the separator, so the single
							// trailing one is removed here. ToString is needed because ArrayList
							// elements are typed as object.
							lines[0] = lines[0].ToString().TrimEnd(delimiter);
						// Reused for every team to collect its language names, and emptied with
						// Length = 0 after each row is added.
						StringBuilder sb = new StringBuilder(500);
						for (int teamIndex = 0; teamIndex < _ListOfTeams.Count; teamIndex++)
						{
							// The row's first TEAMNAME column takes the name at index
							// Nastaveni._CFG_zvolenyJazyk. All names appear again near the end of
							// the row.
							TeamPES team = _ListOfTeams[teamIndex];
							string playerColumns = "";
								// Builds name and number pairs per slot, each ending in a
								// separator so the next block can be appended directly. The name
								// is looked up from the player ID in seznamHracuArray2.
								for (int c = 0; c < team.poradiHracu.Length; c++)
								{
									playerColumns =
										playerColumns +
										vyhledejHraceDleIDaVratJmenoNaDresu(team.seznamHracuArray2[c]) +
										delimiter +
										team.cislaNaDresech[c] +
										delimiter;
								}
							// Each position block starts with a "-" placeholder and then ten
							// coordinates, giving eleven columns to match the header's eleven X/Y
							// columns. A point with X 12 and Y 40 is written as "12x40".
							string f0 = "-" + delimiter;
							string fa = "-" + delimiter;
							string fb = "-" + delimiter;
							string
								TsF0Role = "",
								TsF0Atts = "",
								TsF0Defs = "";
							string
								TsFaRole = "",
								TsFaAtts = "",
								TsFaDefs = "";
							string
								TsFbRole = "",
								TsFbAtts = "",
								TsFbDefs = "";

							for (int i = 0; i < 10; i++)
							{
								f0 = f0 + team.PresetTactics.PresetTactics1.Souradnice[i].X + "x" + team.PresetTactics.PresetTactics1.Souradnice[i].Y + delimiter;
								fa = fa + team.PresetTactics.PresetTactics2.Souradnice[i].X + "x" + team.PresetTactics.PresetTactics2.Souradnice[i].Y + delimiter;
								fb = fb + team.PresetTactics.PresetTactics3.Souradnice[i].X + "x" + team.PresetTactics.PresetTactics3.Souradnice[i].Y + delimiter;
							}

							// Role, attack and defence values for all three formations are
							// gathered in one pass over eleven slots, with each value followed by
							// the separator.
							for (int i = 0; i < 11; i++)
							{
								TsF0Atts = TsF0Atts + team.PresetTactics.PresetTactics1.SipkyAttack[i] + delimiter;
								TsF0Defs = TsF0Defs + team.PresetTactics.PresetTactics1.SipkyDeffence[i] + delimiter;
								TsF0Role = TsF0Role + team.PresetTactics.PresetTactics1.RoleNaHristi[i] + delimiter;
								TsFaAtts = TsFaAtts + team.PresetTactics.PresetTactics2.SipkyAttack[i] + delimiter;
								TsFaDefs = TsFaDefs + team.PresetTactics.PresetTactics2.SipkyDeffence[i] + delimiter;
								TsFaRole = TsFaRole + team.PresetTactics.PresetTactics2.RoleNaHristi[i] + delimiter;
								TsFbAtts = TsFbAtts + team.PresetTactics.PresetTactics3.SipkyAttack[i] + delimiter;
								TsFbDefs = TsFbDefs + team.PresetTactics.PresetTactics3.SipkyDeffence[i] + delimiter;
								TsFbRole = TsFbRole + team.PresetTactics.PresetTactics3.RoleNaHristi[i] + delimiter;
							}
							string playerOrder = "";
								// Player order values are written in array order, one per ORD
								// header column.
								for (int i = 0; i < team.poradiHracu.Length; i++)
									playerOrder = playerOrder + team.poradiHracu[i] + delimiter;
							string
								TsF0CardsForTactics = "",
								TsFaCardsForTactics = "",
								TsFbCardsForTactics = "";
								// The count comes from PresetTactics1's card list and is used to
								// index all three formations' lists.
								for (int i = 0; i < team.PresetTactics.PresetTactics1.IndexKarty_AttackDefence.Count; i++)
								{
									TsF0CardsForTactics = TsF0CardsForTactics + team.PresetTactics.PresetTactics1.IndexKarty_AttackDefence[i] + delimiter;
									TsFaCardsForTactics = TsFaCardsForTactics + team.PresetTactics.PresetTactics2.IndexKarty_AttackDefence[i] + delimiter;
									TsFbCardsForTactics = TsFbCardsForTactics + team.PresetTactics.PresetTactics3.IndexKarty_AttackDefence[i] + delimiter;
								}
							// These four strings lose their trailing separator because the row
							// expression adds one after each of them. The per-slot block strings
							// above keep theirs.
							playerOrder = playerOrder.TrimEnd(delimiter);
							TsF0CardsForTactics = TsF0CardsForTactics.TrimEnd(delimiter);
							TsFaCardsForTactics = TsFaCardsForTactics.TrimEnd(delimiter);
							TsFbCardsForTactics = TsFbCardsForTactics.TrimEnd(delimiter);
							// The loop bound is the first team's Names length, while the values
							// come from this team, in the order of the TEAMNAME header columns.
							for (int i = 0; i < _ListOfTeams[0].Names.Length; i++)
								sb.Append(team.Names[i] + delimiter);
							// Drops the separator after the last name, because the row adds its
							// own after sb.
							sb.Length = sb.Length - 1;
							//region
							lines.Add
							(
								team.Names[Nastaveni._CFG_zvolenyJazyk] + delimiter +
								team.Shortname + delimiter +
								team.HomeStadiumID + delimiter +
								team.ChantsID + delimiter +
								team.FlagID + delimiter +
								playerColumns +
								team.longFK + delimiter +
								team.shortFK + delimiter +
								team.secondFreeKick + delimiter +
								team.rohLevy + delimiter +
								team.rohPravy + delimiter +
								team.penalty + delimiter +
								team.kapitan + delimiter +
								team.cbOverlap + delimiter +
								team.goUpPlayers[0] + delimiter +
								team.goUpPlayers[1] + delimiter +
								team.goUpPlayers[2] + delimiter +
								f0 +
								TsF0Role +
								TsF0Atts +
								TsF0Defs +
								fa +
								TsFaRole +
								TsFaAtts +
								TsFaDefs +
								fb +
								TsFbRole +
								TsFbAtts +
								TsFbDefs +
								playerOrder + delimiter +
								TsF0CardsForTactics + delimiter +
									team.PresetTactics.PresetTactics1.PlayerSupport + delimiter +
									team.PresetTactics.PresetTactics1.SupportRange + delimiter +
									team.PresetTactics.PresetTactics1.PositionSwitch + delimiter +
									team.PresetTactics.PresetTactics1.AttackingStyle + delimiter +
									team.PresetTactics.PresetTactics1.Pressing + delimiter +
									team.PresetTactics.PresetTactics1.DefensiveLine + delimiter +
									team.PresetTactics.PresetTactics1.Compactness + delimiter +
									team.PresetTactics.PresetTactics1.DefensiveStrategy + delimiter +
								TsFaCardsForTactics + delimiter +
									team.PresetTactics.PresetTactics2.PlayerSupport + delimiter +
									team.PresetTactics.PresetTactics2.SupportRange + delimiter +
									team.PresetTactics.PresetTactics2.PositionSwitch + delimiter +
									team.PresetTactics.PresetTactics2.AttackingStyle + delimiter +
									team.PresetTactics.PresetTactics2.Pressing + delimiter +
									team.PresetTactics.PresetTactics2.DefensiveLine + delimiter +
									team.PresetTactics.PresetTactics2.Compactness + delimiter +
									team.PresetTactics.PresetTactics2.DefensiveStrategy + delimiter +
								TsFbCardsForTactics + delimiter +
									team.PresetTactics.PresetTactics3.PlayerSupport + delimiter +
									team.PresetTactics.PresetTactics3.SupportRange + delimiter +
									team.PresetTactics.PresetTactics3.PositionSwitch + delimiter +
									team.PresetTactics.PresetTactics3.AttackingStyle + delimiter +
									team.PresetTactics.PresetTactics3.Pressing + delimiter +
									team.PresetTactics.PresetTactics3.DefensiveLine + delimiter +
									team.PresetTactics.PresetTactics3.Compactness + delimiter +
									team.PresetTactics.PresetTactics3.DefensiveStrategy + delimiter +
								sb.ToString() + delimiter +
								team.TacticalAssistance[0] + delimiter +
								team.TacticalAssistance[1] + delimiter +
								team.TacticalAssistance[2] + delimiter +
								team.PresetTactics.PresetTactics1.Tactics + delimiter +
								team.PresetTactics.PresetTactics2.Tactics + delimiter +
								team.PresetTactics.PresetTactics3.Tactics
							);
							//endregion
							sb.Length = 0;
						}
						// WriteAllLines takes a string array, so the ArrayList rows, header first,
						// are copied into one.
						string[] array = new string[lines.Count];
						for (int c = 0; c < lines.Count; c++)
						{
							array[c] = lines[c].ToString();
						}
						try
						{
							// Writes with the encoding from Nastaveni.kodovaniSouboru to the path
							// chosen in the dialog.
							System.IO.File.WriteAllLines(CsvSaveDialog.FileName, array, Nastaveni.kodovaniSouboru);
							// The header is row zero, so the team count is one less than the row
							// count. Two teams give three lines and "2 team(s) saved ...".
							textBox_InfoLabelVMenu.Text = (lines.Count - 1) + " team(s) saved ...";
						}
						catch (Exception ex)
						{
							// A failed write is logged under this method's name and its message is
							// shown to the user.
							LOG.Exception(ex, MethodBase.GetCurrentMethod().Name);
							MessageBox.Show(ex.Message);
						}
						}
						// Reached whether or not the write failed, so the loading form is removed
						// and the cursor restored in both cases.
						loadingForm.Close();
						this.Cursor = Cursors.Default;
					}
				}
	}
}
