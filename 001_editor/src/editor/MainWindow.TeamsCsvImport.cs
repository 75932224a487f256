/*
 * Loads team data from a delimited text file into a staging list, then copies chosen parts of it
 * onto the editor's own teams. LoadCsvClick replaces _ListOfPES6Teams with one TeamPES for each
 * data row that has exactly 305 fields, reading every column by its fixed position. It then sets
 * the range spinners and enables or disables the import controls according to how many teams were
 * staged. ImportTeamsClick pairs staged and editor teams by list index inside the spinner range
 * and copies only the groups whose checkboxes are ticked. Both handlers share _ListOfPES6Teams,
 * _ListOfTeams, the two range spinners and the status text box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

using editor.Data;
using editor;
using EditorContracts;

namespace editor
{
	public partial class  MainWindow : Form, IHelpLinked
	{
		/// <summary>
		/// Runs the whole load on the UI thread: pick a file, clear the staging list, parse row by
		/// row, then set the import controls from the resulting count.
		/// </summary>
		void LoadCsvClick(object sender, EventArgs e)
		{
			// The dialog opens at the last file chosen, because Cesta_k_CSV is written back after
			// a confirmed choice.
			csvFileDialog.FileName = Cesta_k_CSV;
			csvFileDialog.Title = "Select CSV File ...";
			csvFileDialog.Filter = "PES6-2011 CSV file|*.csv|All files|*.*";
			
			// On cancel nothing inside this block runs, so the staging list from an earlier load
			// stays as it was and the control setup below reflects that count.
			if (csvFileDialog.ShowDialog() == DialogResult.OK)
			{
				Cesta_k_CSV = csvFileDialog.FileName;
				
				// Clearing happens only after the user confirms a file, so each successful open
				// starts from an empty staging list rather than appending to the last one.
				_ListOfPES6Teams.RemoveRange(0, _ListOfPES6Teams.Count);
				
				this.Cursor = Cursors.WaitCursor;
				
				/* zobrazim okno s textboxem */
				nahravani Frm = new nahravani(this);
				// Setting Owner keeps the progress window above the main window while it is shown.
				Frm.Owner = this;
				// Text[0] is read before the try block, so an empty separator box raises
				// IndexOutOfRangeException here, outside the catch below.
				char oddelovac = comboBox_Setting_CSVoddelovac.Text[0];
				try
				{
					/* zjistim jaky je oddelovac sloupce a priradim jej do promenne 'oddelovac' */
					ROCNIK_DECODER_CSV_ComboOddelovacSEM(Cesta_k_CSV, Nastaveni.kodovaniSouboru, ref oddelovac);
					
					// Application.DoEvents lets the progress window paint before the synchronous
					// read below keeps the UI thread busy until the file is done.
					Frm.Show();
					Application.DoEvents();
					
					// The using block disposes the reader even when a parse error jumps to the
					// catch.
					using (StreamReader oDataFilePES6Teams = new StreamReader(Cesta_k_CSV, Nastaveni.kodovaniSouboru))
					{
						while (!oDataFilePES6Teams.EndOfStream)
						{
							string sRadek_PESTeams = oDataFilePES6Teams.ReadLine();
							// Each line is split on the first character of the separator box as it
							// reads now, while the header check below builds its text from
							// oddelovac.
							string[] arrArea_PESTeams = sRadek_PESTeams.Split(new char[] { (comboBox_Setting_CSVoddelovac.Text[0]) });
							
							// A line counts as data only when it differs from the full expected
							// header and has exactly 305 fields; any other line is skipped without
							// a message. The 305 add up as 5 team fields, 64 player name/number
							// columns, 7 set-piece and captain fields, 4 FORM, 1 CB OVERLAP, 3 GO
							// UP, 132 for three formations of 11 coordinates, roles, attack and
							// defence, 32 ORD and 3 × 19 card and style fields.
							if (sRadek_PESTeams != "TEAMNAME" + oddelovac + "SHORTNAME" + oddelovac + "STADIUM" + oddelovac + "CHANTS SLOT" + oddelovac + "FLAG SLOT" + oddelovac +
							    "PL.NAME 1" + oddelovac + "NR 1" + oddelovac + "PL.NAME 2" + oddelovac + "NR 2" + oddelovac + "PL.NAME 3" + oddelovac + "NR 3" + oddelovac +
							    "PL.NAME 4" + oddelovac + "NR 4" + oddelovac + "PL.NAME 5" + oddelovac + "NR 5" + oddelovac + "PL.NAME 6" + oddelovac + "NR 6" + oddelovac +
							    "PL.NAME 7" + oddelovac + "NR 7" + oddelovac + "PL.NAME 8" + oddelovac + "NR 8" + oddelovac + "PL.NAME 9" + oddelovac + "NR 9" + oddelovac +
							    "PL.NAME 10" + oddelovac + "NR 10" + oddelovac + "PL.NAME 11" + oddelovac + "NR 11" + oddelovac + "PL.NAME 12" + oddelovac + "NR 12" + oddelovac +
							    "PL.NAME 13" + oddelovac + "NR 13" + oddelovac + "PL.NAME 14" + oddelovac + "NR 14" + oddelovac + "PL.NAME 15" + oddelovac + "NR 15" + oddelovac +
							    "PL.NAME 16" + oddelovac + "NR 16" + oddelovac + "PL.NAME 17" + oddelovac + "NR 17" + oddelovac + "PL.NAME 18" + oddelovac + "NR 18" + oddelovac +
							    "PL.NAME 19" + oddelovac + "NR 19" + oddelovac + "PL.NAME 20" + oddelovac + "NR 20" + oddelovac + "PL.NAME 21" + oddelovac + "NR 21" + oddelovac +
							    "PL.NAME 22" + oddelovac + "NR 22" + oddelovac + "PL.NAME 23" + oddelovac + "NR 23" + oddelovac + "PL.NAME 24" + oddelovac + "NR 24" + oddelovac +
							    "PL.NAME 25" + oddelovac + "NR 25" + oddelovac + "PL.NAME 26" + oddelovac + "NR 26" + oddelovac + "PL.NAME 27" + oddelovac + "NR 27" + oddelovac +
							    "PL.NAME 28" + oddelovac + "NR 28" + oddelovac + "PL.NAME 29" + oddelovac + "NR 29" + oddelovac + "PL.NAME 30" + oddelovac + "NR 30" + oddelovac +
							    "PL.NAME 31" + oddelovac + "NR 31" + oddelovac + "PL.NAME 32" + oddelovac + "NR 32" + oddelovac + "LONG FK" + oddelovac + "SHORT FK" + oddelovac + "FK2" + oddelovac +
							    "CORNER L" + oddelovac + "CORNER R" + oddelovac + "PENALTY" + oddelovac + "CAPTAIN" + oddelovac + "FORM A" + oddelovac + "FORM B" + oddelovac + "FORM X" + oddelovac +
							    "FORM Y" + oddelovac + "CB OVERLAP" + oddelovac + "GO UP 1" + oddelovac + "GO UP 2" + oddelovac + "GO UP 3" + oddelovac + "F0 PL1 X/Y" + oddelovac + "F0 PL2 X/Y" + oddelovac + "F0 PL3 X/Y" + oddelovac + "F0 PL4 X/Y" + oddelovac +
							    "F0 PL5 X/Y" + oddelovac + "F0 PL6 X/Y" + oddelovac + "F0 PL7 X/Y" + oddelovac + "F0 PL8 X/Y" + oddelovac + "F0 PL9 X/Y" + oddelovac + "F0 PL10 X/Y" + oddelovac + "F0 PL11 X/Y" + oddelovac +
							    "F0 ROLE PL1" + oddelovac + "F0 ROLE PL2" + oddelovac + "F0 ROLE PL3" + oddelovac + "F0 ROLE PL4" + oddelovac + "F0 ROLE PL5" + oddelovac + "F0 ROLE PL6" + oddelovac + "F0 ROLE PL7" + oddelovac + "F0 ROLE PL8" + oddelovac + "F0 ROLE PL9" + oddelovac + "F0 ROLE PL10" + oddelovac + "F0 ROLE PL11" + oddelovac +
							    "F0 ATTACK PL1" + oddelovac + "F0 ATTACK PL2" + oddelovac + "F0 ATTACK PL3" + oddelovac + "F0 ATTACK PL4" + oddelovac + "F0 ATTACK PL5" + oddelovac + "F0 ATTACK PL6" + oddelovac + "F0 ATTACK PL7" + oddelovac + "F0 ATTACK PL8" + oddelovac +
							    "F0 ATTACK PL9" + oddelovac + "F0 ATTACK PL10" + oddelovac + "F0 ATTACK PL11" + oddelovac + "F0 DEFENCE PL1" + oddelovac + "F0 DEFENCE PL2" + oddelovac + "F0 DEFENCE PL3" + oddelovac + "F0 DEFENCE PL4" + oddelovac + "F0 DEFENCE PL5" + oddelovac + "F0 DEFENCE PL6" + oddelovac +
							    "F0 DEFENCE PL7" + oddelovac + "F0 DEFENCE PL8" + oddelovac + "F0 DEFENCE PL9" + oddelovac + "F0 DEFENCE PL10" + oddelovac + "F0 DEFENCE PL11" + oddelovac +
							    "FA PL1 X/Y" + oddelovac + "FA PL2 X/Y" + oddelovac + "FA PL3 X/Y" + oddelovac + "FA PL4 X/Y" + oddelovac + "FA PL5 X/Y" + oddelovac + "FA PL6 X/Y" + oddelovac + "FA PL7 X/Y" + oddelovac +
							    "FA PL8 X/Y" + oddelovac + "FA PL9 X/Y" + oddelovac + "FA PL10 X/Y" + oddelovac + "FA PL11 X/Y" + oddelovac + "FA ROLE PL1" + oddelovac + "FA ROLE PL2" + oddelovac + "FA ROLE PL3" + oddelovac + "FA ROLE PL4" + oddelovac + "FA ROLE PL5" + oddelovac + "FA ROLE PL6" + oddelovac + "FA ROLE PL7" + oddelovac + "FA ROLE PL8" + oddelovac +
							    "FA ROLE PL9" + oddelovac + "FA ROLE PL10" + oddelovac + "FA ROLE PL11" + oddelovac + "FA ATTACK PL1" + oddelovac + "FA ATTACK PL2" + oddelovac + "FA ATTACK PL3" + oddelovac + "FA ATTACK PL4" + oddelovac + "FA ATTACK PL5" + oddelovac + "FA ATTACK PL6" + oddelovac + "FA ATTACK PL7" + oddelovac + "FA ATTACK PL8" + oddelovac + "FA ATTACK PL9" + oddelovac +
							    "FA ATTACK PL10" + oddelovac + "FA ATTACK PL11" + oddelovac + "FA DEFENCE PL1" + oddelovac + "FA DEFENCE PL2" + oddelovac + "FA DEFENCE PL3" + oddelovac + "FA DEFENCE PL4" + oddelovac + "FA DEFENCE PL5" + oddelovac + "FA DEFENCE PL6" + oddelovac +
							    "FA DEFENCE PL7" + oddelovac + "FA DEFENCE PL8" + oddelovac + "FA DEFENCE PL9" + oddelovac + "FA DEFENCE PL10" + oddelovac + "FA DEFENCE PL11" + oddelovac +
							    "FB PL1 X/Y" + oddelovac + "FB PL2 X/Y" + oddelovac + "FB PL3 X/Y" + oddelovac + "FB PL4 X/Y" + oddelovac + "FB PL5 X/Y" + oddelovac + "FB PL6 X/Y" + oddelovac + "FB PL7 X/Y" + oddelovac + "FB PL8 X/Y" + oddelovac + "FB PL9 X/Y" + oddelovac +
							    "FB PL10 X/Y" + oddelovac + "FB PL11 X/Y" + oddelovac + "FB ROLE PL1" + oddelovac + "FB ROLE PL2" + oddelovac + "FB ROLE PL3" + oddelovac + "FB ROLE PL4" + oddelovac + "FB ROLE PL5" + oddelovac + "FB ROLE PL6" + oddelovac + "FB ROLE PL7" + oddelovac + "FB ROLE PL8" + oddelovac + "FB ROLE PL9" + oddelovac +
							    "FB ROLE PL10" + oddelovac + "FB ROLE PL11" + oddelovac + "FB ATTACK PL1" + oddelovac + "FB ATTACK PL2" + oddelovac + "FB ATTACK PL3" + oddelovac + "FB ATTACK PL4" + oddelovac + "FB ATTACK PL5" + oddelovac + "FB ATTACK PL6" + oddelovac + "FB ATTACK PL7" + oddelovac + "FB ATTACK PL8" + oddelovac + "FB ATTACK PL9" + oddelovac +
							    "FB ATTACK PL10" + oddelovac + "FB ATTACK PL11" + oddelovac + "FB DEFENCE PL1" + oddelovac + "FB DEFENCE PL2" + oddelovac + "FB DEFENCE PL3" + oddelovac + "FB DEFENCE PL4" + oddelovac + "FB DEFENCE PL5" + oddelovac + "FB DEFENCE PL6" + oddelovac +
							    "FB DEFENCE PL7" + oddelovac + "FB DEFENCE PL8" + oddelovac + "FB DEFENCE PL9" + oddelovac + "FB DEFENCE PL10" + oddelovac + "FB DEFENCE PL11" + oddelovac +
							    "ORD 1" + oddelovac + "ORD 2" + oddelovac + "ORD 3" + oddelovac + "ORD 4" + oddelovac + "ORD 5" + oddelovac + "ORD 6" + oddelovac + "ORD 7" + oddelovac + "ORD 8" + oddelovac + "ORD 9" + oddelovac +
							    "ORD 10" + oddelovac + "ORD 11" + oddelovac + "ORD 12" + oddelovac + "ORD 13" + oddelovac + "ORD 14" + oddelovac + "ORD 15" + oddelovac + "ORD 16" + oddelovac + "ORD 17" + oddelovac + "ORD 18" + oddelovac + "ORD 19" + oddelovac +
							    "ORD 20" + oddelovac + "ORD 21" + oddelovac + "ORD 22" + oddelovac + "ORD 23" + oddelovac + "ORD 24" + oddelovac + "ORD 25" + oddelovac + "ORD 26" + oddelovac + "ORD 27" + oddelovac + "ORD 28" + oddelovac + "ORD 29" + oddelovac +
							    "ORD 30" + oddelovac + "ORD 31" + oddelovac + "ORD 32" + oddelovac + "F0 AD CARD1" + oddelovac + "F0 AD CARD2" + oddelovac + "F0 AD CARD3" + oddelovac + "F0 AD CARD4" + oddelovac + "F0 AD CARD5" + oddelovac + "F0 AD CARD6" + oddelovac + "F0 AD CARD7" + oddelovac + "F0 AD CARD8" + oddelovac + "F0 AD CARD9" + oddelovac +
							    "F0 AD CARD10" + oddelovac + "F0 AD CARD11" + oddelovac + "F0 TS PLAYER SUPP" + oddelovac + "F0 TS SUPP RANGE" + oddelovac + "F0 TS POS SWITCH" + oddelovac + "F0 TS ATT STYLE" + oddelovac + "F0 TS PRESSING" + oddelovac + "F0 TS DEF LINE" + oddelovac + "F0 TS COMPACTNESS" + oddelovac + "F0 TS DEF STRATEGY" + oddelovac +
							    "FA AD CARD1" + oddelovac + "FA AD CARD2" + oddelovac + "FA AD CARD3" + oddelovac + "FA AD CARD4" + oddelovac + "FA AD CARD5" + oddelovac + "FA AD CARD6" + oddelovac + "FA AD CARD7" + oddelovac + "FA AD CARD8" + oddelovac + "FA AD CARD9" + oddelovac + "FA AD CARD10" + oddelovac +
							    "FA AD CARD11" + oddelovac + "FA TS PLAYER SUPP" + oddelovac + "FA TS SUPP RANGE" + oddelovac + "FA TS POS SWITCH" + oddelovac + "FA TS ATT STYLE" + oddelovac + "FA TS PRESSING" + oddelovac + "FA TS DEF LINE" + oddelovac + "FA TS COMPACTNESS" + oddelovac + "FA TS DEF STRATEGY" + oddelovac +
							    "FB AD CARD1" + oddelovac + "FB AD CARD2" + oddelovac + "FB AD CARD3" + oddelovac + "FB AD CARD4" + oddelovac + "FB AD CARD5" + oddelovac + "FB AD CARD6" + oddelovac + "FB AD CARD7" + oddelovac + "FB AD CARD8" + oddelovac + "FB AD CARD9" + oddelovac + "FB AD CARD10" + oddelovac + 								"FB AD CARD11" + oddelovac + "FB TS PLAYER SUPP" + oddelovac + "FB TS SUPP RANGE" + oddelovac + "FB TS POS SWITCH" + oddelovac + "FB TS ATT STYLE" + oddelovac + "FB TS PRESSING" + oddelovac + "FB TS DEF LINE" + oddelovac + "FB TS COMPACTNESS" + oddelovac + "FB TS DEF STRATEGY"

							    &&
							    arrArea_PESTeams.Length == 305)
							{
								/* vytvorim si novy objekt ve kterem ulozim data o pese */
								TeamPES tTeam = new TeamPES();
								/* ted idem pryc a na velke nacitani :-D */
								tTeam.Names = new string[18];
								// All 18 name slots receive the same team name from field 0; the
								// array size is fixed here, not taken from the file.
								for (int i = 0; i < tTeam.Names.Length; i++)
									tTeam.Names[i] = arrArea_PESTeams[0];
								tTeam.Shortname = arrArea_PESTeams[1];
								// Convert.ToInt32 throws FormatException on text that is not a
								// whole number, which ends the whole load in the catch; teams
								// already added to the list stay there.
								tTeam.HomeStadiumID = Convert.ToInt32(arrArea_PESTeams[2]);
								tTeam.ChantsID = Convert.ToInt32(arrArea_PESTeams[3]);
								// The next loop reads only the NR columns, at 6 + 2i: i = 0 gives
								// field 6 (NR 1) and i = 31 gives field 68 (NR 32); the PL.NAME
								// columns between them are not read. Its length comes from
								// _ListOfTeams[0], so the editor list must hold at least one team
								// or that access throws.
								tTeam.FlagID = Convert.ToInt32(arrArea_PESTeams[4]);
								
								
								/* nastavim cisla na dresech */
								for (int i = 0; i < _ListOfTeams[0].cislaNaDresech.Length; i++)
								tTeam.cislaNaDresech[i] = Convert.ToInt32(arrArea_PESTeams[6 + (i * 2)]);
								
								/* nastavim hraci a indexy */
								tTeam.longFK = Convert.ToInt32(arrArea_PESTeams[69]);
								// Fields 69 to 75 follow the header order LONG FK, SHORT FK, FK2,
								// CORNER L, CORNER R, PENALTY, CAPTAIN.
								tTeam.shortFK = Convert.ToInt32(arrArea_PESTeams[70]);
								tTeam.fk2 = Convert.ToInt32(arrArea_PESTeams[71]);
								tTeam.rohLevy = Convert.ToInt32(arrArea_PESTeams[72]);
								tTeam.rohPravy = Convert.ToInt32(arrArea_PESTeams[73]);
								tTeam.penalty = Convert.ToInt32(arrArea_PESTeams[74]);
								tTeam.kapitan = Convert.ToInt32(arrArea_PESTeams[75]);
								// FORM A, B, X and Y in fields 76 to 79 go to slots 0 to 3 of
								// formaceABXY in that order.
								tTeam.formaceABXY[0] = Convert.ToInt32(arrArea_PESTeams[76]);
								tTeam.formaceABXY[1] = Convert.ToInt32(arrArea_PESTeams[77]);
								tTeam.formaceABXY[2] = Convert.ToInt32(arrArea_PESTeams[78]);
								tTeam.formaceABXY[3] = Convert.ToInt32(arrArea_PESTeams[79]);
								// Field 80 is CB OVERLAP and fields 81 to 83 are GO UP 1 to 3.
								tTeam.cbOverlap = Convert.ToInt32(arrArea_PESTeams[80]);
								tTeam.goUpPlayers[0] = Convert.ToInt32(arrArea_PESTeams[81]);
								tTeam.goUpPlayers[1] = Convert.ToInt32(arrArea_PESTeams[82]);
								tTeam.goUpPlayers[2] = Convert.ToInt32(arrArea_PESTeams[83]);
								
								// Field 84 holds F0 PL1 X/Y, but this loop starts at 85, so fields
								// 85 to 94 (PL2 to PL11) fill coordinate rows 0 to 9. Each cell is
								// split on a lowercase 'x': "45x120" gives 45 and 120, while a
								// cell with no 'x' yields a one-element array and temp[1] throws.
								for (int i = 0; i < 10; i++)
								{
									string[] temp = arrArea_PESTeams[85 + i].Split(new char[] { 'x' } );
									
									tTeam.fNormal_souradnice[i, 0] = Convert.ToInt32(temp[0]);
									tTeam.fNormal_souradnice[i, 1] = Convert.ToInt32(temp[1]);
								}
								
								// One pass of 11 fills every per-player array from blocks of 11
								// consecutive fields, so i is the player's position within each
								// block: for example i = 10 reads field 105, F0 ROLE PL11.
								for (int i = 0; i < 11; i++)
								{
									
									tTeam.fNormal_roleNaHristi[i] = Convert.ToInt32(arrArea_PESTeams[95 + i]);
									
									tTeam.fNormal_sipkyAttack[i] = Convert.ToInt32(arrArea_PESTeams[106 + i]);
									
									tTeam.fNormal_sipkyDeffence[i] = Convert.ToInt32(arrArea_PESTeams[117 + i]);
									
									// The formation A offsets are the F0 ones plus 44 (95 → 139,
									// 106 → 150, 117 → 161), and formation B adds 88 (183, 194,
									// 205), because each formation section is 11 coordinates plus
									// 3 × 11 values.
									tTeam.fFormaceA_roleNaHristi[i] = Convert.ToInt32(arrArea_PESTeams[139 + i]);
									
									tTeam.fFormaceA_sipkyAttack[i] = Convert.ToInt32(arrArea_PESTeams[150 + i]);
									tTeam.fFormaceA_sipkyDeffence[i] = Convert.ToInt32(arrArea_PESTeams[161 + i]);
									
									tTeam.fFormaceB_roleNaHristi[i] = Convert.ToInt32(arrArea_PESTeams[183 + i]);
									
									tTeam.fFormaceB_sipkyAttack[i] = Convert.ToInt32(arrArea_PESTeams[194 + i]);
									
									tTeam.fFormaceB_sipkyDeffence[i] = Convert.ToInt32(arrArea_PESTeams[205 + i]);
									
									// Card blocks start at 248, 267 and 286, 19 apart, since each
									// formation has 11 AD CARD columns followed by 8 TS style
									// columns.
									tTeam.fNormal_IndexKarty[i] =  Convert.ToInt32(arrArea_PESTeams[248 + i]);
									
									tTeam.fFormaceA_IndexKarty[i] =  Convert.ToInt32(arrArea_PESTeams[267 + i]);
									
									tTeam.fFormaceB_IndexKarty[i] =  Convert.ToInt32(arrArea_PESTeams[286 + i]);
								}
								
								// As for F0, the formation A coordinate loop reads fields 129 to
								// 138 and leaves field 128 (FA PL1 X/Y) unread.
								for (int i = 0; i < 10; i++)
								{
									string[] temp = arrArea_PESTeams[129 + i].Split(new char[] { 'x' } );
									
									tTeam.fFormaceA_souradnice[i, 0] = Convert.ToInt32(temp[0]);
									tTeam.fFormaceA_souradnice[i, 1] = Convert.ToInt32(temp[1]);
									
								}
								
								// Formation B coordinates come from fields 173 to 182; field 172
								// (FB PL1 X/Y) is not read.
								for (int i = 0; i < 10; i++)
								{
									string[] temp = arrArea_PESTeams[173 + i].Split(new char[] { 'x' } );
									tTeam.fFormaceB_souradnice[i, 0] = Convert.ToInt32(temp[0]);
									tTeam.fFormaceB_souradnice[i, 1] = Convert.ToInt32(temp[1]);
								}
								
								
								// ORD values start at field 216; with 32 slots the loop ends at
								// field 247, the column before F0 AD CARD1. The count again comes
								// from the first editor team.
								for (int i = 0; i < _ListOfTeams[0].poradiHracu.Length; i++)
								{
									tTeam.poradiHracu[i] = Convert.ToInt32(arrArea_PESTeams[216 + i]);
								}
								
								
								/* nastaveni stylu tymu */
								tTeam.fNormal_TeamStyle_PlayerSupport = Convert.ToInt32(arrArea_PESTeams[259]);
								tTeam.fNormal_TeamStyle_SupportRange = Convert.ToInt32(arrArea_PESTeams[260]);
								tTeam.fNormal_TeamStyle_PositionSwitch = Convert.ToInt32(arrArea_PESTeams[261]);
								tTeam.fNormal_TeamStyle_AttackingStyle = Convert.ToInt32(arrArea_PESTeams[262]);
								tTeam.fNormal_TeamStyle_Pressing = Convert.ToInt32(arrArea_PESTeams[263]);
								tTeam.fNormal_TeamStyle_DefensiveLine = Convert.ToInt32(arrArea_PESTeams[264]);
								tTeam.fNormal_TeamStyle_Compactness = Convert.ToInt32(arrArea_PESTeams[265]);
								tTeam.fNormal_TeamStyle_DefensiveStrategy = Convert.ToInt32(arrArea_PESTeams[266]);
								
								// Formation A style fields 278 to 285 follow its 11 cards at 267
								// to 277, in the header's order from PLAYER SUPP to DEF STRATEGY;
								// F0 uses 259 to 266 the same way.
								tTeam.fFormaceA_TeamStyle_PlayerSupport = Convert.ToInt32(arrArea_PESTeams[278]);
								tTeam.fFormaceA_TeamStyle_SupportRange = Convert.ToInt32(arrArea_PESTeams[279]);
								tTeam.fFormaceA_TeamStyle_PositionSwitch = Convert.ToInt32(arrArea_PESTeams[280]);
								tTeam.fFormaceA_TeamStyle_AttackingStyle = Convert.ToInt32(arrArea_PESTeams[281]);
								tTeam.fFormaceA_TeamStyle_Pressing = Convert.ToInt32(arrArea_PESTeams[282]);
								tTeam.fFormaceA_TeamStyle_DefensiveLine = Convert.ToInt32(arrArea_PESTeams[283]);
								tTeam.fFormaceA_TeamStyle_Compactness = Convert.ToInt32(arrArea_PESTeams[284]);
								tTeam.fFormaceA_TeamStyle_DefensiveStrategy = Convert.ToInt32(arrArea_PESTeams[285]);
								
								// Formation B style fields 297 to 304 end at the last of the 305
								// fields.
								tTeam.fFormaceB_TeamStyle_PlayerSupport = Convert.ToInt32(arrArea_PESTeams[297]);
								tTeam.fFormaceB_TeamStyle_SupportRange = Convert.ToInt32(arrArea_PESTeams[298]);
								tTeam.fFormaceB_TeamStyle_PositionSwitch = Convert.ToInt32(arrArea_PESTeams[299]);
								tTeam.fFormaceB_TeamStyle_AttackingStyle = Convert.ToInt32(arrArea_PESTeams[300]);
								tTeam.fFormaceB_TeamStyle_Pressing = Convert.ToInt32(arrArea_PESTeams[301]);
								tTeam.fFormaceB_TeamStyle_DefensiveLine = Convert.ToInt32(arrArea_PESTeams[302]);
								tTeam.fFormaceB_TeamStyle_Compactness = Convert.ToInt32(arrArea_PESTeams[303]);
								tTeam.fFormaceB_TeamStyle_DefensiveStrategy = Convert.ToInt32(arrArea_PESTeams[304]);
								
								/* pridam k listu */
								_ListOfPES6Teams.Add(tTeam);
							}
						}
					}
					
					
					/* nastavim label */
					textBox_InfoLabelVMenu.Text = _ListOfPES6Teams.Count + " teams from CSV file loaded ...";
					
					
					
					// On success the cursor is restored and the progress window closed here; the
					// catch repeats both steps for the failure path.
					this.Cursor = Cursors.Default;
					
					/* schovam okno */
					Frm.Close();
				}
				catch (Exception ex)
				{
					// The log entry is tagged with this method's name through reflection, then the
					// message is shown; execution carries on to the control setup below, which
					// then counts only the teams parsed before the failure.
					LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
					MessageBox.Show(ex.Message);
					this.Cursor = Cursors.Default;
					
					/* schovam okno */
					Frm.Close();
				}
				
			}
			
			// Runs for every click, including a cancelled dialog, so both spinners always start
			// from zero.
			endTeamUpDown.Minimum = kitStyleUpDownFour.Minimum = 0;
			
			// The staging list decides whether the import controls can be used at all.
			if (_ListOfPES6Teams.Count > 0)
			{
				importGroup.Enabled = importOptionsGroup.Enabled = applyButton.Enabled = true;
				// Assignment runs right to left, so Maximum is raised to the count before Value is
				// set; NumericUpDown rejects a Value above its Maximum.
				endTeamUpDown.Value = endTeamUpDown.Maximum = _ListOfPES6Teams.Count;
			}
			else
			{
				importGroup.Enabled = importOptionsGroup.Enabled = applyButton.Enabled = false;
				// With no staged teams both spinners are pinned to 0 and the import controls are
				// disabled.
				kitStyleUpDownFour.Value = kitStyleUpDownFour.Maximum = 0;
				endTeamUpDown.Value = endTeamUpDown.Maximum = 0;
			}
			
			// Written for every path, this replaces any label text set earlier in the method.
			textBox_InfoLabelVMenu.Text = _ListOfPES6Teams.Count + " team(s) loaded from CSV file ...";
			
		}
		
		/// <summary>
		/// Copies ticked field groups from each staged team to the editor team at the same list
		/// index, inside the range given by the two spinners.
		/// </summary>
		void ImportTeamsClick(object sender, EventArgs e)
		{
			int pocet = 0;
			// pocet is the smaller of the two list sizes, so an index valid in one list is also
			// valid in the other.
			if (_ListOfTeams.Count > _ListOfPES6Teams.Count)
				pocet = _ListOfPES6Teams.Count;
			else
				pocet = _ListOfTeams.Count;
			/* prenasim to co je zaskrtnuto a to co se vleze do rozmezi - pouze do hodnotu seznamu PESTeam kde jsou klici z PES */
			int odkud = Convert.ToInt32(kitStyleUpDownFour.Value);
			// The start spinner is inclusive and the end spinner exclusive: with 3 staged teams,
			// 10 editor teams, start 0 and end 3, teams 0, 1 and 2 are copied.
			int kam = Convert.ToInt32(endTeamUpDown.Value);
			// Only the end is clamped to pocet; a start at or above the end makes the loop run
			// zero times.
			if (kam > pocet)
				kam = pocet;

			// Staged team i always overwrites editor team i; teams are matched by position, not by
			// name.
			for (int i = odkud; i < kam; i++)
			{
				// Each checkbox gates one group: kitStyleCheckSix the names, kitStyleCheckFive the
				// short name, kitStyleCheckFour the stadium, then flag, chants and kit numbers.
				if (kitStyleCheckSix.Checked)
					_ListOfTeams[i].Names = _ListOfPES6Teams[i].Names;

				if (kitStyleCheckFive.Checked)
					_ListOfTeams[i].Shortname = _ListOfPES6Teams[i].Shortname;

				if (kitStyleCheckFour.Checked)
					_ListOfTeams[i].HomeStadiumID = _ListOfPES6Teams[i].HomeStadiumID;

				if (flagCheck.Checked)
					_ListOfTeams[i].FlagID = _ListOfPES6Teams[i].FlagID;

				if (chantsCheck.Checked)
					_ListOfTeams[i].ChantsID = _ListOfPES6Teams[i].ChantsID;

				if (kitNumbersCheck.Checked)
					_ListOfTeams[i].cislaNaDresech = _ListOfPES6Teams[i].cislaNaDresech;

				// The normal-tactic group copies the player order, the 11 per-player card,
				// marking, role, arrow and coordinate entries, and all eight team-style values.
				if (normalTacticCheck.Checked)
				{
					/* poradi hracu pouzije pro vsechny zalozky */
					for (int j = 0; j < _ListOfTeams[i].poradiHracu.Length; j++)
						_ListOfTeams[i].poradiHracu[j] = _ListOfPES6Teams[i].poradiHracu[j];

					// Each j stands for one of the 11 players and copies both coordinates of that
					// row.
					for (int j = 0; j < 11; j++)
					{
						_ListOfTeams[i].fNormal_IndexKarty[j] = _ListOfPES6Teams[i].fNormal_IndexKarty[j];
						_ListOfTeams[i].fNormal_marking[j] = _ListOfPES6Teams[i].fNormal_marking[j];

						/* role na hristi */
						_ListOfTeams[i].fNormal_roleNaHristi[j] = _ListOfPES6Teams[i].fNormal_roleNaHristi[j];

						/* sipky attack */
						_ListOfTeams[i].fNormal_sipkyAttack[j] = _ListOfPES6Teams[i].fNormal_sipkyAttack[j];

						/* sipky deffence */
						_ListOfTeams[i].fNormal_sipkyDeffence[j] = _ListOfPES6Teams[i].fNormal_sipkyDeffence[j];

						/* souradnice hrace */
						_ListOfTeams[i].fNormal_souradnice[j, 0] = _ListOfPES6Teams[i].fNormal_souradnice[j, 0];
						_ListOfTeams[i].fNormal_souradnice[j, 1] = _ListOfPES6Teams[i].fNormal_souradnice[j, 1];
					}
					/* nastaveni stylu hry */
					_ListOfTeams[i].fNormal_TeamStyle_AttackingStyle = _ListOfPES6Teams[i].fNormal_TeamStyle_AttackingStyle;
					_ListOfTeams[i].fNormal_TeamStyle_Compactness = _ListOfPES6Teams[i].fNormal_TeamStyle_Compactness;
					_ListOfTeams[i].fNormal_TeamStyle_DefensiveLine = _ListOfPES6Teams[i].fNormal_TeamStyle_DefensiveLine;
					_ListOfTeams[i].fNormal_TeamStyle_DefensiveStrategy = _ListOfPES6Teams[i].fNormal_TeamStyle_DefensiveStrategy;
					_ListOfTeams[i].fNormal_TeamStyle_PlayerSupport = _ListOfPES6Teams[i].fNormal_TeamStyle_PlayerSupport;
					_ListOfTeams[i].fNormal_TeamStyle_PositionSwitch = _ListOfPES6Teams[i].fNormal_TeamStyle_PositionSwitch;
					_ListOfTeams[i].fNormal_TeamStyle_Pressing = _ListOfPES6Teams[i].fNormal_TeamStyle_Pressing;
					_ListOfTeams[i].fNormal_TeamStyle_SupportRange = _ListOfPES6Teams[i].fNormal_TeamStyle_SupportRange;
				}

				// Formation A has the same shape as the normal block, using the fFormaceA fields.
				if (formationACheck.Checked)
				{
					/* poradi hracu pouzije pro vsechny zalozky */
					for (int j = 0; j < _ListOfTeams[i].poradiHracu.Length; j++)
						_ListOfTeams[i].poradiHracu[j] = _ListOfPES6Teams[i].poradiHracu[j];

					for (int j = 0; j < 11; j++)
					{

						_ListOfTeams[i].fFormaceA_IndexKarty[j] = _ListOfPES6Teams[i].fFormaceA_IndexKarty[j];
						_ListOfTeams[i].fFormaceA_marking[j] = _ListOfPES6Teams[i].fFormaceA_marking[j];

						/* role na hristi */
						_ListOfTeams[i].fFormaceA_roleNaHristi[j] = _ListOfPES6Teams[i].fFormaceA_roleNaHristi[j];

						/* sipky attack */
						_ListOfTeams[i].fFormaceA_sipkyAttack[j] = _ListOfPES6Teams[i].fFormaceA_sipkyAttack[j];

						/* sipky deffence */
						_ListOfTeams[i].fFormaceA_sipkyDeffence[j] = _ListOfPES6Teams[i].fFormaceA_sipkyDeffence[j];

						/* souradnice hrace */
						_ListOfTeams[i].fFormaceA_souradnice[j, 0] = _ListOfPES6Teams[i].fFormaceA_souradnice[j, 0];
						_ListOfTeams[i].fFormaceA_souradnice[j, 1] = _ListOfPES6Teams[i].fFormaceA_souradnice[j, 1];
					}
					/* nastaveni stylu hry */
					_ListOfTeams[i].fFormaceA_TeamStyle_AttackingStyle = _ListOfPES6Teams[i].fFormaceA_TeamStyle_AttackingStyle;
					_ListOfTeams[i].fFormaceA_TeamStyle_Compactness = _ListOfPES6Teams[i].fFormaceA_TeamStyle_Compactness;
					_ListOfTeams[i].fFormaceA_TeamStyle_DefensiveLine = _ListOfPES6Teams[i].fFormaceA_TeamStyle_DefensiveLine;
					_ListOfTeams[i].fFormaceA_TeamStyle_DefensiveStrategy = _ListOfPES6Teams[i].fFormaceA_TeamStyle_DefensiveStrategy;
					_ListOfTeams[i].fFormaceA_TeamStyle_PlayerSupport = _ListOfPES6Teams[i].fFormaceA_TeamStyle_PlayerSupport;
					_ListOfTeams[i].fFormaceA_TeamStyle_PositionSwitch = _ListOfPES6Teams[i].fFormaceA_TeamStyle_PositionSwitch;
					_ListOfTeams[i].fFormaceA_TeamStyle_Pressing = _ListOfPES6Teams[i].fFormaceA_TeamStyle_Pressing;
					_ListOfTeams[i].fFormaceA_TeamStyle_SupportRange = _ListOfPES6Teams[i].fFormaceA_TeamStyle_SupportRange;
				}

				// Formation B mirrors the block above with the fFormaceB fields.
				if (formationBCheck.Checked)
				{
					/* poradi hracu pouzije pro vsechny zalozky */
					for (int j = 0; j < _ListOfTeams[i].poradiHracu.Length; j++)
						_ListOfTeams[i].poradiHracu[j] = _ListOfPES6Teams[i].poradiHracu[j];

					for (int j = 0; j < 11; j++)
					{
						_ListOfTeams[i].fFormaceB_IndexKarty[j] = _ListOfPES6Teams[i].fFormaceB_IndexKarty[j];
						_ListOfTeams[i].fFormaceB_marking[j] = _ListOfPES6Teams[i].fFormaceB_marking[j];

						/* role na hristi */
						_ListOfTeams[i].fFormaceB_roleNaHristi[j] = _ListOfPES6Teams[i].fFormaceB_roleNaHristi[j];

						/* sipky attack */
						_ListOfTeams[i].fFormaceB_sipkyAttack[j] = _ListOfPES6Teams[i].fFormaceB_sipkyAttack[j];

						/* sipky deffence */
						_ListOfTeams[i].fFormaceB_sipkyDeffence[j] = _ListOfPES6Teams[i].fFormaceB_sipkyDeffence[j];

						/* souradnice hrace */
						_ListOfTeams[i].fFormaceB_souradnice[j, 0] = _ListOfPES6Teams[i].fFormaceB_souradnice[j, 0];
						_ListOfTeams[i].fFormaceB_souradnice[j, 1] = _ListOfPES6Teams[i].fFormaceB_souradnice[j, 1];
					}
					/* nastaveni stylu hry */
					_ListOfTeams[i].fFormaceB_TeamStyle_AttackingStyle = _ListOfPES6Teams[i].fFormaceB_TeamStyle_AttackingStyle;
					_ListOfTeams[i].fFormaceB_TeamStyle_Compactness = _ListOfPES6Teams[i].fFormaceB_TeamStyle_Compactness;
					_ListOfTeams[i].fFormaceB_TeamStyle_DefensiveLine = _ListOfPES6Teams[i].fFormaceB_TeamStyle_DefensiveLine;
					_ListOfTeams[i].fFormaceB_TeamStyle_DefensiveStrategy = _ListOfPES6Teams[i].fFormaceB_TeamStyle_DefensiveStrategy;
					_ListOfTeams[i].fFormaceB_TeamStyle_PlayerSupport = _ListOfPES6Teams[i].fFormaceB_TeamStyle_PlayerSupport;
					_ListOfTeams[i].fFormaceB_TeamStyle_PositionSwitch = _ListOfPES6Teams[i].fFormaceB_TeamStyle_PositionSwitch;
					_ListOfTeams[i].fFormaceB_TeamStyle_Pressing = _ListOfPES6Teams[i].fFormaceB_TeamStyle_Pressing;
					_ListOfTeams[i].fFormaceB_TeamStyle_SupportRange = _ListOfPES6Teams[i].fFormaceB_TeamStyle_SupportRange;
				}

				// formaceABXY is copied element by element over the editor team's own length.
				if (formationPositionsCheck.Checked)
				{
					for (int j = 0; j < _ListOfTeams[i].formaceABXY.Length; j++)
						_ListOfTeams[i].formaceABXY[j] = _ListOfPES6Teams[i].formaceABXY[j];
				}

				// Extras copy the player order as well, so unticking the tactic groups alone does
				// not keep the editor's order when this box is ticked.
				if (extrasCheck.Checked)
				{
					for (int j = 0; j < _ListOfTeams[i].poradiHracu.Length; j++)
						_ListOfTeams[i].poradiHracu[j] = _ListOfPES6Teams[i].poradiHracu[j];
					for (int j = 0; j < _ListOfTeams[i].goUpPlayers.Length; j++)
						_ListOfTeams[i].goUpPlayers[j] = _ListOfPES6Teams[i].goUpPlayers[j];
					_ListOfTeams[i].cbOverlap = _ListOfPES6Teams[i].cbOverlap;
					_ListOfTeams[i].fk2 = _ListOfPES6Teams[i].fk2;
					_ListOfTeams[i].kapitan = _ListOfPES6Teams[i].kapitan;
					_ListOfTeams[i].longFK = _ListOfPES6Teams[i].longFK;
					_ListOfTeams[i].penalty = _ListOfPES6Teams[i].penalty;
					_ListOfTeams[i].rohLevy = _ListOfPES6Teams[i].rohLevy;
					_ListOfTeams[i].rohPravy = _ListOfPES6Teams[i].rohPravy;
					_ListOfTeams[i].shortFK = _ListOfPES6Teams[i].shortFK;
				}
			}

			// The team list's selection handler is called directly, after all copying has
			// finished.
			Teams_List_SelectedIndexChanged(sender, e);
			
			// The confirmation appears whenever the handler finishes, even if the range copied no
			// teams.
			MessageBox.Show("Teams were imported ...", " Result", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

			textBox_InfoLabelVMenu.Text = "Teams were imported ...";
		}
	}
}
