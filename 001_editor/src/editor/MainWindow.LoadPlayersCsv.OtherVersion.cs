/*
 * Reads a delimited player export into _ListOfPES6Players. Header lines of several editions are
 * recognised by their exact text, and player rows by their column count. Rows with 82 or 114
 * columns are mapped field by field in this method, while rows with 123, 108 or 121 columns are
 * handed to PlayerPES.ImportPlayerFromCSV. _TMP_CSV_Import is overwritten by each recognised line
 * and then feeds the status texts. After reading, the distinct klubKlub and klubNarodak values of
 * the loaded players are sorted into modTypeComboBox, and the backup, mod and RGB controls are
 * enabled only when at least one player was loaded.
 */
using System;
using System.Windows.Forms;
using editor.Forms;
using editor.Data;

using System.Drawing.Imaging;
using System.IO;
using System.Reflection;

namespace editor {
	public partial class MainWindow : editor.Forms.MyIcconedForm, Contracts.IEditorWindow {
		/// <summary>
		/// Replaces any players from an earlier load with those in csvPath. It returns true
		/// whenever it returns, including after a caught read error, so the outcome shows in
		/// _ListOfPES6Players and the UI rather than in the result. showDialogs controls both the
		/// progress window and the final summary message; with false, the status label is still set
		/// when the whole file was read.
		/// </summary>
		private bool LoadCsv(string csvPath, bool showDialogs)
		{
			// These controls stay disabled for the whole load; the block after the club list
			// re-enables them only when players were loaded.
			backupCreateButton.Enabled = rgbButton.Enabled = modRemoveButton.Enabled = modInstallButton.Enabled = modTypeComboBox.Enabled = false;
			// Cesta_k_CSV takes the new path before reading starts, so it holds this path even
			// when the load fails.
			Cesta_k_CSV = csvPath;
			// Empties the player list first, so players from a previously loaded file never mix
			// with this one.
			_ListOfPES6Players.RemoveRange(0, _ListOfPES6Players.Count);
			// Only in "CSV" import mode is _IMPORT_vybranyTymIndex put back to 0 before the new
			// data arrive.
			if (modImportu == "CSV")
				_IMPORT_vybranyTymIndex = 0;
			// The wait cursor is restored both at the end of the try block and in the catch block.
			Cursor = Cursors.WaitCursor;
			// Created outside the try so that both the success path and the catch block can close
			// it.
			nahravani okno1 = new nahravani(this);
			try {
				// An empty delimiter box makes Text[0] throw here, and the catch below handles it.
				char _oddelovac = comboBox_Setting_CSVoddelovac.Text[0];
				// _oddelovac is passed by ref, so this call may replace the delimiter taken from
				// the combo box. The header comparisons below use the value it leaves, while each
				// line is split on the combo box's first character.
				Nastav_PouzivaneKodovaniSouboru(Cesta_k_CSV, Nastaveni.kodovaniSouboru, ref _oddelovac);
				// Setting Owner keeps the progress window above the main window and minimised
				// together with it.
				okno1.Owner = this;
				if (showDialogs)
					okno1.Show();
				// Lets the progress window paint before the read loop, which runs on the UI thread
				// without yielding.
				Application.DoEvents();
				// Reads with the encoding in Nastaveni.kodovaniSouboru; the using block closes the
				// file even when a row throws.
				using (StreamReader _cteni_ExportedCSV = new StreamReader(Cesta_k_CSV, Nastaveni.kodovaniSouboru)) {
					while (!_cteni_ExportedCSV.EndOfStream) {
						string radekCSV = _cteni_ExportedCSV.ReadLine();
						// Split has no quote handling, so a field that contains the delimiter adds
						// a column and sends the row to another branch or to the log.
						string[] _itemTeams = radekCSV.Split(comboBox_Setting_CSVoddelovac.Text[0]);

						// Header lines are tested first, by exact text for each edition with the
						// delimiter between the names. A match only sets _TMP_CSV_Import and adds
						// no player. A line matching no header and having none of the counts 82,
						// 114, 123, 108 or 121 is logged and skipped; any other line is dispatched
						// by its column count. A header differing by one character, such as
						// trailing whitespace, is not caught here and goes on to the count checks.
						// The PES2013 header comes from PlayerPES.GetCsvHeadingLine rather than a
						// literal.
						if (radekCSV == "NAME" + _oddelovac + "GK  0" + _oddelovac + "CWP  2" + _oddelovac + "CBT  3" + _oddelovac + "SB  4" + _oddelovac + "DMF  5" + _oddelovac + "WB  6" + _oddelovac + "CMF  7" + _oddelovac + "SMF  8" + _oddelovac + "AMF  9" + _oddelovac + "WF 10" + _oddelovac + "SS  11" + _oddelovac + "CF  12" + _oddelovac + "REGISTERED POSITION" + _oddelovac + "HEIGHT" + _oddelovac + "STRONG FOOT" + _oddelovac + "FAVOURED SIDE" + _oddelovac + "WEAK FOOT ACCURACY" + _oddelovac + "WEAK FOOT FREQUENCY" + _oddelovac + "ATTACK" + _oddelovac + "DEFENSE" + _oddelovac + "BALANCE" + _oddelovac + "STAMINA" + _oddelovac + "TOP SPEED" + _oddelovac + "ACCELERATION" + _oddelovac + "RESPONSE" + _oddelovac + "AGILITY" + _oddelovac + "DRIBBLE ACCURACY" + _oddelovac + "DRIBBLE SPEED" + _oddelovac + "SHORT PASS ACCURACY" + _oddelovac + "SHORT PASS SPEED" + _oddelovac + "LONG PASS ACCURACY" + _oddelovac + "LONG PASS SPEED" + _oddelovac + "SHOT ACCURACY" + _oddelovac + "SHOT POWER" + _oddelovac + "SHOT TECHNIQUE" + _oddelovac + "FREE KICK ACCURACY" + _oddelovac + "SWERVE" + _oddelovac + "HEADING" + _oddelovac + "JUMP" + _oddelovac + "TECHNIQUE" + _oddelovac + "AGGRESSION" + _oddelovac + "MENTALITY" + _oddelovac + "GOAL KEEPING" + _oddelovac + "TEAM WORK" + _oddelovac + "CONSISTENCY" + _oddelovac + "CONDITION / FITNESS" + _oddelovac + "DRIBBLING" + _oddelovac + "TACTIAL DRIBBLE" + _oddelovac + "POSITIONING" + _oddelovac + "REACTION" + _oddelovac + "PLAYMAKING" + _oddelovac + "PASSING" + _oddelovac + "SCORING" + _oddelovac + "1-1 SCORING" + _oddelovac + "POST PLAYER" + _oddelovac + "LINES" + _oddelovac + "MIDDLE SHOOTING" + _oddelovac + "SIDE" + _oddelovac + "CENTRE" + _oddelovac + "PENALTIES" + _oddelovac + "1-TOUCH PASS" + _oddelovac + "OUTSIDE" + _oddelovac + "MARKING" + _oddelovac + "SLIDING" + _oddelovac + "COVERING" + _oddelovac + "D-LINE CONTROL" + _oddelovac + "PENALTY STOPPER" + _oddelovac + "1-ON-1 STOPPER" + _oddelovac + "LONG THROW" + _oddelovac + "INJURY TOLERANCE" + _oddelovac + "DRIBBLE STYLE" + _oddelovac + "FREE KICK STYLE" + _oddelovac + "PK STYLE" + _oddelovac + "DROP KICK STYLE" + _oddelovac + "AGE" + _oddelovac + "WEIGHT" + _oddelovac + "NATIONALITY" + _oddelovac + "INTERNATIONAL NUMBER" + _oddelovac + "CLASSIC NUMBER" + _oddelovac + "CLUB TEAM" + _oddelovac + "CLUB NUMBER")
							_TMP_CSV_Import = Data.Edition.PES2009;
						else if (radekCSV == "NAME" + _oddelovac + "SHIRTNAME" + _oddelovac + "GK  0" + _oddelovac + "CWP  2" + _oddelovac + "CBT  3" + _oddelovac + "SB  4" + _oddelovac + "DMF  5" + _oddelovac + "WB  6" + _oddelovac + "CMF  7" + _oddelovac + "SMF  8" + _oddelovac + "AMF  9" + _oddelovac + "WF 10" + _oddelovac + "SS  11" + _oddelovac + "CF  12" + _oddelovac + "REGISTERED POSITION" + _oddelovac + "HEIGHT" + _oddelovac + "STRONG FOOT" + _oddelovac + "FAVOURED SIDE" + _oddelovac + "WEAK FOOT ACCURACY" + _oddelovac + "WEAK FOOT FREQUENCY" + _oddelovac + "ATTACK" + _oddelovac + "DEFENSE" + _oddelovac + "BALANCE" + _oddelovac + "STAMINA" + _oddelovac + "TOP SPEED" + _oddelovac + "ACCELERATION" + _oddelovac + "RESPONSE" + _oddelovac + "AGILITY" + _oddelovac + "DRIBBLE ACCURACY" + _oddelovac + "DRIBBLE SPEED" + _oddelovac + "SHORT PASS ACCURACY" + _oddelovac + "SHORT PASS SPEED" + _oddelovac + "LONG PASS ACCURACY" + _oddelovac + "LONG PASS SPEED" + _oddelovac + "SHOT ACCURACY" + _oddelovac + "SHOT POWER" + _oddelovac + "SHOT TECHNIQUE" + _oddelovac + "FREE KICK ACCURACY" + _oddelovac + "SWERVE" + _oddelovac + "HEADING" + _oddelovac + "JUMP" + _oddelovac + "TECHNIQUE" + _oddelovac + "AGGRESSION" + _oddelovac + "MENTALITY" + _oddelovac + "GOAL KEEPING" + _oddelovac + "TEAM WORK" + _oddelovac + "CONSISTENCY" + _oddelovac + "CONDITION / FITNESS" + _oddelovac + "S01 Reaction" + _oddelovac + "S02 Passer" + _oddelovac + "S03 1-on-1 Finish" + _oddelovac + "S04 PKTaker" + _oddelovac + "S05 1-touch Play" + _oddelovac + "S06 Outside curve" + _oddelovac + "S07 Man Marking" + _oddelovac + "S08 Slide Tackle" + _oddelovac + "S09 Covering" + _oddelovac + "S10 DF Leader" + _oddelovac + "S11 Penalty Saver" + _oddelovac + "S12 1-on-1 Keeper" + _oddelovac + "S13 Long Throw" + _oddelovac + "S14 Quick Turn" + _oddelovac + "S15 Marseille Roulette" + _oddelovac + "S16 1-footed Roulette" + _oddelovac + "S17 Elastico" + _oddelovac + "S18 Cross Over Turn" + _oddelovac + "S19 Quick S. Dribble" + _oddelovac + "S20 Scooping" + _oddelovac + "S21 Super-Sub" + _oddelovac + "P01 Overlapping Run" + _oddelovac + "P02 Deep Cover" + _oddelovac + "P03 Classic NO.10" + _oddelovac + "P04 Anchor Man" + _oddelovac + "P05 Trickster" + _oddelovac + "P06 Speed Merchant" + _oddelovac + "P07 Mazing Run" + _oddelovac + "P08 Pinpoint Pass" + _oddelovac + "P09 Early Cross" + _oddelovac + "P10 Box to Box" + _oddelovac + "P11 Cut Back Pass" + _oddelovac + "P12 Incisive Run" + _oddelovac + "P13 Long Ranger" + _oddelovac + "P14 Enforcer" + _oddelovac + "P15 Goal Poacher" + _oddelovac + "P16 Dummy Run" + _oddelovac + "P17 Free Roaming" + _oddelovac + "P18 Extra Attacker" + _oddelovac + "P19 Chasing Back" + _oddelovac + "P20 Talisman" + _oddelovac + "P21 Fox in the Box" + _oddelovac + "INJURY TOLERANCE" + _oddelovac + "DRIBBLE STYLE" + _oddelovac + "FREE KICK STYLE" + _oddelovac + "PK STYLE" + _oddelovac + "DROP KICK STYLE" + _oddelovac + "AGE" + _oddelovac + "WEIGHT" + _oddelovac + "NATIONALITY" + _oddelovac + "INTERNATIONAL NUMBER" + _oddelovac + "CLASSIC NUMBER" + _oddelovac + "CLUB TEAM" + _oddelovac + "CLUB NUMBER" + _oddelovac + "A/D AWARENESS" + _oddelovac + "DRIBBLING" + _oddelovac + "TACTIAL DRIBBLE" + _oddelovac + "POSITIONING" + _oddelovac + "PLAYMAKING" + _oddelovac + "SCORING" + _oddelovac + "POST PLAYER" + _oddelovac + "LINES" + _oddelovac + "MIDDLE SHOOTING" + _oddelovac + "SIDE" + _oddelovac + "CENTRE" + _oddelovac + "SPECIAL CURLING SHOT")
							_TMP_CSV_Import = Data.Edition.PES2010;
						else if (radekCSV == "INDEX" + _oddelovac + "NAME" + _oddelovac + "SHIRTNAME" + _oddelovac + "COMMENTARY INDEX" + _oddelovac + "GK  0" + _oddelovac + "CWP  2" + _oddelovac + "CBT  3" + _oddelovac + "SB  4" + _oddelovac + "DMF  5" + _oddelovac + "WB  6" + _oddelovac + "CMF  7" + _oddelovac + "SMF  8" + _oddelovac + "AMF  9" + _oddelovac + "WF 10" + _oddelovac + "SS  11" + _oddelovac + "CF  12" + _oddelovac + "REGISTERED POSITION" + _oddelovac + "HEIGHT" + _oddelovac + "STRONG FOOT" + _oddelovac + "FAVOURED SIDE" + _oddelovac + "WEAK FOOT ACCURACY" + _oddelovac + "WEAK FOOT FREQUENCY" + _oddelovac + "ATTACK" + _oddelovac + "DEFENSE" + _oddelovac + "BALANCE" + _oddelovac + "STAMINA" + _oddelovac + "TOP SPEED" + _oddelovac + "ACCELERATION" + _oddelovac + "RESPONSE" + _oddelovac + "AGILITY" + _oddelovac + "DRIBBLE ACCURACY" + _oddelovac + "DRIBBLE SPEED" + _oddelovac + "SHORT PASS ACCURACY" + _oddelovac + "SHORT PASS SPEED" + _oddelovac + "LONG PASS ACCURACY" + _oddelovac + "LONG PASS SPEED" + _oddelovac + "SHOT ACCURACY" + _oddelovac + "SHOT POWER" + _oddelovac + "SHOT TECHNIQUE" + _oddelovac + "FREE KICK ACCURACY" + _oddelovac + "SWERVE" + _oddelovac + "HEADING" + _oddelovac + "JUMP" + _oddelovac + "TECHNIQUE" + _oddelovac + "AGGRESSION" + _oddelovac + "MENTALITY" + _oddelovac + "GOAL KEEPING" + _oddelovac + "TEAM WORK" + _oddelovac + "CONSISTENCY" + _oddelovac + "CONDITION / FITNESS" + _oddelovac + "S01 Marauding" + _oddelovac + "S02 Passer" + _oddelovac + "S03 1-on-1 Finish" + _oddelovac + "S04 PKTaker" + _oddelovac + "S05 1-touch Play" + _oddelovac + "S06 Outside curve" + _oddelovac + "S07 Man Marking" + _oddelovac + "S08 Slide Tackle" + _oddelovac + "S09 Covering" + _oddelovac + "S10 DF Leader" + _oddelovac + "S11 Penalty Saver" + _oddelovac + "S12 1-on-1 Keeper" + _oddelovac + "S13 Long Throw" + _oddelovac + "S14 Speed Merchant" + _oddelovac + "S15 Shoulder Feint Skills" + _oddelovac + "S16 Roulette Skills" + _oddelovac + "S17 Flip Flap Skills" + _oddelovac + "S18 Turning Skills" + _oddelovac + "S19 Scissors Skills" + _oddelovac + "S20 Flicking Skills" + _oddelovac + "S21 Step On Skills" + _oddelovac + "S22 Side Stepping Skills" + _oddelovac + "S23 Super-Sub" + _oddelovac + "P01 Classic No.10" + _oddelovac + "P02 Anchor Man" + _oddelovac + "P03 Trickster" + _oddelovac + "P04 Darting Run" + _oddelovac + "P05 Mazing Run" + _oddelovac + "P06 Pinpoint Pass" + _oddelovac + "P07 Early Cross" + _oddelovac + "P08 Box to Box" + _oddelovac + "P09 Cut Back Pass" + _oddelovac + "P10 Incisive Run" + _oddelovac + "P11 Long Ranger" + _oddelovac + "P12 Enforcer" + _oddelovac + "P13 Goal Poacher" + _oddelovac + "P14 Dummy Runner" + _oddelovac + "P15 Free Roaming" + _oddelovac + "P16 Extra Attacker" + _oddelovac + "P17 Chasing Back" + _oddelovac + "P18 Talisman" + _oddelovac + "P19 Fox in the Box" + _oddelovac + "INJURY TOLERANCE" + _oddelovac + "DRIBBLE STYLE" + _oddelovac + "FREE KICK STYLE" + _oddelovac + "PK STYLE" + _oddelovac + "DROP KICK STYLE" + _oddelovac + "AGE" + _oddelovac + "WEIGHT" + _oddelovac + "NATIONALITY" + _oddelovac + "INTERNATIONAL NUMBER" + _oddelovac + "CLASSIC NUMBER" + _oddelovac + "CLUB TEAM" + _oddelovac + "CLUB NUMBER" + _oddelovac + "A/D AWARENESS" + _oddelovac + "DRIBBLING" + _oddelovac + "TACTIAL DRIBBLE" + _oddelovac + "POSITIONING" + _oddelovac + "PLAYMAKING" + _oddelovac + "SCORING" + _oddelovac + "POST PLAYER" + _oddelovac + "LINES" + _oddelovac + "MIDDLE SHOOTING" + _oddelovac + "SIDE" + _oddelovac + "CENTRE" + _oddelovac + "SPECIAL CURLING SHOT" + _oddelovac + "GOAL CELEBRATION 1" + _oddelovac + "GOAL CELEBRATION 2" + _oddelovac + "GROWTH TYPE" + _oddelovac + "MARKET PRICE" + _oddelovac + "BOOTS" + _oddelovac + "UNTUCKED SHIRT" + _oddelovac + "TIGHT KIT")
							_TMP_CSV_Import = Data.Edition.PES2011;
						else if (radekCSV == "INDEX" + _oddelovac + "NAME" + _oddelovac + "SHIRTNAME" + _oddelovac + "JAPANESE PLAYER NAME" + _oddelovac + "SPACING" + _oddelovac + "COMMENTARY" + _oddelovac + "AGE" + _oddelovac + "NATIONALITY" + _oddelovac + "FOOT" + _oddelovac + "WEIGHT" + _oddelovac + "HEIGHT" + _oddelovac + "FORM" + _oddelovac + "WEAK FOOT ACCURACY" + _oddelovac + "WEAK FOOT FREQUENCY" + _oddelovac + "INJURY TOLERANCE" + _oddelovac + "GROWTH TYPE" + _oddelovac + "MARKET PRICE" + _oddelovac + "GK 0" + _oddelovac + "SW 1" + _oddelovac + "CB 2" + _oddelovac + "LB 3" + _oddelovac + "RB 4" + _oddelovac + "DMF 5" + _oddelovac + "CMF 6" + _oddelovac + "LMF 7" + _oddelovac + "RMF 8" + _oddelovac + "AMF 9" + _oddelovac + "LWF 10" + _oddelovac + "RWF 11" + _oddelovac + "SS 12" + _oddelovac + "CF 13" + _oddelovac + "POSITION" + _oddelovac + "ATTACK" + _oddelovac + "DEFENCE" + _oddelovac + "HEADER ACCURACY" + _oddelovac + "DRIBBLE ACCURACY" + _oddelovac + "SHORT PASS ACCURACY" + _oddelovac + "SHORT PASS SPEED" + _oddelovac + "LONG PASS ACCURACY" + _oddelovac + "LONG PASS SPEED" + _oddelovac + "SHOT ACCURACY" + _oddelovac + "PLACE KICKING" + _oddelovac + "SWERVE" + _oddelovac + "BALL CONTROLL" + _oddelovac + "GOAL KEEPING SKILLS" + _oddelovac + "RESPONSE" + _oddelovac + "EXPLOSIVE POWER" + _oddelovac + "DRIBBLE SPEED" + _oddelovac + "TOP SPEED" + _oddelovac + "BODY BALANCE" + _oddelovac + "STAMINA" + _oddelovac + "KICKING POWER" + _oddelovac + "JUMP" + _oddelovac + "TENACITY" + _oddelovac + "TEAMWORK" + _oddelovac + "S01 1-TOUCH PLAY" + _oddelovac + "S02 OUTSIDE CURVE" + _oddelovac + "S03 LONG THROW" + _oddelovac + "S04 SUPER-SUB" + _oddelovac + "S05 SPEED MERCHANT" + _oddelovac + "S06 LONG RANGE DRIVE" + _oddelovac + "S07 SHOULDER FEINT SKILLS" + _oddelovac + "S08 TURNING SKILLS" + _oddelovac + "S09 ROULETTE SKILLS" + _oddelovac + "S10 FLIP FLAP SKILLS" + _oddelovac + "S11 FLICKING SKILLS" + _oddelovac + "S12 SCISSORS SKILLS" + _oddelovac + "S13 STEP ON SKILLS" + _oddelovac + "S14 SIDE STEPPING SKILLS" + _oddelovac + "P01 CLASSIC NO.10" + _oddelovac + "P02 ANCHOR MAN" + _oddelovac + "P03 TRICKSTER" + _oddelovac + "P04 DARTING RUN" + _oddelovac + "P05 MAZING RUN" + _oddelovac + "P06 PINPOINT PASS" + _oddelovac + "P07 EARLY CROSS" + _oddelovac + "P08 BOX TO BOX" + _oddelovac + "P09 INCISIVE RUN" + _oddelovac + "P10 LONG RANGER" + _oddelovac + "P11 ENFORCER" + _oddelovac + "P12 GOAL POACHER" + _oddelovac + "P13 DUMMY RUNNER" + _oddelovac + "P14 FREE ROAMING" + _oddelovac + "P15 TALISMAN" + _oddelovac + "P16 FOX IN THE BOX" + _oddelovac + "P17 OFFENSIVE SIDEBACK" + _oddelovac + "P18 TRACK BACK" + _oddelovac + "ATTACK AWARENESS" + _oddelovac + "DEFENCE AWARENESS" + _oddelovac + "SKIN COLOR" + _oddelovac + "SKIN TEXTURE" + _oddelovac + "FACE MODE" + _oddelovac + "LINKED FACE" + _oddelovac + "FACE SLOT" + _oddelovac + "LINKED HAIR" + _oddelovac + "HAIR SLOT" + _oddelovac + "BOOTS" + _oddelovac + "UNTUCKED SHIRT" + _oddelovac + "TIGHT KIT" + _oddelovac + "DRIBBLE STYLE" + _oddelovac + "FREE KICK STYLE" + _oddelovac + "PENALTY KICK STYLE" + _oddelovac + "DROP KICK STYLE" + _oddelovac + "GOAL CELEBRATION STYLE #1" + _oddelovac + "GOAL CELEBRATION STYLE #2" + _oddelovac + "CLUB TEAM" + _oddelovac + "NUMBER" + _oddelovac + "NATIONAL TEAM")
							_TMP_CSV_Import = Data.Edition.PES2012;
						else if (radekCSV == PlayerPES.GetCsvHeadingLine(_oddelovac))
							_TMP_CSV_Import = Data.Edition.PES2013;
						else if (_itemTeams.Length != 82 && _itemTeams.Length != 114 && _itemTeams.Length != 123 && _itemTeams.Length != 108 && _itemTeams.Length != 121)
							LOG.Info($"Unrecognized line in CSV export! delimiter: {_oddelovac}, line: {radekCSV}");
						else if (_itemTeams.Length == 82) { //PES 2009
							// An 82-column row follows the first header above: name at 0, twelve
							// position flags at 1 to 12, registered position at 13, then stats,
							// hidden abilities and personal data up to CLUB NUMBER at 81.
							// Convert.ToInt32 throws FormatException on an empty or non-numeric
							// field, which ends the whole load in the catch block.
							_TMP_CSV_Import = Data.Edition.PES2009;
							PlayerPES _p = new PlayerPES();
							//name
							string[] _sh = _itemTeams[0].Split('/');
							// Column 0 holds a name and shirt name separated by '/'. Example:
							// "Name/SHORT" gives PlayerName "Name" and a ShirtName built from
							// "SHORT"; a field with no slash, such as "Name", serves as both.
							if (_sh != null && _sh.Length >= 1 && _sh[0] != null)
								_p.PlayerName = _sh[0];
							else
								_p.PlayerName = "<unnamed_player>";
							if (_sh.Length >= 2)
								_p.ShirtName = OdstranHacky(_sh[1]);
							else
								_p.ShirtName = OdstranHacky(_sh[0]);
							// Upper-casing comes after OdstranHacky, so the stored shirt name is
							// in capitals whichever part it came from.
							_p.ShirtName = _p.ShirtName.ToUpper();
							//name
							if (_itemTeams[1] == "0") _p.GK = false; else _p.GK = true; //gk
							// Each flag column is false only for the exact text "0"; any other
							// text, including "00" or an empty field, sets the flag.
							if (_itemTeams[2] == "0") _p.SWP = false; else _p.SWP = true; //sw
							if (_itemTeams[3] == "0") _p.CB = false; else _p.CB = true; //cb
							// The single SB column sets both LB and RB, so a side back imported
							// from this layout is flagged for both sides.
							if (_itemTeams[4] == "0") _p.LB = _p.RB = false; else _p.LB = _p.RB = true; //fb rb lb
							if (_itemTeams[5] == "0") _p.DMF = false; else _p.DMF = true; //dmf
							// The WB column (6) can only add LB/RB to what the SB column (4) set
							// two lines above.
							if (_itemTeams[6] != "0") _p.LB = _p.RB = true; //wb
							if (_itemTeams[7] == "0") _p.CMF = false; else _p.CMF = true; //cmf
							// SMF likewise sets both LMF and RMF, and WF below sets both LWF and
							// RWF.
							if (_itemTeams[8] == "0") _p.LMF = _p.RMF = false; else _p.LMF = _p.RMF = true; //smf
							if (_itemTeams[9] == "0") _p.AM = false; else _p.AM = true; //am
							if (_itemTeams[10] == "0") _p.LWF = _p.RWF = false; else _p.LWF = _p.RWF = true; //wf
							if (_itemTeams[11] == "0") _p.SS = false; else _p.SS = true; //ss
							if (_itemTeams[12] == "0") _p.CF = false; else _p.CF = true; //CF
							// Codes map to position names, with no code 1. Any other value, such
							// as "1" or "13", leaves RegisteredPosition as the new PlayerPES has
							// it. Example: "10" gives "WF".
							if (_itemTeams[13] == "0") _p.RegisteredPosition = "GK";
							else if (_itemTeams[13] == "2") _p.RegisteredPosition = "SWP";
							else if (_itemTeams[13] == "3") _p.RegisteredPosition = "CB";
							else if (_itemTeams[13] == "4") _p.RegisteredPosition = "SB";
							else if (_itemTeams[13] == "5") _p.RegisteredPosition = "DMF";
							else if (_itemTeams[13] == "6") _p.RegisteredPosition = "WB";
							else if (_itemTeams[13] == "7") _p.RegisteredPosition = "CMF";
							else if (_itemTeams[13] == "8") _p.RegisteredPosition = "SMF";
							else if (_itemTeams[13] == "9") _p.RegisteredPosition = "AMF";
							else if (_itemTeams[13] == "10") _p.RegisteredPosition = "WF";
							else if (_itemTeams[13] == "11") _p.RegisteredPosition = "SS";
							else if (_itemTeams[13] == "12") _p.RegisteredPosition = "CF";

							_p.Height = Convert.ToInt32(_itemTeams[14]);
							// Any "L" in the strong-foot column means "Left"; everything else, an
							// empty field included, means "Right".
							if (_itemTeams[15].Contains("L")) _p.StrongerFoot = "Left";
							else _p.StrongerFoot = "Right";
							// The tests run in the order L, R, B, so a value holding both "L" and
							// "R" becomes "Left". A value holding none of the three becomes "N/A".
							if (_itemTeams[16].Contains("L")) _p.favoriteside = "Left";
							else if (_itemTeams[16].Contains("R")) _p.favoriteside = "Right";
							else if (_itemTeams[16].Contains("B")) _p.favoriteside = "Both";
							else _p.favoriteside = "N/A";
							// Must follow both assignments above, because it receives the
							// registered position and favoured side as arguments.
							_p.WriteOldStyleRegisteredPosition(_p.RegisteredPosition, _p.favoriteside);
							_p.WeakFootAccuracy = Convert.ToInt32(_itemTeams[17]);
							_p.WeakFootFrequency = Convert.ToInt32(_itemTeams[18]);
							_p.Attack = Convert.ToInt32(_itemTeams[19]);
							_p.Defence = Convert.ToInt32(_itemTeams[20]);
							_p.BodyBalance = Convert.ToInt32(_itemTeams[21]);
							_p.Stamina = Convert.ToInt32(_itemTeams[22]);
							_p.TopSpeed = Convert.ToInt32(_itemTeams[23]);
							// ACCELERATION at index 24 is not read. RESPONSE at 25 fills
							// Responsiveness, and AGILITY at 26 fills ExplosivePower.
							_p.Responsiveness = Convert.ToInt32(_itemTeams[25]);
							_p.ExplosivePower = Convert.ToInt32(_itemTeams[26]);
							_p.DribbleAccuracy = Convert.ToInt32(_itemTeams[27]);
							_p.DribbleSpeed = Convert.ToInt32(_itemTeams[28]);
							_p.ShortPassAccuracy = Convert.ToInt32(_itemTeams[29]);
							_p.ShortPassSpeed = Convert.ToInt32(_itemTeams[30]);
							_p.LongPassAccuracy = Convert.ToInt32(_itemTeams[31]);
							_p.LongPassSpeed = Convert.ToInt32(_itemTeams[32]);
							_p.ShotAccuracy = Convert.ToInt32(_itemTeams[33]);
							// SHOT POWER at 34 fills KickingPower. SHOT TECHNIQUE at 35 is not
							// read, and FREE KICK ACCURACY at 36 becomes PlaceKicking.
							_p.KickingPower = Convert.ToInt32(_itemTeams[34]);
							_p.PlaceKicking = Convert.ToInt32(_itemTeams[36]);
							_p.Swerve = Convert.ToInt32(_itemTeams[37]);
							_p.HeaderAccuracy = Convert.ToInt32(_itemTeams[38]);
							_p.Jump = Convert.ToInt32(_itemTeams[39]);
							// TECHNIQUE at 40 fills BallControl. AGGRESSION at 41 is not read, and
							// MENTALITY at 42 fills Tenacity.
							_p.BallControl = Convert.ToInt32(_itemTeams[40]);
							_p.Tenacity = Convert.ToInt32(_itemTeams[42]);
							_p.GoalKeepingSkill = Convert.ToInt32(_itemTeams[43]);
							_p.Teamwork = Convert.ToInt32(_itemTeams[44]);
							// CONSISTENCY at 45 is not read; CONDITION / FITNESS at 46 fills
							// Condition.
							_p.Condition = Convert.ToInt32(_itemTeams[46]);

							// The hidden-ability columns map by header onto playing styles and
							// hidden flags: DRIBBLING at 47 goes to P05_MazingRun, TACTIAL DRIBBLE
							// at 48 to P03_Trickster, and POSITIONING at 49 to hiddenPositioning.
							// REACTION at 50 is not read.
							_p.P05_MazingRun = TrueOrFalse(Convert.ToInt32(_itemTeams[47]));
							_p.P03_Trickster = TrueOrFalse(Convert.ToInt32(_itemTeams[48]));
							_p.hiddenPositioning = TrueOrFalse(Convert.ToInt32(_itemTeams[49]));
							// PLAYMAKING at 51 fills P15_Talisman; PASSING at 52 and 1-1 SCORING
							// at 54 are not read.
							_p.P15_Talisman = TrueOrFalse(Convert.ToInt32(_itemTeams[51]));
							_p.hiddenScoring = TrueOrFalse(Convert.ToInt32(_itemTeams[53]));
							// POST PLAYER, LINES and MIDDLE SHOOTING (55 to 57) fill
							// P16_FoxInTheBox, P12_GoalPoacher and P10_LongRanger.
							_p.P16_FoxInTheBox = TrueOrFalse(Convert.ToInt32(_itemTeams[55]));
							_p.P12_GoalPoacher = TrueOrFalse(Convert.ToInt32(_itemTeams[56]));
							_p.P10_LongRanger = TrueOrFalse(Convert.ToInt32(_itemTeams[57]));
							_p.hiddenSide = TrueOrFalse(Convert.ToInt32(_itemTeams[58]));
							_p.hiddenCentre = TrueOrFalse(Convert.ToInt32(_itemTeams[59]));

							// 1-TOUCH PASS at 61 and OUTSIDE at 62 fill S01 and S02. Columns 63 to
							// 68 are not read, and LONG THROW at 69 fills S03.
							_p.S01_OneTouchPlay = TrueOrFalse(Convert.ToInt32(_itemTeams[61]));
							_p.S02_OutsideCurve = TrueOrFalse(Convert.ToInt32(_itemTeams[62]));
							_p.S03_LongThrow = TrueOrFalse(Convert.ToInt32(_itemTeams[69]));
							// These twelve skill cards have no column in this layout and are set
							// false explicitly.
							_p.S15_KnuckleShot = _p.S16_JumpingVolley = _p.S17_ScissorKick = _p.S18_HeelFlick = _p.S19_WeightedPass = _p.S20_DoubleTouch = _p.S21_RunAround =
								_p.S22_Sombrero = _p.S23_180Drag = _p.S24_LungingTackle = _p.S25_DivingHeader = _p.S26_GKLongThrow = false;

							// Injury keeps the raw text of column 70 and is not converted.
							_p.Injury = _itemTeams[70];
							_p.DribbleStyle = Convert.ToInt32(_itemTeams[71]);
							_p.FreeKickStyle = Convert.ToInt32(_itemTeams[72]);
							_p.PenaltyKickStyle = Convert.ToInt32(_itemTeams[73]);
							_p.DropKickStyle = Convert.ToInt32(_itemTeams[74]);
							_p.Age = Convert.ToInt32(_itemTeams[75]);
							_p.Weight = Convert.ToInt32(_itemTeams[76]);
							// The nationality name is looked up by selecting it in
							// teamNationalityFilterComboBox. SelectedIndex is cleared first, so a
							// name that matches no item reads as -1 rather than as the previous
							// row's index. As a side effect, the visible selection of that combo
							// box changes.
							teamNationalityFilterComboBox.SelectedIndex = -1;
							teamNationalityFilterComboBox.SelectedItem = _itemTeams[77].ToUpperInvariant();
							// Only indices 0 to Items.Count - 2 are taken as nationality; -1 and
							// the last item fall back to _CFG_freeNationalityIndex. Example: with
							// 5 items, index 3 is kept and index 4 falls back.
							if (teamNationalityFilterComboBox.SelectedIndex < 0 || teamNationalityFilterComboBox.SelectedIndex > teamNationalityFilterComboBox.Items.Count - 2)
								_p.Nationality = _CFG_freeNationalityIndex;
							else
								_p.Nationality = teamNationalityFilterComboBox.SelectedIndex;
							// CLUB NUMBER at 81 passes through odeberZnak with ';' before
							// conversion. INTERNATIONAL NUMBER, CLASSIC NUMBER and CLUB TEAM (78
							// to 80) are not read in this branch.
							_p.prefferedShirtNumberInClub = Convert.ToInt32(odeberZnak(_itemTeams[81], ';')); // preffered shirt number in club (not idABC)
							// Called only after every stat above has been assigned.
							_p.SetAttackDefenceLevelByStats();
							// A row is added only after all its fields converted, so a row that
							// throws midway never reaches the list.
							_ListOfPES6Players.Add(_p);
						}
						else if (_itemTeams.Length == 114) { //PES 2010
							// A 114-column row follows the second header. Its separate SHIRTNAME
							// at 1 shifts the columns by one against the 82-column layout, through
							// CONDITION / FITNESS at 47.
							_TMP_CSV_Import = Data.Edition.PES2010;
							PlayerPES _p = new PlayerPES();
							//name
							_p.PlayerName = _itemTeams[0];
							// PlayerName is taken unchanged, while the shirt name passes
							// OdstranHacky and is upper-cased.
							_p.ShirtName = OdstranHacky(_itemTeams[1]).ToUpper();
							//name
							if (_itemTeams[2] == "0") _p.GK = false; else _p.GK = true; //gk
							if (_itemTeams[3] == "0") _p.SWP = false; else _p.SWP = true; //sw
							if (_itemTeams[4] == "0") _p.CB = false; else _p.CB = true; //cb
							if (_itemTeams[5] == "0") _p.LB = _p.RB = false; else _p.LB = _p.RB = true; //fb rb lb
							if (_itemTeams[6] == "0") _p.DMF = false; else _p.DMF = true; //dmf
							// The WB column at 7 is not read in this layout, so LB and RB come
							// from the SB column alone.
							if (_itemTeams[8] == "0") _p.CMF = false; else _p.CMF = true; //cmf
							if (_itemTeams[9] == "0") _p.LMF = _p.RMF = false; else _p.LMF = _p.RMF = true; //smf
							if (_itemTeams[10] == "0") _p.AM = false; else _p.AM = true; //am
							if (_itemTeams[11] == "0") _p.LWF = _p.RWF = false; else _p.LWF = _p.RWF = true; //wf
							if (_itemTeams[12] == "0") _p.SS = false; else _p.SS = true; //ss
							if (_itemTeams[13] == "0") _p.CF = false; else _p.CF = true; //CF
							if (_itemTeams[14] == "0") _p.RegisteredPosition = "GK";
							else if (_itemTeams[14] == "2") _p.RegisteredPosition = "SWP";
							else if (_itemTeams[14] == "3") _p.RegisteredPosition = "CB";
							else if (_itemTeams[14] == "4") _p.RegisteredPosition = "SB";
							else if (_itemTeams[14] == "5") _p.RegisteredPosition = "DMF";
							else if (_itemTeams[14] == "6") _p.RegisteredPosition = "WB";
							else if (_itemTeams[14] == "7") _p.RegisteredPosition = "CMF";
							else if (_itemTeams[14] == "8") _p.RegisteredPosition = "SMF";
							else if (_itemTeams[14] == "9") _p.RegisteredPosition = "AMF";
							else if (_itemTeams[14] == "10") _p.RegisteredPosition = "WF";
							else if (_itemTeams[14] == "11") _p.RegisteredPosition = "SS";
							else if (_itemTeams[14] == "12") _p.RegisteredPosition = "CF";

							_p.Height = Convert.ToInt32(_itemTeams[15]);
							if (_itemTeams[16].Contains("L")) _p.StrongerFoot = "Left";
							else _p.StrongerFoot = "Right";
							if (_itemTeams[17].Contains("L")) _p.favoriteside = "Left";
							else if (_itemTeams[17].Contains("R")) _p.favoriteside = "Right";
							else if (_itemTeams[17].Contains("B")) _p.favoriteside = "Both";
							else _p.favoriteside = "N/A";
							_p.WriteOldStyleRegisteredPosition(_p.RegisteredPosition, _p.favoriteside);
							_p.WeakFootAccuracy = Convert.ToInt32(_itemTeams[18]);
							_p.WeakFootFrequency = Convert.ToInt32(_itemTeams[19]);
							_p.Attack = Convert.ToInt32(_itemTeams[20]);
							_p.Defence = Convert.ToInt32(_itemTeams[21]);
							_p.BodyBalance = Convert.ToInt32(_itemTeams[22]);
							_p.Stamina = Convert.ToInt32(_itemTeams[23]);
							_p.TopSpeed = Convert.ToInt32(_itemTeams[24]);
							_p.Responsiveness = Convert.ToInt32(_itemTeams[26]);
							_p.ExplosivePower = Convert.ToInt32(_itemTeams[27]);
							_p.DribbleAccuracy = Convert.ToInt32(_itemTeams[28]);
							_p.DribbleSpeed = Convert.ToInt32(_itemTeams[29]);
							_p.ShortPassAccuracy = Convert.ToInt32(_itemTeams[30]);
							_p.ShortPassSpeed = Convert.ToInt32(_itemTeams[31]);
							_p.LongPassAccuracy = Convert.ToInt32(_itemTeams[32]);
							_p.LongPassSpeed = Convert.ToInt32(_itemTeams[33]);
							_p.ShotAccuracy = Convert.ToInt32(_itemTeams[34]);
							_p.KickingPower = Convert.ToInt32(_itemTeams[35]);
							_p.PlaceKicking = Convert.ToInt32(_itemTeams[37]);
							_p.Swerve = Convert.ToInt32(_itemTeams[38]);
							_p.HeaderAccuracy = Convert.ToInt32(_itemTeams[39]);
							_p.Jump = Convert.ToInt32(_itemTeams[40]);
							_p.BallControl = Convert.ToInt32(_itemTeams[41]);
							_p.Tenacity = Convert.ToInt32(_itemTeams[43]);
							_p.GoalKeepingSkill = Convert.ToInt32(_itemTeams[44]);
							_p.Teamwork = Convert.ToInt32(_itemTeams[45]);
							_p.Condition = Convert.ToInt32(_itemTeams[47]);

							// S05 1-touch Play at 52 and S06 Outside curve at 53 fill S01 and S02,
							// and S13 Long Throw at 60 fills S03. Columns 48 to 51 and 54 to 59
							// are not read.
							_p.S01_OneTouchPlay = TrueOrFalse(Convert.ToInt32(_itemTeams[52]));
							_p.S02_OutsideCurve = TrueOrFalse(Convert.ToInt32(_itemTeams[53]));
							_p.S03_LongThrow = TrueOrFalse(Convert.ToInt32(_itemTeams[60]));
							// Speed merchant and shoulder feint skills have no column here and are
							// set false.
							_p.S05_SpeedMerchant = false;
							_p.S07_ShoulderFeintSkills = false;
							// Roulette skills is the OR of two columns, S15 Marseille Roulette at
							// 62 and S16 1-footed Roulette at 63; either one alone sets the flag.
							_p.S09_RouletteSkills = TrueOrFalse(Convert.ToInt32(_itemTeams[62])) || TrueOrFalse(Convert.ToInt32(_itemTeams[63]));
							// S17 Elastico at 64 fills S10_FlipFlapSkills.
							_p.S10_FlipFlapSkills = TrueOrFalse(Convert.ToInt32(_itemTeams[64]));
							// Turning skills is the OR of S18 Cross Over Turn at 65 and S14 Quick
							// Turn at 61.
							_p.S08_TurningSkills = TrueOrFalse(Convert.ToInt32(_itemTeams[65])) || TrueOrFalse(Convert.ToInt32(_itemTeams[61]));
							// S19 Quick S. Dribble at 66 fills S12_ScissorsSkills, and S20
							// Scooping at 67 fills S11_FlickingSkills on the next line.
							_p.S12_ScissorsSkills = TrueOrFalse(Convert.ToInt32(_itemTeams[66]));
							_p.S11_FlickingSkills = TrueOrFalse(Convert.ToInt32(_itemTeams[67]));
							_p.S13_StepOnSkills = _p.S14_SideSteppingSkills = false;
							// S21 Super-Sub at 68 fills S04_Super_Sub.
							_p.S04_Super_Sub = TrueOrFalse(Convert.ToInt32(_itemTeams[68]));
							_p.S15_KnuckleShot = _p.S16_JumpingVolley = _p.S17_ScissorKick = _p.S18_HeelFlick = _p.S19_WeightedPass = _p.S20_DoubleTouch = _p.S21_RunAround =
								_p.S22_Sombrero = _p.S23_180Drag = _p.S24_LungingTackle = _p.S25_DivingHeader = _p.S26_GKLongThrow = false;

							// P01 Overlapping Run and P02 Deep Cover (69, 70) are not read, so the
							// styles start at P03 Classic NO.10 at 71. P06 Speed Merchant at 74
							// fills P04_DartingRun.
							_p.P01_ClassicNO10 = TrueOrFalse(Convert.ToInt32(_itemTeams[71]));
							_p.P02_AnchorMan = TrueOrFalse(Convert.ToInt32(_itemTeams[72]));
							_p.P03_Trickster = TrueOrFalse(Convert.ToInt32(_itemTeams[73]));
							_p.P04_DartingRun = TrueOrFalse(Convert.ToInt32(_itemTeams[74]));
							_p.P05_MazingRun = TrueOrFalse(Convert.ToInt32(_itemTeams[75]));
							_p.P06_PinpointPass = TrueOrFalse(Convert.ToInt32(_itemTeams[76]));
							_p.P07_EarlyCross = TrueOrFalse(Convert.ToInt32(_itemTeams[77]));
							_p.P08_BoxToBox = TrueOrFalse(Convert.ToInt32(_itemTeams[78]));
							// P11 Cut Back Pass at 79 is not read; P12 Incisive Run at 80 fills
							// P09_IncisiveRun.
							_p.P09_IncisiveRun = TrueOrFalse(Convert.ToInt32(_itemTeams[80]));
							_p.P10_LongRanger = TrueOrFalse(Convert.ToInt32(_itemTeams[81]));
							_p.P11_Enforcer = TrueOrFalse(Convert.ToInt32(_itemTeams[82]));
							_p.P12_GoalPoacher = TrueOrFalse(Convert.ToInt32(_itemTeams[83]));
							_p.P13_DummyRunner = TrueOrFalse(Convert.ToInt32(_itemTeams[84]));
							_p.P14_FreeRoaming = TrueOrFalse(Convert.ToInt32(_itemTeams[85]));
							// P18 Extra Attacker at 86 and P19 Chasing Back at 87 fill
							// P17_OffensiveSideback and P18_TrackBack.
							_p.P17_OffensiveSideback = TrueOrFalse(Convert.ToInt32(_itemTeams[86]));
							_p.P18_TrackBack = TrueOrFalse(Convert.ToInt32(_itemTeams[87]));
							// P20 Talisman at 88 and P21 Fox in the Box at 89 fill P15 and P16.
							_p.P15_Talisman = TrueOrFalse(Convert.ToInt32(_itemTeams[88]));
							_p.P16_FoxInTheBox = TrueOrFalse(Convert.ToInt32(_itemTeams[89]));

							// Injury keeps the raw text of column 90.
							_p.Injury = _itemTeams[90];
							_p.DribbleStyle = Convert.ToInt32(_itemTeams[91]);
							_p.FreeKickStyle = Convert.ToInt32(_itemTeams[92]);
							_p.PenaltyKickStyle = Convert.ToInt32(_itemTeams[93]);
							_p.DropKickStyle = Convert.ToInt32(_itemTeams[94]);
							_p.Age = Convert.ToInt32(_itemTeams[95]);
							_p.Weight = Convert.ToInt32(_itemTeams[96]);
							// Same nationality lookup and fallback as in the 82-column branch,
							// here on column 97.
							teamNationalityFilterComboBox.SelectedIndex = -1;
							teamNationalityFilterComboBox.SelectedItem = _itemTeams[97].ToUpperInvariant();
							if (teamNationalityFilterComboBox.SelectedIndex < 0 || teamNationalityFilterComboBox.SelectedIndex > teamNationalityFilterComboBox.Items.Count - 2)
								_p.Nationality = _CFG_freeNationalityIndex;
							else
								_p.Nationality = teamNationalityFilterComboBox.SelectedIndex;
							// CLUB NUMBER at 101 goes through odeberZnak with ';'. Columns 98 to
							// 100 are not read.
							_p.prefferedShirtNumberInClub = Convert.ToInt32(odeberZnak(_itemTeams[101], ';')); // preffered shirt number in club (not idABC)
							// Called before the hidden flags below are assigned.
							_p.SetAttackDefenceLevelByStats();

							// A/D AWARENESS at 102 is not read. The eleven hidden flags run from
							// DRIBBLING at 103 to SPECIAL CURLING SHOT at 113, the last column.
							_p.hiddenDribling = TrueOrFalse(Convert.ToInt32(_itemTeams[103]));
							_p.hiddenTacticDrible = TrueOrFalse(Convert.ToInt32(_itemTeams[104]));
							_p.hiddenPositioning = TrueOrFalse(Convert.ToInt32(_itemTeams[105]));
							_p.hiddenPlaymaking = TrueOrFalse(Convert.ToInt32(_itemTeams[106]));
							_p.hiddenScoring = TrueOrFalse(Convert.ToInt32(_itemTeams[107]));
							_p.hiddenPostPlayer = TrueOrFalse(Convert.ToInt32(_itemTeams[108]));
							_p.hiddenLines = TrueOrFalse(Convert.ToInt32(_itemTeams[109]));
							_p.hiddenMidleShoot = TrueOrFalse(Convert.ToInt32(_itemTeams[110]));
							_p.hiddenSide = TrueOrFalse(Convert.ToInt32(_itemTeams[111]));
							_p.hiddenCentre = TrueOrFalse(Convert.ToInt32(_itemTeams[112]));
							_p.hiddenSpecialCurlingShot = TrueOrFalse(Convert.ToInt32(_itemTeams[113]));

							_ListOfPES6Players.Add(_p);
						}
						else if (_itemTeams.Length == 123) { //PES 2011
							_TMP_CSV_Import = Data.Edition.PES2011;
							PlayerPES _p = new PlayerPES();
							// The whole field array and the edition go to ImportPlayerFromCSV; no
							// column is read in this method.
							_p.ImportPlayerFromCSV(_itemTeams, Data.Edition.PES2011);
							_ListOfPES6Players.Add(_p);
						}
						else if (_itemTeams.Length == 108) { //PES 2012
							_TMP_CSV_Import = Data.Edition.PES2012;
							PlayerPES _p = new PlayerPES();
							// The 108-column row is handed over whole, with PES2012 as the
							// edition.
							_p.ImportPlayerFromCSV(_itemTeams, Data.Edition.PES2012);
							_ListOfPES6Players.Add(_p);
						}
						else if (_itemTeams.Length == 121) { //PES 2013
							_TMP_CSV_Import = Data.Edition.PES2012;
							PlayerPES _p = new PlayerPES();
							// The 121-column row is handed to ImportPlayerFromCSV with PES2013 as
							// the edition.
							_p.ImportPlayerFromCSV(_itemTeams, Data.Edition.PES2013);
							_ListOfPES6Players.Add(_p);
						}
					}
				}
				// Reached only when the whole file was read. The edition shown is the last one
				// recognised, from a header or a row; if no line was recognised, it is whatever
				// _TMP_CSV_Import held before.
				textBox_InfoLabelVMenu.Text = "CSV " + _TMP_CSV_Import.ToString() + " file loaded";
				Cursor = Cursors.Default;
				// Closes the progress window whether or not it was shown.
				okno1.Close();
			}
			catch (Exception _exp) {
				// Logs with the current method's name, then shows the message. Reading stops at
				// the failing line, but players added before it stay in the list and go through
				// the club list below.
				LOG.Exception(_exp, System.Reflection.MethodBase.GetCurrentMethod().Name);
				MessageBox.Show(_exp.Message);
				Cursor = Cursors.Default;
				okno1.Close();
			}
			#region s r a n d e n i na ABECEDU
			// vymaže kluby do Comboboxu
			modTypeComboBox.Items.Clear();
			// csvKluby and modTypeComboBox are rebuilt from the loaded players on every call.
			csvKluby.RemoveRange(0, csvKluby.Count);
			// najde vsechny kluby
			for (int i = 0; i < _ListOfPES6Players.Count; i++) {
				// Collects each distinct non-empty klubKlub and klubNarodak value into one list,
				// skipping null and "". Example: values "B", "A", "B" and "" give ["A", "B"] after
				// sorting.
				if (!csvKluby.Contains(_ListOfPES6Players[i].klubKlub) && _ListOfPES6Players[i].klubKlub != "" && _ListOfPES6Players[i].klubKlub != null)
					csvKluby.Add(_ListOfPES6Players[i].klubKlub);
				if (!csvKluby.Contains(_ListOfPES6Players[i].klubNarodak) && _ListOfPES6Players[i].klubNarodak != "" && _ListOfPES6Players[i].klubNarodak != null)
					csvKluby.Add(_ListOfPES6Players[i].klubNarodak);
			}
			// List<string>.Sort with the default comparer orders by the current culture, not
			// ordinally.
			csvKluby.Sort();
			for (int xi = 0; xi < csvKluby.Count; xi++)
				modTypeComboBox.Items.Add(csvKluby[xi]);
			// Selects the first name so the combo box shows a choice whenever any were found.
			if (modTypeComboBox.Items.Count > 0)
				modTypeComboBox.SelectedIndex = 0;
			#endregion
			// The controls are enabled with at least one player, even after a caught exception
			// left the load partial.
			if (_ListOfPES6Players.Count > 0) {
				backupCreateButton.Enabled = modTypeComboBox.Enabled = modInstallButton.Enabled = modRemoveButton.Enabled = rgbButton.Enabled = true;
			}
			else {
				backupCreateButton.Enabled = modTypeComboBox.Enabled = modInstallButton.Enabled = modRemoveButton.Enabled = rgbButton.Enabled = false;
			}
			// With showDialogs false, neither the zero-players warning nor the count text is
			// written.
			if (showDialogs) {
				if (_ListOfPES6Players.Count <= 0) {
					// Zero players overwrites the earlier status text. A delimiter missing from
					// every line leaves each line as one field, which matches no header or count,
					// so nothing is loaded.
					textBox_InfoLabelVMenu.Text = _ListOfPES6Players.Count + " player(s) found! Check the delimiter settings!";
					MessageBox.Show(_ListOfPES6Players.Count + " player(s) found! Check the delimiter settings in tab \"Settings\"!", "No player(s) found",
						MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				}
				else {
					// The count covers player rows only, since header lines never add a player.
					textBox_InfoLabelVMenu.Text = _ListOfPES6Players.Count + " " + _TMP_CSV_Import.ToString() + " player(s) loaded ...";
				}
			}
			return true;
		}
	}
}
