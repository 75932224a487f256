/*
 * Reads a player CSV export line by line, works out which of four editor layouts it follows, and
 * turns each data row into a PlayerPES that is added to _ListOfPES6Players. Two tests tell the
 * layouts apart: a line that exactly matches a heading is skipped, and for every other line the
 * number of delimited fields picks the layout. Rows with 82 or 114 fields are mapped column by
 * column in this method, while rows with 123 or 108 fields are passed to
 * PlayerPES.ImportPlayerFromCSV. After reading, the distinct club and national-team names of the
 * loaded players fill ComboClubs, and the import buttons are enabled only when at least one player
 * was loaded. The cursor, a loading window and textBox_InfoLabelVMenu show progress, and an
 * exception during reading is logged, shown to the user and ends the read early.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using static editor.Framework.BooleanHelper;

namespace editor
{
    public partial class MainWindow : Form, EditorContracts.IHelpLinked
    {
        /// <summary>
        /// Loads the CSV at path a and replaces any players loaded before. When b is true, the
        /// loading window is shown and the final player count is reported in the status box, with a
        /// message box if no player was found. The only value this method returns is true, even
        /// when reading failed, so a caller has to check _ListOfPES6Players or the enabled buttons
        /// to learn the outcome.
        /// </summary>
        private bool LoadPlayersFromCsv(string a, bool b)
        {
            // The import controls stay disabled while the list is rebuilt; near the end they are
            // enabled again only if at least one player was loaded.
            ButtonSaveImport.Enabled = ButtonClearImport.Enabled = ButtonApplyImport.Enabled = ComboClubs.Enabled = ButtonOpenEditor.Enabled = false;
            // The reader below opens the file through this field, not through a directly.
            Cesta_k_CSV = a;
            // Removing the full range empties the list, so players from an earlier import never
            // mix with the rows of this file.
            _ListOfPES6Players.RemoveRange(0, _ListOfPES6Players.Count);

            // In CSV import mode the team selection goes back to index 0, because ComboClubs is
            // refilled from this file further down.
            if (modImportu == "CSV") _IMPORT_vybranyTymIndex = 0;
            
            // The wait cursor is set back to the default at the end of the try block and again in
            // the catch, so both paths restore it.
            this.Cursor = Cursors.WaitCursor;

            // The loading window is created on every call but shown only when b is true; it is
            // closed on both the success path and the error path.
            nahravani nahravaci_okno = new nahravani(this);

            // The first character of the delimiter setting is only the starting value; the call
            // below receives it by ref and may change it before any heading is compared.
            char tmp_oddelovac = comboBox_Setting_CSVoddelovac.Text[0];

            // One try covers the whole read. A single bad row, such as text that Convert.ToInt32
            // cannot parse, stops the import. Rows added before it stay in the list, and the club
            // list below is still built from them.
            try
            {
                //zjištění typu CSV souboru (editor 2009, 10, 11)
                ROCNIK_DECODER_CSV_ComboOddelovacSEM(Cesta_k_CSV, Nastaveni.kodovaniSouboru, ref tmp_oddelovac);
                
                // Making this form the owner ties the loading window to the main window.
                nahravaci_okno.Owner = this;
                // With b false the window is never shown, yet it is still closed later on both
                // paths.
                if (b) nahravaci_okno.Show();
                // DoEvents runs pending window messages, so the loading window can paint before
                // the read blocks the UI thread.
                Application.DoEvents();

                // The file is opened with the encoding in Nastaveni.kodovaniSouboru. The using
                // block closes it even when a row throws partway through.
                using (StreamReader sr = new StreamReader(Cesta_k_CSV, Nastaveni.kodovaniSouboru))
                {

                    // Each line is handled as exactly one of three things: a heading that sets the
                    // edition, a player row, or a line that is logged and skipped.
                    while (!sr.EndOfStream)
                    {
                        // ReadLine returns the line without its line terminator, so the exact
                        // heading comparisons below see only the text.
                        string cela_radka = sr.ReadLine();
                        // Fields are split on the character in the delimiter combo box, read again
                        // for each line, while the heading comparisons use tmp_oddelovac. The
                        // split is plain, with no quote handling, so a delimiter inside a value
                        // adds an extra field and changes the count that selects the layout.
                        string[] nactena_radka = cela_radka.Split(comboBox_Setting_CSVoddelovac.Text[0]);

                        // Headings are matched as whole lines and must be tested before the field
                        // counts. This 2009 heading splits into 82 fields itself and would
                        // otherwise be parsed as a player, where Convert.ToInt32("HEIGHT") throws.
                        // Any difference in spelling, spacing or delimiter makes the line fall
                        // through to the count checks.
                        if (cela_radka == "NAME" + tmp_oddelovac + "GK  0" + tmp_oddelovac + "CWP  2" + tmp_oddelovac + "CBT  3" + tmp_oddelovac + "SB  4" + tmp_oddelovac + "DMF  5" + tmp_oddelovac + "WB  6" + tmp_oddelovac + "CMF  7" + tmp_oddelovac + "SMF  8" + tmp_oddelovac + "AMF  9" + tmp_oddelovac + "WF 10" + tmp_oddelovac + "SS  11" + tmp_oddelovac + "CF  12" + tmp_oddelovac + "REGISTERED POSITION" + tmp_oddelovac + "HEIGHT" + tmp_oddelovac + "STRONG FOOT" + tmp_oddelovac + "FAVOURED SIDE" + tmp_oddelovac + "WEAK FOOT ACCURACY" + tmp_oddelovac + "WEAK FOOT FREQUENCY" + tmp_oddelovac + "ATTACK" + tmp_oddelovac + "DEFENSE" + tmp_oddelovac + "BALANCE" + tmp_oddelovac + "STAMINA" + tmp_oddelovac + "TOP SPEED" + tmp_oddelovac + "ACCELERATION" + tmp_oddelovac + "RESPONSE" + tmp_oddelovac + "AGILITY" + tmp_oddelovac + "DRIBBLE ACCURACY" + tmp_oddelovac + "DRIBBLE SPEED" + tmp_oddelovac + "SHORT PASS ACCURACY" + tmp_oddelovac + "SHORT PASS SPEED" + tmp_oddelovac + "LONG PASS ACCURACY" + tmp_oddelovac + "LONG PASS SPEED" + tmp_oddelovac + "SHOT ACCURACY" + tmp_oddelovac + "SHOT POWER" + tmp_oddelovac + "SHOT TECHNIQUE" + tmp_oddelovac + "FREE KICK ACCURACY" + tmp_oddelovac + "SWERVE" + tmp_oddelovac + "HEADING" + tmp_oddelovac + "JUMP" + tmp_oddelovac + "TECHNIQUE" + tmp_oddelovac + "AGGRESSION" + tmp_oddelovac + "MENTALITY" + tmp_oddelovac + "GOAL KEEPING" + tmp_oddelovac + "TEAM WORK" + tmp_oddelovac + "CONSISTENCY" + tmp_oddelovac + "CONDITION / FITNESS" + tmp_oddelovac + "DRIBBLING" + tmp_oddelovac + "TACTIAL DRIBBLE" + tmp_oddelovac + "POSITIONING" + tmp_oddelovac + "REACTION" + tmp_oddelovac + "PLAYMAKING" + tmp_oddelovac + "PASSING" + tmp_oddelovac + "SCORING" + tmp_oddelovac + "1-1 SCORING" + tmp_oddelovac + "POST PLAYER" + tmp_oddelovac + "LINES" + tmp_oddelovac + "MIDDLE SHOOTING" + tmp_oddelovac + "SIDE" + tmp_oddelovac + "CENTRE" + tmp_oddelovac + "PENALTIES" + tmp_oddelovac + "1-TOUCH PASS" + tmp_oddelovac + "OUTSIDE" + tmp_oddelovac + "MARKING" + tmp_oddelovac + "SLIDING" + tmp_oddelovac + "COVERING" + tmp_oddelovac + "D-LINE CONTROL" + tmp_oddelovac + "PENALTY STOPPER" + tmp_oddelovac + "1-ON-1 STOPPER" + tmp_oddelovac + "LONG THROW" + tmp_oddelovac + "INJURY TOLERANCE" + tmp_oddelovac + "DRIBBLE STYLE" + tmp_oddelovac + "FREE KICK STYLE" + tmp_oddelovac + "PK STYLE" + tmp_oddelovac + "DROP KICK STYLE" + tmp_oddelovac + "AGE" + tmp_oddelovac + "WEIGHT" + tmp_oddelovac + "NATIONALITY" + tmp_oddelovac + "INTERNATIONAL NUMBER" + tmp_oddelovac + "CLASSIC NUMBER" + tmp_oddelovac + "CLUB TEAM" + tmp_oddelovac + "CLUB NUMBER")
                        {
                            // A heading only records the edition for the status text. Every data
                            // row sets the edition again, so the last recognised heading or row
                            // decides what is reported.
                            _TMP_CSV_Import = Data.GameEdition.PES2009;
                            continue;
                        }

                        else if (cela_radka == "NAME" + tmp_oddelovac + "SHIRTNAME" + tmp_oddelovac + "GK  0" + tmp_oddelovac + "CWP  2" + tmp_oddelovac + "CBT  3" + tmp_oddelovac + "SB  4" + tmp_oddelovac + "DMF  5" + tmp_oddelovac + "WB  6" + tmp_oddelovac + "CMF  7" + tmp_oddelovac + "SMF  8" + tmp_oddelovac + "AMF  9" + tmp_oddelovac + "WF 10" + tmp_oddelovac + "SS  11" + tmp_oddelovac + "CF  12" + tmp_oddelovac + "REGISTERED POSITION" + tmp_oddelovac + "HEIGHT" + tmp_oddelovac + "STRONG FOOT" + tmp_oddelovac + "FAVOURED SIDE" + tmp_oddelovac + "WEAK FOOT ACCURACY" + tmp_oddelovac + "WEAK FOOT FREQUENCY" + tmp_oddelovac + "ATTACK" + tmp_oddelovac + "DEFENSE" + tmp_oddelovac + "BALANCE" + tmp_oddelovac + "STAMINA" + tmp_oddelovac + "TOP SPEED" + tmp_oddelovac + "ACCELERATION" + tmp_oddelovac + "RESPONSE" + tmp_oddelovac + "AGILITY" + tmp_oddelovac + "DRIBBLE ACCURACY" + tmp_oddelovac + "DRIBBLE SPEED" + tmp_oddelovac + "SHORT PASS ACCURACY" + tmp_oddelovac + "SHORT PASS SPEED" + tmp_oddelovac + "LONG PASS ACCURACY" + tmp_oddelovac + "LONG PASS SPEED" + tmp_oddelovac + "SHOT ACCURACY" + tmp_oddelovac + "SHOT POWER" + tmp_oddelovac + "SHOT TECHNIQUE" + tmp_oddelovac + "FREE KICK ACCURACY" + tmp_oddelovac + "SWERVE" + tmp_oddelovac + "HEADING" + tmp_oddelovac + "JUMP" + tmp_oddelovac + "TECHNIQUE" + tmp_oddelovac + "AGGRESSION" + tmp_oddelovac + "MENTALITY" + tmp_oddelovac + "GOAL KEEPING" + tmp_oddelovac + "TEAM WORK" + tmp_oddelovac + "CONSISTENCY" + tmp_oddelovac + "CONDITION / FITNESS" + tmp_oddelovac + "S01 Reaction" + tmp_oddelovac + "S02 Passer" + tmp_oddelovac + "S03 1-on-1 Finish" + tmp_oddelovac + "S04 PKTaker" + tmp_oddelovac + "S05 1-touch Play" + tmp_oddelovac + "S06 Outside curve" + tmp_oddelovac + "S07 Man Marking" + tmp_oddelovac + "S08 Slide Tackle" + tmp_oddelovac + "S09 Covering" + tmp_oddelovac + "S10 DF Leader" + tmp_oddelovac + "S11 Penalty Saver" + tmp_oddelovac + "S12 1-on-1 Keeper" + tmp_oddelovac + "S13 Long Throw" + tmp_oddelovac + "S14 Quick Turn" + tmp_oddelovac + "S15 Marseille Roulette" + tmp_oddelovac + "S16 1-footed Roulette" + tmp_oddelovac + "S17 Elastico" + tmp_oddelovac + "S18 Cross Over Turn" + tmp_oddelovac + "S19 Quick S. Dribble" + tmp_oddelovac + "S20 Scooping" + tmp_oddelovac + "S21 Super-Sub" + tmp_oddelovac + "P01 Overlapping Run" + tmp_oddelovac + "P02 Deep Cover" + tmp_oddelovac + "P03 Classic NO.10" + tmp_oddelovac + "P04 Anchor Man" + tmp_oddelovac + "P05 Trickster" + tmp_oddelovac + "P06 Speed Merchant" + tmp_oddelovac + "P07 Mazing Run" + tmp_oddelovac + "P08 Pinpoint Pass" + tmp_oddelovac + "P09 Early Cross" + tmp_oddelovac + "P10 Box to Box" + tmp_oddelovac + "P11 Cut Back Pass" + tmp_oddelovac + "P12 Incisive Run" + tmp_oddelovac + "P13 Long Ranger" + tmp_oddelovac + "P14 Enforcer" + tmp_oddelovac + "P15 Goal Poacher" + tmp_oddelovac + "P16 Dummy Run" + tmp_oddelovac + "P17 Free Roaming" + tmp_oddelovac + "P18 Extra Attacker" + tmp_oddelovac + "P19 Chasing Back" + tmp_oddelovac + "P20 Talisman" + tmp_oddelovac + "P21 Fox in the Box" + tmp_oddelovac + "INJURY TOLERANCE" + tmp_oddelovac + "DRIBBLE STYLE" + tmp_oddelovac + "FREE KICK STYLE" + tmp_oddelovac + "PK STYLE" + tmp_oddelovac + "DROP KICK STYLE" + tmp_oddelovac + "AGE" + tmp_oddelovac + "WEIGHT" + tmp_oddelovac + "NATIONALITY" + tmp_oddelovac + "INTERNATIONAL NUMBER" + tmp_oddelovac + "CLASSIC NUMBER" + tmp_oddelovac + "CLUB TEAM" + tmp_oddelovac + "CLUB NUMBER" + tmp_oddelovac + "A/D AWARENESS" + tmp_oddelovac + "DRIBBLING" + tmp_oddelovac + "TACTIAL DRIBBLE" + tmp_oddelovac + "POSITIONING" + tmp_oddelovac + "PLAYMAKING" + tmp_oddelovac + "SCORING" + tmp_oddelovac + "POST PLAYER" + tmp_oddelovac + "LINES" + tmp_oddelovac + "MIDDLE SHOOTING" + tmp_oddelovac + "SIDE" + tmp_oddelovac + "CENTRE" + tmp_oddelovac + "SPECIAL CURLING SHOT")
                        {
                            // The 2010 heading splits into 114 fields, the same count as its data
                            // rows, which is why it has to be caught here before the 114-field
                            // branch.
                            _TMP_CSV_Import = Data.GameEdition.PES2010;
                            continue;
                        }

                        else if (cela_radka == "INDEX" + tmp_oddelovac + "NAME" + tmp_oddelovac + "SHIRTNAME" + tmp_oddelovac + "COMMENTARY INDEX" + tmp_oddelovac + "GK  0" + tmp_oddelovac + "CWP  2" + tmp_oddelovac + "CBT  3" + tmp_oddelovac + "SB  4" + tmp_oddelovac + "DMF  5" + tmp_oddelovac + "WB  6" + tmp_oddelovac + "CMF  7" + tmp_oddelovac + "SMF  8" + tmp_oddelovac + "AMF  9" + tmp_oddelovac + "WF 10" + tmp_oddelovac + "SS  11" + tmp_oddelovac + "CF  12" + tmp_oddelovac + "REGISTERED POSITION" + tmp_oddelovac + "HEIGHT" + tmp_oddelovac + "STRONG FOOT" + tmp_oddelovac + "FAVOURED SIDE" + tmp_oddelovac + "WEAK FOOT ACCURACY" + tmp_oddelovac + "WEAK FOOT FREQUENCY" + tmp_oddelovac + "ATTACK" + tmp_oddelovac + "DEFENSE" + tmp_oddelovac + "BALANCE" + tmp_oddelovac + "STAMINA" + tmp_oddelovac + "TOP SPEED" + tmp_oddelovac + "ACCELERATION" + tmp_oddelovac + "RESPONSE" + tmp_oddelovac + "AGILITY" + tmp_oddelovac + "DRIBBLE ACCURACY" + tmp_oddelovac + "DRIBBLE SPEED" + tmp_oddelovac + "SHORT PASS ACCURACY" + tmp_oddelovac + "SHORT PASS SPEED" + tmp_oddelovac + "LONG PASS ACCURACY" + tmp_oddelovac + "LONG PASS SPEED" + tmp_oddelovac + "SHOT ACCURACY" + tmp_oddelovac + "SHOT POWER" + tmp_oddelovac + "SHOT TECHNIQUE" + tmp_oddelovac + "FREE KICK ACCURACY" + tmp_oddelovac + "SWERVE" + tmp_oddelovac + "HEADING" + tmp_oddelovac + "JUMP" + tmp_oddelovac + "TECHNIQUE" + tmp_oddelovac + "AGGRESSION" + tmp_oddelovac + "MENTALITY" + tmp_oddelovac + "GOAL KEEPING" + tmp_oddelovac + "TEAM WORK" + tmp_oddelovac + "CONSISTENCY" + tmp_oddelovac + "CONDITION / FITNESS" + tmp_oddelovac + "S01 Marauding" + tmp_oddelovac + "S02 Passer" + tmp_oddelovac + "S03 1-on-1 Finish" + tmp_oddelovac + "S04 PKTaker" + tmp_oddelovac + "S05 1-touch Play" + tmp_oddelovac + "S06 Outside curve" + tmp_oddelovac + "S07 Man Marking" + tmp_oddelovac + "S08 Slide Tackle" + tmp_oddelovac + "S09 Covering" + tmp_oddelovac + "S10 DF Leader" + tmp_oddelovac + "S11 Penalty Saver" + tmp_oddelovac + "S12 1-on-1 Keeper" + tmp_oddelovac + "S13 Long Throw" + tmp_oddelovac + "S14 Speed Merchant" + tmp_oddelovac + "S15 Shoulder Feint Skills" + tmp_oddelovac + "S16 Roulette Skills" + tmp_oddelovac + "S17 Flip Flap Skills" + tmp_oddelovac + "S18 Turning Skills" + tmp_oddelovac + "S19 Scissors Skills" + tmp_oddelovac + "S20 Flicking Skills" + tmp_oddelovac + "S21 Step On Skills" + tmp_oddelovac + "S22 Side Stepping Skills" + tmp_oddelovac + "S23 Super-Sub" + tmp_oddelovac + "P01 Classic No.10" + tmp_oddelovac + "P02 Anchor Man" + tmp_oddelovac + "P03 Trickster" + tmp_oddelovac + "P04 Darting Run" + tmp_oddelovac + "P05 Mazing Run" + tmp_oddelovac + "P06 Pinpoint Pass" + tmp_oddelovac + "P07 Early Cross" + tmp_oddelovac + "P08 Box to Box" + tmp_oddelovac + "P09 Cut Back Pass" + tmp_oddelovac + "P10 Incisive Run" + tmp_oddelovac + "P11 Long Ranger" + tmp_oddelovac + "P12 Enforcer" + tmp_oddelovac + "P13 Goal Poacher" + tmp_oddelovac + "P14 Dummy Runner" + tmp_oddelovac + "P15 Free Roaming" + tmp_oddelovac + "P16 Extra Attacker" + tmp_oddelovac + "P17 Chasing Back" + tmp_oddelovac + "P18 Talisman" + tmp_oddelovac + "P19 Fox in the Box" + tmp_oddelovac + "INJURY TOLERANCE" + tmp_oddelovac + "DRIBBLE STYLE" + tmp_oddelovac + "FREE KICK STYLE" + tmp_oddelovac + "PK STYLE" + tmp_oddelovac + "DROP KICK STYLE" + tmp_oddelovac + "AGE" + tmp_oddelovac + "WEIGHT" + tmp_oddelovac + "NATIONALITY" + tmp_oddelovac + "INTERNATIONAL NUMBER" + tmp_oddelovac + "CLASSIC NUMBER" + tmp_oddelovac + "CLUB TEAM" + tmp_oddelovac + "CLUB NUMBER" + tmp_oddelovac + "A/D AWARENESS" + tmp_oddelovac + "DRIBBLING" + tmp_oddelovac + "TACTIAL DRIBBLE" + tmp_oddelovac + "POSITIONING" + tmp_oddelovac + "PLAYMAKING" + tmp_oddelovac + "SCORING" + tmp_oddelovac + "POST PLAYER" + tmp_oddelovac + "LINES" + tmp_oddelovac + "MIDDLE SHOOTING" + tmp_oddelovac + "SIDE" + tmp_oddelovac + "CENTRE" + tmp_oddelovac + "SPECIAL CURLING SHOT" + tmp_oddelovac + "GOAL CELEBRATION 1" + tmp_oddelovac + "GOAL CELEBRATION 2" + tmp_oddelovac + "GROWTH TYPE" + tmp_oddelovac + "MARKET PRICE" + tmp_oddelovac + "BOOTS" + tmp_oddelovac + "UNTUCKED SHIRT" + tmp_oddelovac + "TIGHT KIT")
                        {
                            // The 2011 heading has 123 fields, the same count as 2011 rows, so it
                            // is skipped here rather than passed to ImportPlayerFromCSV.
                            _TMP_CSV_Import = Data.GameEdition.PES2011;
                            continue;
                        }

                        else if (cela_radka == PlayerPES.GetCsvHeadingLine(tmp_oddelovac)) { _TMP_CSV_Import = Data.GameEdition.PES2012; continue; }

                        else if (nactena_radka.Length != 82 && nactena_radka.Length != 114 && nactena_radka.Length != 123 && nactena_radka.Length!=108)
                        {
                            //neplatný řádek CSV souoru
                            Data.LOG.Info(string.Format("Unrecognized line in CSV export! delimiter: {0}, line: {1}", tmp_oddelovac, cela_radka));
                            // Any other field count is logged and skipped without stopping the
                            // import. A blank line splits into one field and lands here. So does
                            // every line when the delimiter is wrong, because splitting on a
                            // character the line lacks yields one field.
                            continue;
                        }


                        //editor 2009
                        else if (nactena_radka.Length == 82)
                        {
                        // 82 fields is the 2009 layout. Indices below follow the order of the 2009
                        // heading: NAME at 0, GK to CF at 1 to 12, REGISTERED POSITION at 13, and
                        // so on up to CLUB NUMBER at 81.
                        _TMP_CSV_Import = Data.GameEdition.PES2009;

                        // Each row gets a new player, so no value carries over from the row
                        // before.
                        PlayerPES hrac = new PlayerPES();

                        // The NAME column is split on '/'. The text before the first slash becomes
                        // the player name, and the text after it, when present, becomes the shirt
                        // name.
                        string[] tmp = nactena_radka[0].Split('/');
                        
                        if (tmp != null && tmp.Length>=1 && tmp[0]!=null)
                        hrac.PlayerName = tmp[0];
                        else hrac.PlayerName = "<unnamed_player>";
                        
                        
                        // Without a slash the shirt name is copied from the name. For example,
                        // "Abc/Xyz" gives player "Abc" and shirt "Xyz", while "Abc" gives "Abc"
                        // for both; any text after a second slash is ignored.
                        if (tmp.Length >= 2)
                        hrac.ShirtName = OdstranHacky(tmp[1]);
                        else hrac.ShirtName = OdstranHacky(tmp[0]);

                        // Shirt names are stored in upper case; ToUpper without a culture argument
                        // uses the current culture's casing rules.
                        hrac.ShirtName = hrac.ShirtName.ToUpper();

                        // Only the exact text "0" clears a position flag. Any other value,
                        // including "1" or an empty field, sets it.
                        if (nactena_radka[1] == "0") hrac.GK = false; else hrac.GK = true;
                        if (nactena_radka[2] == "0") hrac.SWP = false; else hrac.SWP = true;
                        if (nactena_radka[3] == "0") hrac.CB = false; else hrac.CB = true;
                        // The SB column sets LB and RB together, because this layout has no
                        // separate left and right side-back columns.
                        if (nactena_radka[4] == "0") hrac.LB = hrac.RB = false; else hrac.LB = hrac.RB = true;
                        if (nactena_radka[5] == "0") hrac.DMF = false; else hrac.DMF = true;
                        // The WB column can only add LB and RB to what the SB column set just
                        // above.
                        if (nactena_radka[6] != "0") hrac.LB = hrac.RB = true;
                        if (nactena_radka[7] == "0") hrac.CMF = false; else hrac.CMF = true;
                        // SMF at column 8 sets LMF and RMF as a pair, and WF at column 10 sets LWF
                        // and RWF as a pair.
                        if (nactena_radka[8] == "0") hrac.LMF = hrac.RMF = false; else hrac.LMF = hrac.RMF = true;
                        if (nactena_radka[9] == "0") hrac.AM = false; else hrac.AM = true;
                        if (nactena_radka[10] == "0") hrac.LWF = hrac.RWF = false; else hrac.LWF = hrac.RWF = true;
                        if (nactena_radka[11] == "0") hrac.SS = false; else hrac.SS = true;
                        if (nactena_radka[12] == "0") hrac.CF = false; else hrac.CF = true;

                        // The codes follow the numbers in the heading: 0 is GK and 2 to 12 run
                        // from CWP to CF, with no 1. Any other text, including "1", leaves
                        // RegisteredPosition as the new PlayerPES had it.
                        if (nactena_radka[13] == "0") hrac.RegisteredPosition = "GK";
                        else if (nactena_radka[13] == "2") hrac.RegisteredPosition = "SWP";
                        else if (nactena_radka[13] == "3") hrac.RegisteredPosition = "CB";
                        else if (nactena_radka[13] == "4") hrac.RegisteredPosition = "SB";
                        else if (nactena_radka[13] == "5") hrac.RegisteredPosition = "DMF";
                        else if (nactena_radka[13] == "6") hrac.RegisteredPosition = "WB";
                        else if (nactena_radka[13] == "7") hrac.RegisteredPosition = "CMF";
                        else if (nactena_radka[13] == "8") hrac.RegisteredPosition = "SMF";
                        else if (nactena_radka[13] == "9") hrac.RegisteredPosition = "AMF";
                        else if (nactena_radka[13] == "10") hrac.RegisteredPosition = "WF";
                        else if (nactena_radka[13] == "11") hrac.RegisteredPosition = "SS";
                        else if (nactena_radka[13] == "12") hrac.RegisteredPosition = "CF";

                        // Convert.ToInt32 throws on an empty or non-numeric field. That ends the
                        // whole read through the catch, and this player is not added.
                        hrac.Height = Convert.ToInt32(nactena_radka[14]);

                        // Any value containing an upper-case "L" counts as Left; everything else,
                        // including an empty field, counts as Right.
                        if (nactena_radka[15].Contains("L")) hrac.StrongerFoot = "Left";
                        else hrac.StrongerFoot = "Right";

                        // The letters are tested in the order L, R, B, so a value containing both
                        // L and R becomes Left. A value with none of the three becomes "N/A".
                        if (nactena_radka[16].Contains("L")) hrac.favoriteside = "Left";
                        else if (nactena_radka[16].Contains("R")) hrac.favoriteside = "Right";
                        else if (nactena_radka[16].Contains("B")) hrac.favoriteside = "Both";
                        else hrac.favoriteside = "N/A";

                        // This call comes after both the registered position and the favoured side
                        // are set, because it takes both as arguments.
                        hrac.WriteOldStyleRegisteredPosition(hrac.RegisteredPosition, hrac.favoriteside);

                        // The numeric stats follow the heading order but skip some columns:
                        // ACCELERATION at 24 and SHOT TECHNIQUE at 35 are never read.
                        hrac.WeakFootAccuracy = Convert.ToInt32(nactena_radka[17]);
                        hrac.WeakFootFrequency = Convert.ToInt32(nactena_radka[18]);
                        hrac.Attack = Convert.ToInt32(nactena_radka[19]);
                        hrac.Defence = Convert.ToInt32(nactena_radka[20]);
                        hrac.BodyBalance = Convert.ToInt32(nactena_radka[21]);
                        hrac.Stamina = Convert.ToInt32(nactena_radka[22]);
                        hrac.TopSpeed = Convert.ToInt32(nactena_radka[23]);
                        // RESPONSE at column 25 goes into Responsiveness, and AGILITY at column 26
                        // goes into ExplosivePower.
                        hrac.Responsiveness = Convert.ToInt32(nactena_radka[25]);
                        hrac.ExplosivePower = Convert.ToInt32(nactena_radka[26]);
                        hrac.DribbleAccuracy = Convert.ToInt32(nactena_radka[27]);
                        hrac.DribbleSpeed = Convert.ToInt32(nactena_radka[28]);
                        hrac.ShortPassAccuracy = Convert.ToInt32(nactena_radka[29]);
                        hrac.ShortPassSpeed = Convert.ToInt32(nactena_radka[30]);
                        hrac.LongPassAccuracy = Convert.ToInt32(nactena_radka[31]);
                        hrac.LongPassSpeed = Convert.ToInt32(nactena_radka[32]);
                        hrac.ShotAccuracy = Convert.ToInt32(nactena_radka[33]);
                        hrac.KickingPower = Convert.ToInt32(nactena_radka[34]);
                        // FREE KICK ACCURACY at column 36 goes into PlaceKicking, and TECHNIQUE at
                        // column 40 goes into BallControl a few lines below.
                        hrac.PlaceKicking = Convert.ToInt32(nactena_radka[36]);
                        hrac.Swerve = Convert.ToInt32(nactena_radka[37]);
                        hrac.HeaderAccuracy = Convert.ToInt32(nactena_radka[38]);
                        hrac.Jump = Convert.ToInt32(nactena_radka[39]);
                        hrac.BallControl = Convert.ToInt32(nactena_radka[40]);
                        // MENTALITY at column 42 goes into Tenacity. AGGRESSION at 41 and
                        // CONSISTENCY at 45 are not read.
                        hrac.Tenacity = Convert.ToInt32(nactena_radka[42]);
                        hrac.GoalKeepingSkill = Convert.ToInt32(nactena_radka[43]);
                        hrac.Teamwork = Convert.ToInt32(nactena_radka[44]);
                        hrac.Condition = Convert.ToInt32(nactena_radka[46]);
                        // The ability columns from 47 onward are mapped onto other flags through
                        // TrueOrFalse: DRIBBLING at 47 to P05_MazingRun, TACTIAL DRIBBLE at 48 to
                        // P03_Trickster, POSITIONING at 49 to hiddenPositioning, and PLAYMAKING at
                        // 51 to P15_Talisman. REACTION at 50 and PASSING at 52 are skipped.
                        hrac.P05_MazingRun = TrueOrFalse(Convert.ToInt32(nactena_radka[47]));
                        hrac.P03_Trickster = TrueOrFalse(Convert.ToInt32(nactena_radka[48]));
                        hrac.hiddenPositioning = TrueOrFalse(Convert.ToInt32(nactena_radka[49]));
                        hrac.P15_Talisman = TrueOrFalse(Convert.ToInt32(nactena_radka[51]));

                        // SCORING is column 53; 1-1 SCORING at 54 is not read.
                        hrac.hiddenScoring = TrueOrFalse(Convert.ToInt32(nactena_radka[53]));
                        // POST PLAYER at 55 goes into P16_FoxInTheBox, LINES at 56 into
                        // P12_GoalPoacher, and MIDDLE SHOOTING at 57 into P10_LongRanger.
                        hrac.P16_FoxInTheBox = TrueOrFalse(Convert.ToInt32(nactena_radka[55]));
                        hrac.P12_GoalPoacher = TrueOrFalse(Convert.ToInt32(nactena_radka[56]));
                        hrac.P10_LongRanger = TrueOrFalse(Convert.ToInt32(nactena_radka[57]));
                        hrac.hiddenSide = TrueOrFalse(Convert.ToInt32(nactena_radka[58]));
                        hrac.hiddenCentre = TrueOrFalse(Convert.ToInt32(nactena_radka[59]));
                        // 1-TOUCH PASS at 61 and OUTSIDE at 62 fill the first two skill flags.
                        // PENALTIES at 60 and columns 63 to 68 are not read, and LONG THROW at 69
                        // fills the third.
                        hrac.S01_OneTouchPlay = TrueOrFalse(Convert.ToInt32(nactena_radka[61]));
                        hrac.S02_OutsideCurve = TrueOrFalse(Convert.ToInt32(nactena_radka[62]));
                        hrac.S03_LongThrow = TrueOrFalse(Convert.ToInt32(nactena_radka[69]));

                        // INJURY TOLERANCE at column 70 is stored as text, so no conversion can
                        // fail here.
                        hrac.Injury = nactena_radka[70];
                        hrac.DribbleStyle = Convert.ToInt32(nactena_radka[71]);
                        hrac.FreeKickStyle = Convert.ToInt32(nactena_radka[72]);
                        hrac.PenaltyKickStyle = Convert.ToInt32(nactena_radka[73]);
                        hrac.DropKickStyle = Convert.ToInt32(nactena_radka[74]);
                        // AGE is column 75 and WEIGHT is column 76; the nationality name at 77
                        // comes next.
                        hrac.Age = Convert.ToInt32(nactena_radka[75]);
                        hrac.Weight = Convert.ToInt32(nactena_radka[76]);

                        // The selection is cleared first, so a name that matches no item cannot
                        // keep the previous row's selection. The upper-cased NATIONALITY column is
                        // then matched against the items.
                        ComboNationality.SelectedIndex = -1;
                        ComboNationality.SelectedItem = nactena_radka[77].ToUpperInvariant();
                        // Only indices from 0 to Count - 2 are accepted. No match (-1) and the
                        // last item both map to _CFG_freeNationalityIndex. With 60 items, for
                        // example, indices 0 to 58 are used as they are and 59 is replaced.
                        if (ComboNationality.SelectedIndex < 0 || ComboNationality.SelectedIndex > ComboNationality.Items.Count - 2)
                        hrac.Nationality = _CFG_freeNationalityIndex;
                        else hrac.Nationality = ComboNationality.SelectedIndex;

                        // CLUB TEAM at column 80 is stored in ClubName2, which later feeds the
                        // club list.
                        hrac.ClubName2 = nactena_radka[80];
                        // The value is reset to empty first, and the club list below ignores empty
                        // names.
                        hrac.klubNarodak = "";
                        // A national-team name is stored only when INTERNATIONAL NUMBER at column
                        // 78 is above 0 and Nationality equals the combo's current index, which
                        // holds when the lookup above was accepted. The stored name is then the
                        // selected combo item.
                        if (Convert.ToInt32(nactena_radka[78]) > 0 && hrac.Nationality == ComboNationality.SelectedIndex)
                            hrac.klubNarodak = ComboNationality.SelectedItem.ToString();

                        // CLUB NUMBER at column 81 is passed through odeberZnak with ';' before
                        // the conversion.
                        hrac.klubCisloNaDresu = Convert.ToInt32(odeberZnak(nactena_radka[81],';'));

                        // This call runs once the numeric stats of this row are filled in.
                        hrac.SetAttackDefenceLevelByStats();

                        // A row is added only if every conversion above succeeded; a throw leaves
                        // the partly filled player out of the list.
                        _ListOfPES6Players.Add(hrac);
                        continue;
                        }//end of if (nactena_radka.Length == 82)
                        
                        //editor 2010
                        else if (nactena_radka.Length == 114)
                        {
                        // 114 fields is the 2010 layout. The added SHIRTNAME at column 1 shifts
                        // most 2009 indices up by one.
                        _TMP_CSV_Import = Data.GameEdition.PES2010;

                        PlayerPES hrac = new PlayerPES();

                        // Name and shirt name come from separate columns here, so there is no '/'
                        // split.
                        hrac.PlayerName = nactena_radka[0];
                        hrac.ShirtName = OdstranHacky(nactena_radka[1]).ToUpper();
                        
                        // In this layout the WB column at 7 is not read, so LB and RB depend only
                        // on SB at column 5.
                        if (nactena_radka[2] == "0") hrac.GK = false; else hrac.GK = true;
                        if (nactena_radka[3] == "0") hrac.SWP = false; else hrac.SWP = true;
                        if (nactena_radka[4] == "0") hrac.CB = false; else hrac.CB = true;
                        if (nactena_radka[5] == "0") hrac.LB = hrac.RB = false; else hrac.LB = hrac.RB = true;
                        if (nactena_radka[6] == "0") hrac.DMF = false; else hrac.DMF = true;
                        if (nactena_radka[8] == "0") hrac.CMF = false; else hrac.CMF = true;
                        if (nactena_radka[9] == "0") hrac.LMF = hrac.RMF = false; else hrac.LMF = hrac.RMF = true;
                        if (nactena_radka[10] == "0") hrac.AM = false; else hrac.AM = true;
                        if (nactena_radka[11] == "0") hrac.LWF = hrac.RWF = false; else hrac.LWF = hrac.RWF = true;
                        if (nactena_radka[12] == "0") hrac.SS = false; else hrac.SS = true;
                        if (nactena_radka[13] == "0") hrac.CF = false; else hrac.CF = true;

                        // The registered position at column 14 uses the same codes as the 2009
                        // branch, so unknown values again leave it unchanged.
                        if (nactena_radka[14] == "0") hrac.RegisteredPosition = "GK";
                        else if (nactena_radka[14] == "2") hrac.RegisteredPosition = "SWP";
                        else if (nactena_radka[14] == "3") hrac.RegisteredPosition = "CB";
                        else if (nactena_radka[14] == "4") hrac.RegisteredPosition = "SB";
                        else if (nactena_radka[14] == "5") hrac.RegisteredPosition = "DMF";
                        else if (nactena_radka[14] == "6") hrac.RegisteredPosition = "WB";
                        else if (nactena_radka[14] == "7") hrac.RegisteredPosition = "CMF";
                        else if (nactena_radka[14] == "8") hrac.RegisteredPosition = "SMF";
                        else if (nactena_radka[14] == "9") hrac.RegisteredPosition = "AMF";
                        else if (nactena_radka[14] == "10") hrac.RegisteredPosition = "WF";
                        else if (nactena_radka[14] == "11") hrac.RegisteredPosition = "SS";
                        else if (nactena_radka[14] == "12") hrac.RegisteredPosition = "CF";

                        hrac.Height = Convert.ToInt32(nactena_radka[15]);

                        if (nactena_radka[16].Contains("L")) hrac.StrongerFoot = "Left";
                        else hrac.StrongerFoot = "Right";

                        if (nactena_radka[17].Contains("L")) hrac.favoriteside = "Left";
                        else if (nactena_radka[17].Contains("R")) hrac.favoriteside = "Right";
                        else if (nactena_radka[17].Contains("B")) hrac.favoriteside = "Both";
                        else hrac.favoriteside = "N/A";

                        hrac.WriteOldStyleRegisteredPosition(hrac.RegisteredPosition, hrac.favoriteside);

                        // The stats match the 2009 mapping shifted by one. ACCELERATION at 25,
                        // SHOT TECHNIQUE at 36, AGGRESSION at 42 and CONSISTENCY at 46 are
                        // skipped.
                        hrac.WeakFootAccuracy = Convert.ToInt32(nactena_radka[18]);
                        hrac.WeakFootFrequency = Convert.ToInt32(nactena_radka[19]);
                        hrac.Attack = Convert.ToInt32(nactena_radka[20]);
                        hrac.Defence = Convert.ToInt32(nactena_radka[21]);
                        hrac.BodyBalance = Convert.ToInt32(nactena_radka[22]);
                        hrac.Stamina = Convert.ToInt32(nactena_radka[23]);
                        hrac.TopSpeed = Convert.ToInt32(nactena_radka[24]);
                        hrac.Responsiveness = Convert.ToInt32(nactena_radka[26]);
                        hrac.ExplosivePower = Convert.ToInt32(nactena_radka[27]);
                        hrac.DribbleAccuracy = Convert.ToInt32(nactena_radka[28]);
                        hrac.DribbleSpeed = Convert.ToInt32(nactena_radka[29]);
                        hrac.ShortPassAccuracy = Convert.ToInt32(nactena_radka[30]);
                        hrac.ShortPassSpeed = Convert.ToInt32(nactena_radka[31]);
                        hrac.LongPassAccuracy = Convert.ToInt32(nactena_radka[32]);
                        hrac.LongPassSpeed = Convert.ToInt32(nactena_radka[33]);
                        hrac.ShotAccuracy = Convert.ToInt32(nactena_radka[34]);
                        hrac.KickingPower = Convert.ToInt32(nactena_radka[35]);
                        hrac.PlaceKicking = Convert.ToInt32(nactena_radka[37]);
                        hrac.Swerve = Convert.ToInt32(nactena_radka[38]);
                        hrac.HeaderAccuracy = Convert.ToInt32(nactena_radka[39]);
                        hrac.Jump = Convert.ToInt32(nactena_radka[40]);
                        hrac.BallControl = Convert.ToInt32(nactena_radka[41]);
                        hrac.Tenacity = Convert.ToInt32(nactena_radka[43]);
                        hrac.GoalKeepingSkill = Convert.ToInt32(nactena_radka[44]);
                        hrac.Teamwork = Convert.ToInt32(nactena_radka[45]);
                        hrac.Condition = Convert.ToInt32(nactena_radka[47]);
                        // Special skills use the 2010 heading: S05 1-touch Play at 52 to
                        // S01_OneTouchPlay, S06 Outside curve at 53 to S02_OutsideCurve, and S13
                        // Long Throw at 60 to S03_LongThrow. Columns 48 to 51 and 54 to 59 are not
                        // read.
                        hrac.S01_OneTouchPlay = TrueOrFalse(Convert.ToInt32(nactena_radka[52]));
                        hrac.S02_OutsideCurve = TrueOrFalse(Convert.ToInt32(nactena_radka[53]));
                        hrac.S03_LongThrow = TrueOrFalse(Convert.ToInt32(nactena_radka[60]));
                        // These two flags are set to false for every 2010 row, because no column
                        // feeds them.
                        hrac.S05_SpeedMerchant = false;
                        hrac.S07_ShoulderFeintSkills = false;
                        // Either S15 Marseille Roulette at 62 or S16 1-footed Roulette at 63 is
                        // enough to set S09_RouletteSkills.
                        hrac.S09_RouletteSkills = TrueOrFalse(Convert.ToInt32(nactena_radka[62])) || TrueOrFalse(Convert.ToInt32(nactena_radka[63]));
                        hrac.S10_FlipFlapSkills = TrueOrFalse(Convert.ToInt32(nactena_radka[64]));
                        // S18 Cross Over Turn at 65 or S14 Quick Turn at 61 sets
                        // S08_TurningSkills. On the lines around it, S17 Elastico at 64 feeds
                        // flip-flap, S19 Quick S. Dribble at 66 feeds scissors, and S20 Scooping
                        // at 67 feeds flicking.
                        hrac.S08_TurningSkills = TrueOrFalse(Convert.ToInt32(nactena_radka[65])) || TrueOrFalse(Convert.ToInt32(nactena_radka[61]));
                        hrac.S12_ScissorsSkills = TrueOrFalse(Convert.ToInt32(nactena_radka[66]));
                        hrac.S11_FlickingSkills = TrueOrFalse(Convert.ToInt32(nactena_radka[67]));
                        // Step-on and side-stepping skills are always false for this layout.
                        hrac.S13_StepOnSkills = hrac.S14_SideSteppingSkills = false;
                        // S21 Super-Sub is column 68.
                        hrac.S04_Super_Sub = TrueOrFalse(Convert.ToInt32(nactena_radka[68]));
                        // Playing styles start at P03 Classic NO.10 in column 71, while P01
                        // Overlapping Run at 69 and P02 Deep Cover at 70 are not read. Flag
                        // numbers differ from heading numbers; for example, P06 Speed Merchant at
                        // 74 goes into P04_DartingRun and P07 Mazing Run at 75 into P05_MazingRun.
                        hrac.P01_ClassicNO10 = TrueOrFalse(Convert.ToInt32(nactena_radka[71]));
                        hrac.P02_AnchorMan = TrueOrFalse(Convert.ToInt32(nactena_radka[72]));
                        hrac.P03_Trickster = TrueOrFalse(Convert.ToInt32(nactena_radka[73]));
                        hrac.P04_DartingRun = TrueOrFalse(Convert.ToInt32(nactena_radka[74]));
                        hrac.P05_MazingRun = TrueOrFalse(Convert.ToInt32(nactena_radka[75]));
                        hrac.P06_PinpointPass = TrueOrFalse(Convert.ToInt32(nactena_radka[76]));
                        hrac.P07_EarlyCross = TrueOrFalse(Convert.ToInt32(nactena_radka[77]));
                        hrac.P08_BoxToBox = TrueOrFalse(Convert.ToInt32(nactena_radka[78]));
                        // P11 Cut Back Pass at column 79 is skipped, and P12 Incisive Run at 80
                        // goes into P09_IncisiveRun.
                        hrac.P09_IncisiveRun = TrueOrFalse(Convert.ToInt32(nactena_radka[80]));
                        hrac.P10_LongRanger = TrueOrFalse(Convert.ToInt32(nactena_radka[81]));
                        hrac.P11_Enforcer = TrueOrFalse(Convert.ToInt32(nactena_radka[82]));
                        hrac.P12_GoalPoacher = TrueOrFalse(Convert.ToInt32(nactena_radka[83]));
                        hrac.P13_DummyRunner = TrueOrFalse(Convert.ToInt32(nactena_radka[84]));
                        hrac.P14_FreeRoaming = TrueOrFalse(Convert.ToInt32(nactena_radka[85]));
                        // P18 Extra Attacker at 86 goes into P17_OffensiveSideback and P19 Chasing
                        // Back at 87 into P18_TrackBack. After that, P20 Talisman at 88 and P21
                        // Fox in the Box at 89 fill P15 and P16.
                        hrac.P17_OffensiveSideback = TrueOrFalse(Convert.ToInt32(nactena_radka[86]));
                        hrac.P18_TrackBack = TrueOrFalse(Convert.ToInt32(nactena_radka[87]));
                        hrac.P15_Talisman = TrueOrFalse(Convert.ToInt32(nactena_radka[88]));
                        hrac.P16_FoxInTheBox = TrueOrFalse(Convert.ToInt32(nactena_radka[89]));

                        // INJURY TOLERANCE at column 90 is kept as text, as in the 2009 branch.
                        hrac.Injury = nactena_radka[90];
                        hrac.DribbleStyle = Convert.ToInt32(nactena_radka[91]);
                        hrac.FreeKickStyle = Convert.ToInt32(nactena_radka[92]);
                        hrac.PenaltyKickStyle = Convert.ToInt32(nactena_radka[93]);
                        hrac.DropKickStyle = Convert.ToInt32(nactena_radka[94]);
                        hrac.Age = Convert.ToInt32(nactena_radka[95]);
                        hrac.Weight = Convert.ToInt32(nactena_radka[96]);

                        // This is the same nationality lookup as the 2009 branch, using column 97,
                        // with the same reset and range check.
                        ComboNationality.SelectedIndex = -1;
                        ComboNationality.SelectedItem = nactena_radka[97].ToUpperInvariant();
                        if (ComboNationality.SelectedIndex < 0 || ComboNationality.SelectedIndex > ComboNationality.Items.Count - 2)
                        hrac.Nationality = _CFG_freeNationalityIndex;
                        else hrac.Nationality = ComboNationality.SelectedIndex;

                        // CLUB TEAM is at 100, INTERNATIONAL NUMBER at 98 and CLUB NUMBER at 101;
                        // CLASSIC NUMBER at 99 is not read.
                        hrac.ClubName2 = nactena_radka[100];
                        hrac.klubNarodak = "";
                        if (Convert.ToInt32(nactena_radka[98]) > 0 && hrac.Nationality == ComboNationality.SelectedIndex)
                            hrac.klubNarodak = ComboNationality.SelectedItem.ToString();

                        hrac.klubCisloNaDresu = Convert.ToInt32(odeberZnak(nactena_radka[101], ';'));

                        // In this branch the call comes before the hidden ability flags below are
                        // read, so those flags are not yet set when it runs.
                        hrac.SetAttackDefenceLevelByStats();

                        // The hidden abilities come from columns 103 to 113 in heading order; A/D
                        // AWARENESS at 102 is not read.
                        hrac.hiddenDribling = TrueOrFalse(Convert.ToInt32(nactena_radka[103]));
                        hrac.hiddenTacticDrible = TrueOrFalse(Convert.ToInt32(nactena_radka[104]));
                        hrac.hiddenPositioning = TrueOrFalse(Convert.ToInt32(nactena_radka[105]));
                        hrac.hiddenPlaymaking = TrueOrFalse(Convert.ToInt32(nactena_radka[106]));
                        hrac.hiddenScoring = TrueOrFalse(Convert.ToInt32(nactena_radka[107]));
                        hrac.hiddenPostPlayer = TrueOrFalse(Convert.ToInt32(nactena_radka[108]));
                        hrac.hiddenLines = TrueOrFalse(Convert.ToInt32(nactena_radka[109]));
                        hrac.hiddenMidleShoot = TrueOrFalse(Convert.ToInt32(nactena_radka[110]));
                        hrac.hiddenSide = TrueOrFalse(Convert.ToInt32(nactena_radka[111]));
                        hrac.hiddenCentre = TrueOrFalse(Convert.ToInt32(nactena_radka[112]));
                        hrac.hiddenSpecialCurlingShot = TrueOrFalse(Convert.ToInt32(nactena_radka[113]));

                        _ListOfPES6Players.Add(hrac);
                        continue;
                    }//end of if (nactena_radka.Length == 114)
                        //editor 2011
                        else if (nactena_radka.Length == 123)
                        {
                        // 123 fields is the 2011 layout. All column mapping happens inside
                        // ImportPlayerFromCSV, and an exception from it ends the read just as in
                        // the branches above.
                        _TMP_CSV_Import = Data.GameEdition.PES2011;

                        PlayerPES hrac = new PlayerPES();

                        hrac.ImportPlayerFromCSV(nactena_radka, Data.GameEdition.PES2011);

                        _ListOfPES6Players.Add(hrac);
                        continue;
                        }//end of if (nactena_radka.Length == 123)
                        //editor 2012
                        else if (nactena_radka.Length==108)
                        {
                        // 108 fields is the 2012 layout, handled by the same method with the 2012
                        // edition.
                        _TMP_CSV_Import = Data.GameEdition.PES2012;

                        PlayerPES hrac = new PlayerPES();

                        hrac.ImportPlayerFromCSV(nactena_radka, Data.GameEdition.PES2012);

                        _ListOfPES6Players.Add(hrac);
                        continue;
                        }//end of if (nactena_radka.Length==108)
                         
                    }//end of CSV file loop
                }//using

                // This text is reached only after a full read. If no heading or row was
                // recognised, _TMP_CSV_Import still holds its value from before this call, because
                // it is never reset here.
                textBox_InfoLabelVMenu.Text = "CSV " + _TMP_CSV_Import + " file loaded";
                this.Cursor = Cursors.Default;
                // The window is closed even when it was never shown, when b was false.
                nahravaci_okno.Close();
            }//try
            catch (Exception ex)
            {
                // The failure is logged with the method name and its message is shown to the user.
                // Nothing is rethrown, and players added before the failure remain in the list.
                Data.LOG.Exception(ex, System.Reflection.MethodBase.GetCurrentMethod().Name);
                MessageBox.Show(ex.Message);
                this.Cursor = Cursors.Default;
                nahravaci_okno.Close();
            }//catch
            
            // The code from here on runs after both the success path and the error path.
            ComboClubs.Items.Clear();
            // RemoveRange over the full count empties the list of names.
            csvKluby.RemoveRange(0, csvKluby.Count);

            // Each player contributes its club name and national-team name, each only if it is
            // non-empty and not yet in the list. A club shared by 20 players therefore appears
            // once, and clubs and national teams share one list.
            for (int y = 0; y < _ListOfPES6Players.Count; y++)
            {
                if (!csvKluby.Contains(_ListOfPES6Players[y].ClubName2) && _ListOfPES6Players[y].ClubName2 != "" && _ListOfPES6Players[y].ClubName2 != null) csvKluby.Add(_ListOfPES6Players[y].ClubName2);
                if (!csvKluby.Contains(_ListOfPES6Players[y].klubNarodak) && _ListOfPES6Players[y].klubNarodak != "" && _ListOfPES6Players[y].klubNarodak != null) csvKluby.Add(_ListOfPES6Players[y].klubNarodak);
            }
            // The names are sorted before the combo is filled, so the combo shows them in sorted
            // order.
            csvKluby.Sort();
            for (int y = 0; y < csvKluby.Count; y++)
                ComboClubs.Items.Add(csvKluby[y]);

            // The first entry is selected; when the list is empty, nothing is selected.
            if (ComboClubs.Items.Count > 0) ComboClubs.SelectedIndex = 0;

            // The buttons depend only on whether any player is in the list, which can also be true
            // after a failed read that added some rows.
            if (_ListOfPES6Players.Count > 0) ButtonSaveImport.Enabled = ButtonClearImport.Enabled = ButtonApplyImport.Enabled = ComboClubs.Enabled = ButtonOpenEditor.Enabled = true;
            else ButtonSaveImport.Enabled = ButtonClearImport.Enabled = ButtonApplyImport.Enabled = ComboClubs.Enabled = ButtonOpenEditor.Enabled = false;

            // With b false none of the count messages below are written, though the status text
            // may already have been set after the read.
            if (b)
                if (_ListOfPES6Players.Count <= 0)
                {
                    // The count is 0 here. The message points to the delimiter, because a wrong
                    // delimiter turns every line into a single field that the count check skips.
                    textBox_InfoLabelVMenu.Text = _ListOfPES6Players.Count + " player(s) found! Check the delimiter settings!";
                    MessageBox.Show(_ListOfPES6Players.Count + " player(s) found! Check the delimiter settings in tab \"Settings\"!",
                        "No player(s) found",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                }//if
                else textBox_InfoLabelVMenu.Text = _ListOfPES6Players.Count + " " + _TMP_CSV_Import + " player(s) loaded ...";
            


            // The method returns true on every path that reaches this line, whether or not players
            // were found or an error was caught.
            return true;
        }
    }
}
