/*
 * Loads player rows from a delimited text file into csvPlayers and then rebuilds the team picker
 * from them. OnLoadCsvClick disables the dependent buttons and asks for a file. On confirmation it
 * clears csvPlayers, shows a progress dialog and reads the file line by line, splitting on the
 * first character of SeparatorBox. Lines equal to one of two known header rows are skipped; other
 * lines are parsed by field count, 82 or 105, into a PlayerRecord that is appended to csvPlayers.
 * Whether or not a file was chosen, UndoHistory is then refilled with the distinct club and
 * national team names of csvPlayers, sorted and copied into SourceTeamCombo, and the buttons are
 * re-enabled only when at least one player is held.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace SquadEditor {
    internal partial class MainForm : Form {

        /// <summary>
        /// NoInlining keeps this handler as its own frame in stack traces and prevents the JIT from
        /// folding it into a caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void OnLoadCsvClick(object sender, System.EventArgs e) {
            // The chained assignment evaluates right to left and sets all five controls to false.
            // They stay off until the end of the method decides their state from csvPlayers.Count,
            // and that step also runs when the dialog is cancelled.
            findDuplicatesButton.Enabled = searchButton.Enabled = browseButton.Enabled = SourceTeamCombo.Enabled = ApplyButton.Enabled = false;
            // The dialog opens with whatever GetCaptionText returns as its starting file name;
            // after an earlier load that is the path stored by SetCaptionText below.
            openCsvDialog.FileName = GetCaptionText();
            openCsvDialog.Title = "Select CSV File ...";
            
            // Filter entries come in description|pattern pairs, so the first choice lists only
            // .csv files and the second lists every file.
            openCsvDialog.Filter = "PES6-2010 CSV file|*.csv|All files|*.*"; 
            
            // Only an OK result replaces the player list. On cancel, csvPlayers keeps its previous
            // rows, and the team list rebuild after this block works from those rows.
            if (openCsvDialog.ShowDialog() == DialogResult.OK) {
                // The reader below reopens the file through GetCaptionText, so this call must come
                // before the StreamReader is created, or the previous path would be read.
                SetCaptionText(openCsvDialog.FileName);
                // Removing the whole range empties the list before parsing. A load that fails
                // partway therefore leaves only the rows parsed from the new file, never a mix
                // with the old one.
                csvPlayers.RemoveRange(0, csvPlayers.Count);
                // DayCounter is reset to 0 only when NoticeText is exactly "CSV"; any other value
                // leaves the counter unchanged across the load.
                if (NoticeText == "CSV") {
                    DayCounter = 0;
                }
                this.Cursor = Cursors.WaitCursor;
                // The progress dialog is owned by this form, so it stays above it while shown, and
                // it is closed on both the success and the exception path.
                Forms2.ProgressDialog progressDialog = new Forms2.ProgressDialog();
                progressDialog.Owner = this;
                progressDialog.Show();
                // DoEvents lets the new dialog and the wait cursor paint before the read loop
                // blocks the UI thread. No further message pumping happens until the loop ends.
                Application.DoEvents();
                // SeparatorBox must hold at least one character, and only that first character is
                // used. For example, "; " gives ';' as the separator.
                char separator = SeparatorBox.Text[0];
                try {
                    // Encoding.Default reads the file with the system's default ANSI code page.
                    // The using block disposes the reader even when a conversion below throws and
                    // control jumps to the catch.
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(GetCaptionText(), System.Text.Encoding.Default)) {
                    // Each pass reads one physical line. Rows are not joined across line breaks,
                    // so a value containing a newline splits a record into two lines.
                    while (!reader.EndOfStream) {
                        string line = reader.ReadLine();
                        // The split has no quote handling. "a;b;c" gives three fields, a trailing
                        // separator adds one empty field, and a value that contains the separator
                        // shifts the count so the row matches neither layout.
                        string[] fields = line.Split(SeparatorBox.Text[0]);
                        
                        
                        // This is the 82-column header, built with the current separator and
                        // compared character for character, including the double spaces in "GK
                        // 0". A header that differs in any way is not skipped; it falls through to
                        // the field-count test, and the numeric conversions then reject its text.
                        if (line == "NAME"+separator+"GK  0"+separator+"CWP  2"+separator+"CBT  3"+separator+"SB  4"+separator+"DMF  5"+separator+"WB  6"+separator+"CMF  7"+separator+"SMF  8"+separator+"AMF  9"+separator+"WF 10"+separator+"SS  11"+separator+"CF  12"+separator+"REGISTERED POSITION"+separator+"HEIGHT"+separator+"STRONG FOOT"+separator+"FAVOURED SIDE"+separator+"WEAK FOOT ACCURACY"+separator+"WEAK FOOT FREQUENCY"+separator+"ATTACK"+separator+"DEFENSE"+separator+"BALANCE"+separator+"STAMINA"+separator+"TOP SPEED"+separator+"ACCELERATION"+separator+"RESPONSE"+separator+"AGILITY"+separator+"DRIBBLE ACCURACY"+separator+"DRIBBLE SPEED"+separator+"SHORT PASS ACCURACY"+separator+"SHORT PASS SPEED"+separator+"LONG PASS ACCURACY"+separator+"LONG PASS SPEED"+separator+"SHOT ACCURACY"+separator+"SHOT POWER"+separator+"SHOT TECHNIQUE"+separator+"FREE KICK ACCURACY"+separator+"SWERVE"+separator+"HEADING"+separator+"JUMP"+separator+"TECHNIQUE"+separator+"AGGRESSION"+separator+"MENTALITY"+separator+"GOAL KEEPING"+separator+"TEAM WORK"+separator+"CONSISTENCY"+separator+"CONDITION / FITNESS"+separator+"DRIBBLING"+separator+"TACTIAL DRIBBLE"+separator +"POSITIONING"+separator+"REACTION"+separator+"PLAYMAKING"+separator+"PASSING"+separator+"SCORING"+separator+"1-1 SCORING"+separator+"POST PLAYER"+separator+"LINES"+separator+"MIDDLE SHOOTING"+separator+"SIDE"+separator+"CENTRE"+separator+"PENALTIES"+separator+"1-TOUCH PASS"+separator+"OUTSIDE"+separator+"MARKING"+separator+"SLIDING"+separator+"COVERING"+separator+"D-LINE CONTROL"+separator+"PENALTY STOPPER"+separator+"1-ON-1 STOPPER"+separator+"LONG THROW"+separator+"INJURY TOLERANCE"+separator+"DRIBBLE STYLE"+separator+"FREE KICK STYLE"+separator+"PK STYLE"+separator+"DROP KICK STYLE"+separator+"AGE"+separator+"WEIGHT"+separator+"NATIONALITY"+separator+"INTERNATIONAL NUMBER"+separator+"CLASSIC NUMBER"+separator+"CLUB TEAM"+separator+"CLUB NUMBER") {
                        }
                        else if (line == "NAME"+separator+"SHIRTNAME"+separator+"GK  0"+separator+"CWP  2"+separator+"CBT  3"+separator+"SB  4"+separator+"DMF  5"+separator+"WB  6"+separator+"CMF  7"+separator+"SMF  8"+separator+"AMF  9"+separator+"WF 10"+separator+"SS  11"+separator+"CF  12"+separator+"REGISTERED POSITION"+separator+"HEIGHT"+separator+"STRONG FOOT"+separator+"FAVOURED SIDE"+separator+"WEAK FOOT ACCURACY"+separator+"WEAK FOOT FREQUENCY"+separator+"ATTACK"+separator+"DEFENSE"+separator+"BALANCE"+separator+"STAMINA"+separator+"TOP SPEED"+separator+"ACCELERATION"+separator+"RESPONSE"+separator+"AGILITY"+separator+"DRIBBLE ACCURACY"+separator+"DRIBBLE SPEED"+separator+"SHORT PASS ACCURACY"+separator+"SHORT PASS SPEED"+separator+"LONG PASS ACCURACY"+separator+"LONG PASS SPEED"+separator+"SHOT ACCURACY"+separator+"SHOT POWER"+separator+"SHOT TECHNIQUE"+separator+"FREE KICK ACCURACY"+separator+"SWERVE"+separator+"HEADING"+separator+"JUMP"+separator+"TECHNIQUE"+separator+"AGGRESSION"+separator+"MENTALITY"+separator+"GOAL KEEPING"+separator+"TEAM WORK"+separator+"CONSISTENCY"+separator+"CONDITION / FITNESS"+separator+"S01 Reaction"+separator+"S02 Passer"+separator+"S03 1-on-1 Finish"+separator+"S04 PKTaker"+separator+"S05 1-touch Play "+separator+"S06 Outside curve"+separator+"S07 Man Marking"+separator+"S08 Slide Tackle"+separator+"S09 Covering"+separator+"S10 DF Leader"+separator+"S11 Penalty Saver"+separator+"S12 1-on-1 Keeper"+separator+"S13 Long Throw"+separator+"S14 Quick Turn"+separator+"S15 Marseille Roulette"+separator+"S16 1-footed Roulette"+separator+"S17 Elastico"+separator+"S18 Cross Over Turn"+separator+"S19 Quick S. Dribble"+separator+"S20 Scooping"+separator+"S21 Super-Sub"+separator+"P01 Overlapping Run"+separator+"P02 Deep Cover"+separator+"P03 Classic NO.10"+separator+"P04 Anchor Man"+separator+"P05 Trickster"+separator+"P06 Speed Merchant"+separator+"P07 Mazing Run"+separator+"P08 Pinpoint Pass"+separator+"P09 Early Cross"+separator+"P10 Box to Box"+separator+"P11 Cut Back Pass"+separator+"P12 Incisive Run "+separator+"P13 Long Ranger"+separator+"P14 Enforcer"+separator+"P15 Coal Poacher"+separator+"P16 Dummy Run"+separator+"P17 Free Roaming"+separator+"P18 Extra Attacker"+separator+"P19 Chasing Back "+separator+"P20 Talisman "+separator+"P21 Fox in the Box "+separator+"INJURY TOLERANCE"+separator+"DRIBBLE STYLE"+separator+"FREE KICK STYLE"+separator+"PK STYLE"+separator+"DROP KICK STYLE"+separator+"AGE"+separator+"WEIGHT"+separator+"NATIONALITY"+separator+"INTERNATIONAL NUMBER"+separator+"CLASSIC NUMBER"+separator+"CLUB TEAM"+separator+"CLUB NUMBER"+separator+"A/D ATTACK"+separator+"A/D BALANCED"+separator+"A/D DEFENCE") {
                        }
                        else {
                            // Any line whose field count is neither 82 nor 105, such as a blank
                            // line, which splits into a single field, is skipped without a
                            // message.
                            if (fields.Length == 82 || fields.Length == 105) {
                                // The 82-column layout follows the first header: NAME at 0, the
                                // twelve position columns at 1–12, REGISTERED POSITION at 13, and
                                // CLUB NUMBER last at 81.
                                if (fields.Length == 82) {
                                    SquadEditor.MainForm.PlayerRecord player = new SquadEditor.MainForm.PlayerRecord();
                                    string[] nameParts;
                                    // The NAME column may carry the shirt name after a slash.
                                    // "Rossi/ROSSI P." gives Name "Rossi" and a shirt name built
                                    // from "ROSSI P.", while "Rossi" alone is used for both.
                                    nameParts = fields[0].Split(new char[] { '/' });
                                    if (nameParts != null && nameParts.Length >= 1 && nameParts[0] != null) {
                                        player.Name = nameParts[0];
                                    }
                                    else {
                                        player.Name = "<unnamed_player>";
                                    }
                                    // With no slash, the shirt name is derived from the same text
                                    // as Name; any text after a second slash is ignored.
                                    if (nameParts.Length >= 2) {
                                        player.ShirtName = CleanText(nameParts[1]);
                                    }
                                    else {
                                        player.ShirtName = CleanText(nameParts[0]);
                                    }

                                    // ToUpper uses the current culture, so the casing of non-ASCII
                                    // letters follows the machine's regional settings.
                                    player.ShirtName = player.ShirtName.ToUpper();

                                    // Each position column is true unless its text is exactly "0".
                                    // "1", "2", an empty field or " 0" with a space all give true.
                                    // The twelve columns are read in header order, GK through CF.
                                    if (fields[1] == "0") {
                                        player.Gk = false;
                                    }
                                    else {
                                        player.Gk = true;
                                    }
                                    if (fields[2] == "0") {
                                        player.Cwp = false;
                                    }
                                    else {
                                        player.Cwp = true;
                                    }
                                    if (fields[3] == "0") {
                                        player.Cbt = false;
                                    }
                                    else {
                                        player.Cbt = true;
                                    }
                                    if (fields[4] == "0") {
                                        player.Sb = false;
                                    }
                                    else {
                                        player.Sb = true;
                                    }
                                    if (fields[5] == "0") {
                                        player.Dmf = false;
                                    }
                                    else {
                                        player.Dmf = true;
                                    }
                                    if (fields[6] == "0") {
                                        player.Wb = false;
                                    }
                                    else {
                                        player.Wb = true;
                                    }
                                    if (fields[7] == "0") {
                                        player.Cmf = false;
                                    }
                                    else {
                                        player.Cmf = true;
                                    }
                                    if (fields[8] == "0") {
                                        player.Smf = false;
                                    }
                                    else {
                                        player.Smf = true;
                                    }
                                    if (fields[9] == "0") {
                                        player.Amf = false;
                                    }
                                    else {
                                        player.Amf = true;
                                    }
                                    if (fields[10] == "0") {
                                        player.Wf = false;
                                    }
                                    else {
                                        player.Wf = true;
                                    }
                                    if (fields[11] == "0") {
                                        player.Ss = false;
                                    }
                                    else {
                                        player.Ss = true;
                                    }
                                    if (fields[12] == "0") {
                                        player.Cf = false;
                                    }
                                    else {
                                        player.Cf = true;
                                    }

                                    // Registered position codes follow the numbers in the header
                                    // labels: 0 GK, 2 SWP, 3 CB, up to 12 CF, so "10" becomes
                                    // "WF". There is no code 1, and any unmatched code leaves
                                    // RegisteredPosition at whatever a new PlayerRecord holds.
                                    if (fields[13] == "0") {
                                        player.RegisteredPosition = "GK";
                                    }
                                    else if (fields[13] == "2")
                                    {
                                        player.RegisteredPosition = "SWP";
                                    }
                                    else if (fields[13] == "3")
                                    {
                                        player.RegisteredPosition = "CB";
                                    }
                                    else if (fields[13] == "4")
                                    {
                                        player.RegisteredPosition = "SB";
                                    }
                                    else if (fields[13] == "5")
                                    {
                                        player.RegisteredPosition = "DMF";
                                    }
                                    else if (fields[13] == "6")
                                    {
                                        player.RegisteredPosition = "WB";
                                    }
                                    else if (fields[13] == "7")
                                    {
                                        player.RegisteredPosition = "CMF";
                                    }
                                    else if (fields[13] == "8")
                                    {
                                        player.RegisteredPosition = "SMF";
                                    }
                                    else if (fields[13] == "9")
                                    {
                                        player.RegisteredPosition = "AMF";
                                    }
                                    else if (fields[13] == "10")
                                    {
                                        player.RegisteredPosition = "WF";
                                    }
                                    else if (fields[13] == "11")
                                    {
                                        player.RegisteredPosition = "SS";
                                    }
                                    else if (fields[13] == "12")
                                    {
                                        player.RegisteredPosition = "CF";
                                    }

                                    // Convert.ToInt32 throws FormatException for empty or
                                    // non-numeric text and OverflowException for values outside
                                    // int. Either exception ends the whole read at the catch
                                    // below, and this row is not added.
                                    player.Height = System.Convert.ToInt32(fields[14]);
                                    // The test is case-sensitive and only looks for "L". "L" and
                                    // "Left" give Left, while "l", "R" or an empty field all give
                                    // Right.
                                    if (fields[15].Contains("L")) {
                                        player.StrongFoot = "Left";
                                    }
                                    else {
                                        player.StrongFoot = "Right";
                                    }
                                    // The letters are checked in the order L, R, B, so "R" gives
                                    // Right, "B" gives Both, a value containing both L and B gives
                                    // Left, and anything without these capitals gives "N/A".
                                    if (fields[16].Contains("L")) {
                                        player.FavouredSide = "Left";
                                    }
                                    else {
                                        if (fields[16].Contains("R")) {
                                            player.FavouredSide = "Right";
                                        }
                                        else {
                                            if (fields[16].Contains("B")) {
                                                player.FavouredSide = "Both";
                                            }
                                            else {
                                                player.FavouredSide = "N/A";
                                            }
                                        }
                                    }
                                    // The ability columns from WEAK FOOT ACCURACY (17) to TEAM
                                    // WORK (44) are stored as plain integers, with no range check
                                    // here.
                                    player.WeakFootAccuracy = System.Convert.ToInt32(fields[17]);
                                    player.WeakFootFrequency = System.Convert.ToInt32(fields[18]);
                                    player.Attack = System.Convert.ToInt32(fields[19]);
                                    player.Defense = System.Convert.ToInt32(fields[20]);
                                    player.Balance = System.Convert.ToInt32(fields[21]);
                                    player.Stamina = System.Convert.ToInt32(fields[22]);
                                    player.TopSpeed = System.Convert.ToInt32(fields[23]);
                                    player.Acceleration = System.Convert.ToInt32(fields[24]);
                                    player.Response = System.Convert.ToInt32(fields[25]);
                                    player.Agility = System.Convert.ToInt32(fields[26]);
                                    player.DribbleAccuracy = System.Convert.ToInt32(fields[27]);
                                    player.DribbleSpeed = System.Convert.ToInt32(fields[28]);
                                    player.ShortPassAccuracy = System.Convert.ToInt32(fields[29]);
                                    player.ShortPassSpeed = System.Convert.ToInt32(fields[30]);
                                    player.LongPassAccuracy = System.Convert.ToInt32(fields[31]);
                                    player.LongPassSpeed = System.Convert.ToInt32(fields[32]);
                                    player.ShotAccuracy = System.Convert.ToInt32(fields[33]);
                                    player.ShotPower = System.Convert.ToInt32(fields[34]);
                                    player.ShotTechnique = System.Convert.ToInt32(fields[35]);
                                    player.FreeKickAccuracy = System.Convert.ToInt32(fields[36]);
                                    player.Swerve = System.Convert.ToInt32(fields[37]);
                                    player.Heading = System.Convert.ToInt32(fields[38]);
                                    player.Jump = System.Convert.ToInt32(fields[39]);
                                    player.Technique = System.Convert.ToInt32(fields[40]);
                                    player.Aggression = System.Convert.ToInt32(fields[41]);
                                    player.Mentality = System.Convert.ToInt32(fields[42]);
                                    player.GoalKeeping = System.Convert.ToInt32(fields[43]);
                                    player.TeamWork = System.Convert.ToInt32(fields[44]);
                                    // Condition comes from index 46, the CONDITION / FITNESS
                                    // column of the header.
                                    player.Condition = System.Convert.ToInt32(fields[46]);

                                    // Columns 47 to 69, DRIBBLING through LONG THROW in the
                                    // header, are first parsed as integers and then passed through
                                    // IntToFlag. A non-numeric value here throws before IntToFlag
                                    // is reached.
                                    player.Dribbling = IntToFlag(System.Convert.ToInt32(fields[47]));
                                    player.TacticalDribble = IntToFlag(System.Convert.ToInt32(fields[48]));
                                    player.Positioning = IntToFlag(System.Convert.ToInt32(fields[49]));
                                    player.Reaction = IntToFlag(System.Convert.ToInt32(fields[50]));
                                    player.Playmaking = IntToFlag(System.Convert.ToInt32(fields[51]));
                                    player.Passing = IntToFlag(System.Convert.ToInt32(fields[52]));
                                    player.Scoring = IntToFlag(System.Convert.ToInt32(fields[53]));
                                    player.OneOnOneScoring = IntToFlag(System.Convert.ToInt32(fields[54]));
                                    player.PostPlayer = IntToFlag(System.Convert.ToInt32(fields[55]));
                                    player.Lines = IntToFlag(System.Convert.ToInt32(fields[56]));
                                    player.MiddleShooting = IntToFlag(System.Convert.ToInt32(fields[57]));
                                    player.SideSkill = IntToFlag(System.Convert.ToInt32(fields[58]));
                                    player.Centre = IntToFlag(System.Convert.ToInt32(fields[59]));
                                    player.Penalties = IntToFlag(System.Convert.ToInt32(fields[60]));
                                    player.OneTouchPass = IntToFlag(System.Convert.ToInt32(fields[61]));
                                    player.Outside = IntToFlag(System.Convert.ToInt32(fields[62]));
                                    player.Marking = IntToFlag(System.Convert.ToInt32(fields[63]));
                                    player.Sliding = IntToFlag(System.Convert.ToInt32(fields[64]));
                                    player.Covering = IntToFlag(System.Convert.ToInt32(fields[65]));
                                    player.DLineControl = IntToFlag(System.Convert.ToInt32(fields[66]));
                                    player.PenaltyStopper = IntToFlag(System.Convert.ToInt32(fields[67]));
                                    player.OneOnOneStopper = IntToFlag(System.Convert.ToInt32(fields[68]));
                                    player.LongThrow = IntToFlag(System.Convert.ToInt32(fields[69]));
                                    // INJURY TOLERANCE is kept as the raw text of the column, not
                                    // converted to a number.
                                    player.InjuryTolerance = fields[70];
                                    // The four style columns, age and weight, at 71–76, must all
                                    // be numeric or the row fails.
                                    player.DribbleStyle = System.Convert.ToInt32(fields[71]);
                                    player.FreeKickStyle = System.Convert.ToInt32(fields[72]);
                                    player.PkStyle = System.Convert.ToInt32(fields[73]);
                                    player.DropKickStyle = System.Convert.ToInt32(fields[74]);
                                    player.Age = System.Convert.ToInt32(fields[75]);
                                    player.Weight = System.Convert.ToInt32(fields[76]);

                                    // Nationality is resolved by selecting the upper-cased column
                                    // text in nationalityBox. This changes the box's visible
                                    // selection as a side effect of every row, and the index the
                                    // box reports afterwards is taken as the nationality value.
                                    nationalityBox.SelectedItem = fields[77].ToUpperInvariant();
                                    // An index below 0 or above 131 is replaced by 130, so the
                                    // stored value always lies in 0..131.
                                    if (nationalityBox.SelectedIndex < 0 || nationalityBox.SelectedIndex > 131) {
                                        player.Nationality = 130;
                                    }
                                    else {
                                        player.Nationality = nationalityBox.SelectedIndex;
                                    }
                                    // This check is case-insensitive and matches on containment,
                                    // so any text that includes "serbia" is stored as 75
                                    // regardless of the box lookup above.
                                    if (fields[77].ToLower().Contains("serbia")) {
                                        player.Nationality = 75;
                                    }
                                    // CLUB TEAM is stored unmodified. The rebuild at the end of
                                    // the method offers it as a team choice unless it is empty.
                                    player.ClubTeam = fields[80];
                                    // An empty national team keeps the player out of the national
                                    // entries in the team list.
                                    player.NationalTeam = "";
                                    // The national team is set only when INTERNATIONAL NUMBER
                                    // (index 78) parses to more than 0 and the stored nationality
                                    // still equals the box's index. A number of 0, the 130
                                    // fallback, or the Serbia override with a box index other than
                                    // 75 each leave it empty.
                                    if ((System.Convert.ToInt32(fields[78]) > 0) && player.Nationality == nationalityBox.SelectedIndex) {
                                        player.NationalTeam = nationalityBox.SelectedItem.ToString();
                                    }
                                    // CLUB NUMBER is the last column, so it is passed through
                                    // RemoveChar with ';' before parsing.
                                    player.ClubNumber = System.Convert.ToInt32(RemoveChar(fields[81], ';'));
                                    // A player is appended only after every conversion for the row
                                    // has succeeded; a row that throws partway is never added.
                                    csvPlayers.Add(player);
                                }
                                else if (fields.Length == 105) {
                                    // The 105-column layout follows the second header: every
                                    // column through TEAM WORK sits one place to the right of the
                                    // 82-column layout because SHIRTNAME has its own column at
                                    // index 1.
                                    SquadEditor.MainForm.PlayerRecord player = new SquadEditor.MainForm.PlayerRecord();
                                    // Name is taken whole with no slash split, and the shirt name
                                    // comes from column 1, cleaned and upper-cased.
                                    player.Name = fields[0];
                                    player.ShirtName = CleanText(fields[1]).ToUpper();
                                    // The same "exactly 0 means false" rule applies to the twelve
                                    // position columns, now at indices 2–13.
                                    if (fields[2] == "0") {
                                        player.Gk = false;
                                    }
                                    else {
                                        player.Gk = true;
                                    }
                                    if (fields[3] == "0") {
                                        player.Cwp = false;
                                    }
                                    else {
                                        player.Cwp = true;
                                    }
                                    if (fields[4] == "0") {
                                        player.Cbt = false;
                                    }
                                    else {
                                        player.Cbt = true;
                                    }
                                    if (fields[5] == "0") {
                                        player.Sb = false;
                                    }
                                    else {
                                        player.Sb = true;
                                    }
                                    if (fields[6] == "0") {
                                        player.Dmf = false;
                                    }
                                    else {
                                        player.Dmf = true;
                                    }
                                    if (fields[7] == "0") {
                                        player.Wb = false;
                                    }
                                    else {
                                        player.Wb = true;
                                    }
                                    if (fields[8] == "0") {
                                        player.Cmf = false;
                                    }
                                    else {
                                        player.Cmf = true;
                                    }
                                    if (fields[9] == "0") {
                                        player.Smf = false;
                                    }
                                    else {
                                        player.Smf = true;
                                    }
                                    if (fields[10] == "0") {
                                        player.Amf = false;
                                    }
                                    else {
                                        player.Amf = true;
                                    }
                                    if (fields[11] == "0") {
                                        player.Wf = false;
                                    }
                                    else {
                                        player.Wf = true;
                                    }
                                    if (fields[12] == "0") {
                                        player.Ss = false;
                                    }
                                    else {
                                        player.Ss = true;
                                    }
                                    if (fields[13] == "0") {
                                        player.Cf = false;
                                    }
                                    else {
                                        player.Cf = true;
                                    }



                                    // The registered position column is at index 14 here, with the
                                    // same code table as the 82-column layout: no code 1, and an
                                    // unmatched code leaves the default.
                                    if (fields[14] == "0")
                                    {
                                        player.RegisteredPosition = "GK";
                                    }
                                    else if (fields[14] == "2")
                                    {
                                        player.RegisteredPosition = "SWP";
                                    }
                                    else if (fields[14] == "3")
                                    {
                                        player.RegisteredPosition = "CB";
                                    }
                                    else if (fields[14] == "4")
                                    {
                                        player.RegisteredPosition = "SB";
                                    }
                                    else if (fields[14] == "5")
                                    {
                                        player.RegisteredPosition = "DMF";
                                    }
                                    else if (fields[14] == "6")
                                    {
                                        player.RegisteredPosition = "WB";
                                    }
                                    else if (fields[14] == "7")
                                    {
                                        player.RegisteredPosition = "CMF";
                                    }
                                    else if (fields[14] == "8")
                                    {
                                        player.RegisteredPosition = "SMF";
                                    }
                                    else if (fields[14] == "9")
                                    {
                                        player.RegisteredPosition = "AMF";
                                    }
                                    else if (fields[14] == "10")
                                    {
                                        player.RegisteredPosition = "WF";
                                    }
                                    else if (fields[14] == "11")
                                    {
                                        player.RegisteredPosition = "SS";
                                    }
                                    else if (fields[14] == "12")
                                    {
                                        player.RegisteredPosition = "CF";
                                    }



                                    // HEIGHT, STRONG FOOT and FAVOURED SIDE are at 15–17, and the
                                    // foot and side texts use the same case-sensitive letter tests
                                    // as above.
                                    player.Height = System.Convert.ToInt32(fields[15]);
                                    if (fields[16].Contains("L")) {
                                        player.StrongFoot = "Left";
                                    }
                                    else {
                                        player.StrongFoot = "Right";
                                    }
                                    if (fields[17].Contains("L")) {
                                        player.FavouredSide = "Left";
                                    }
                                    else {
                                        if (fields[17].Contains("R")) {
                                            player.FavouredSide = "Right";
                                        }
                                        else {
                                            if (fields[17].Contains("B")) {
                                                player.FavouredSide = "Both";
                                            }
                                            else {
                                                player.FavouredSide = "N/A";
                                            }
                                        }
                                    }
                                    // The ability columns are at 18–45 in this layout, again
                                    // stored as plain integers.
                                    player.WeakFootAccuracy = System.Convert.ToInt32(fields[18]);
                                    player.WeakFootFrequency = System.Convert.ToInt32(fields[19]);
                                    player.Attack = System.Convert.ToInt32(fields[20]);
                                    player.Defense = System.Convert.ToInt32(fields[21]);
                                    player.Balance = System.Convert.ToInt32(fields[22]);
                                    player.Stamina = System.Convert.ToInt32(fields[23]);
                                    player.TopSpeed = System.Convert.ToInt32(fields[24]);
                                    player.Acceleration = System.Convert.ToInt32(fields[25]);
                                    player.Response = System.Convert.ToInt32(fields[26]);
                                    player.Agility = System.Convert.ToInt32(fields[27]);
                                    player.DribbleAccuracy = System.Convert.ToInt32(fields[28]);
                                    player.DribbleSpeed = System.Convert.ToInt32(fields[29]);
                                    player.ShortPassAccuracy = System.Convert.ToInt32(fields[30]);
                                    player.ShortPassSpeed = System.Convert.ToInt32(fields[31]);
                                    player.LongPassAccuracy = System.Convert.ToInt32(fields[32]);
                                    player.LongPassSpeed = System.Convert.ToInt32(fields[33]);
                                    player.ShotAccuracy = System.Convert.ToInt32(fields[34]);
                                    player.ShotPower = System.Convert.ToInt32(fields[35]);
                                    player.ShotTechnique = System.Convert.ToInt32(fields[36]);
                                    player.FreeKickAccuracy = System.Convert.ToInt32(fields[37]);
                                    player.Swerve = System.Convert.ToInt32(fields[38]);
                                    player.Heading = System.Convert.ToInt32(fields[39]);
                                    player.Jump = System.Convert.ToInt32(fields[40]);
                                    player.Technique = System.Convert.ToInt32(fields[41]);
                                    player.Aggression = System.Convert.ToInt32(fields[42]);
                                    player.Mentality = System.Convert.ToInt32(fields[43]);
                                    player.GoalKeeping = System.Convert.ToInt32(fields[44]);
                                    player.TeamWork = System.Convert.ToInt32(fields[45]);
                                    // CONDITION / FITNESS is at index 47 here.
                                    player.Condition = System.Convert.ToInt32(fields[47]);
                                    // Indices 48 to 68 are the S01–S21 skill columns, in header
                                    // order, each parsed as an integer and passed through
                                    // IntToFlag.
                                    player.Reaction = IntToFlag(System.Convert.ToInt32(fields[48]));
                                    player.Passing = IntToFlag(System.Convert.ToInt32(fields[49]));
                                    player.OneOnOneScoring = IntToFlag(System.Convert.ToInt32(fields[50]));
                                    player.Penalties = IntToFlag(System.Convert.ToInt32(fields[51]));
                                    player.OneTouchPass = IntToFlag(System.Convert.ToInt32(fields[52]));
                                    player.Outside = IntToFlag(System.Convert.ToInt32(fields[53]));
                                    player.Marking = IntToFlag(System.Convert.ToInt32(fields[54]));
                                    player.Sliding = IntToFlag(System.Convert.ToInt32(fields[55]));
                                    player.Covering = IntToFlag(System.Convert.ToInt32(fields[56]));
                                    player.DLineControl = IntToFlag(System.Convert.ToInt32(fields[57]));
                                    player.PenaltyStopper = IntToFlag(System.Convert.ToInt32(fields[58]));
                                    player.OneOnOneStopper = IntToFlag(System.Convert.ToInt32(fields[59]));
                                    player.LongThrow = IntToFlag(System.Convert.ToInt32(fields[60]));
                                    player.QuickTurn = IntToFlag(System.Convert.ToInt32(fields[61]));
                                    player.MarseilleRoulette = IntToFlag(System.Convert.ToInt32(fields[62]));
                                    player.OneFootedRoulette = IntToFlag(System.Convert.ToInt32(fields[63]));
                                    player.Elastico = IntToFlag(System.Convert.ToInt32(fields[64]));
                                    player.CrossOverTurn = IntToFlag(System.Convert.ToInt32(fields[65]));
                                    player.QuickSideDribble = IntToFlag(System.Convert.ToInt32(fields[66]));
                                    player.Scooping = IntToFlag(System.Convert.ToInt32(fields[67]));
                                    player.SuperSub = IntToFlag(System.Convert.ToInt32(fields[68]));
                                    // Indices 69 to 89 are the P01–P21 columns, in header order,
                                    // converted the same way.
                                    player.OverlappingRun = IntToFlag(System.Convert.ToInt32(fields[69]));
                                    player.DeepCover = IntToFlag(System.Convert.ToInt32(fields[70]));
                                    player.ClassicNo10 = IntToFlag(System.Convert.ToInt32(fields[71]));
                                    player.AnchorMan = IntToFlag(System.Convert.ToInt32(fields[72]));
                                    player.Trickster = IntToFlag(System.Convert.ToInt32(fields[73]));
                                    player.SpeedMerchant = IntToFlag(System.Convert.ToInt32(fields[74]));
                                    player.MazingRun = IntToFlag(System.Convert.ToInt32(fields[75]));
                                    player.PinpointPass = IntToFlag(System.Convert.ToInt32(fields[76]));
                                    player.EarlyCross = IntToFlag(System.Convert.ToInt32(fields[77]));
                                    player.BoxToBox = IntToFlag(System.Convert.ToInt32(fields[78]));
                                    player.CutBackPass = IntToFlag(System.Convert.ToInt32(fields[79]));
                                    player.IncisiveRun = IntToFlag(System.Convert.ToInt32(fields[80]));
                                    player.LongRanger = IntToFlag(System.Convert.ToInt32(fields[81]));
                                    player.Enforcer = IntToFlag(System.Convert.ToInt32(fields[82]));
                                    player.GoalPoacher = IntToFlag(System.Convert.ToInt32(fields[83]));
                                    player.DummyRun = IntToFlag(System.Convert.ToInt32(fields[84]));
                                    player.FreeRoaming = IntToFlag(System.Convert.ToInt32(fields[85]));
                                    player.ExtraAttacker = IntToFlag(System.Convert.ToInt32(fields[86]));
                                    player.ChasingBack = IntToFlag(System.Convert.ToInt32(fields[87]));
                                    player.Talisman = IntToFlag(System.Convert.ToInt32(fields[88]));
                                    player.FoxInTheBox = IntToFlag(System.Convert.ToInt32(fields[89]));
                                    // INJURY TOLERANCE is again kept as raw text, now at index 90;
                                    // the styles, age and weight follow at 91–96.
                                    player.InjuryTolerance = fields[90];
                                    player.DribbleStyle = System.Convert.ToInt32(fields[91]);
                                    player.FreeKickStyle = System.Convert.ToInt32(fields[92]);
                                    player.PkStyle = System.Convert.ToInt32(fields[93]);
                                    player.DropKickStyle = System.Convert.ToInt32(fields[94]);
                                    player.Age = System.Convert.ToInt32(fields[95]);
                                    player.Weight = System.Convert.ToInt32(fields[96]);
                                    // The nationality lookup, the 0..131 range check, the 130
                                    // fallback and the Serbia override all work as in the
                                    // 82-column branch, using the NATIONALITY column at 97.
                                    nationalityBox.SelectedItem = fields[97].ToUpperInvariant();


                                    if (nationalityBox.SelectedIndex < 0 || nationalityBox.SelectedIndex > 131) {
                                        player.Nationality = 130;
                                    }
                                    else {
                                        player.Nationality = nationalityBox.SelectedIndex;
                                    }
                                    if (fields[97].ToLower().Contains("serbia")) {
                                        player.Nationality = 75;
                                    }

                                    // In this layout CLUB TEAM is at 100, INTERNATIONAL NUMBER at
                                    // 98 and CLUB NUMBER at 101.
                                    player.ClubTeam = fields[100];
                                    player.NationalTeam = "";
                                    // Same rule as the 82-column branch: a positive international
                                    // number and an unchanged nationality index are both needed
                                    // before the box's item text becomes the national team.
                                    if ((System.Convert.ToInt32(fields[98]) > 0) && player.Nationality == nationalityBox.SelectedIndex) {
                                        player.NationalTeam = nationalityBox.SelectedItem.ToString();
                                    }
                                    player.ClubNumber = System.Convert.ToInt32(RemoveChar(fields[101], ';'));
                                    player.AttackDefence = IntToFlag(System.Convert.ToInt32(fields[102]));
                                    player.AttackDefence = IntToFlag(System.Convert.ToInt32(fields[103]));
                                    player.AttackDefence = IntToFlag(System.Convert.ToInt32(fields[104]));
                                    // As in the other branch, the player is added only when the
                                    // whole row has converted without an exception.
                                    csvPlayers.Add(player);
                                }
                            }
                        }
                    }
                    }

                    // This text is overwritten by the player count once the team list has been
                    // rebuilt below.
                    StatusBox.Text = "CSV file loaded";
                    this.Cursor = Cursors.Default;
                    progressDialog.Close();
                }
                catch (System.Exception ex) {
                    // Only the exception message is shown. Reading stops at the failing line, and
                    // players parsed before it stay in csvPlayers and are counted and offered
                    // below.
                    MessageBox.Show(ex.Message);
                    this.Cursor = Cursors.Default;
                    progressDialog.Close();
                }
            }
            // Everything from here on runs whether the file was loaded, failed or the dialog was
            // cancelled, so the picker always reflects the current csvPlayers.
            SourceTeamCombo.Items.Clear();
            // UndoHistory is emptied here and refilled with team names as a working list for
            // building the picker.
            UndoHistory.RemoveRange(0, UndoHistory.Count);

            for (int i = 0; i < csvPlayers.Count; i++) {
                // Contains is checked before adding, so each club name appears once however many
                // players share it. Empty and null names are left out.
                if (!UndoHistory.Contains(csvPlayers[i].ClubTeam) && csvPlayers[i].ClubTeam != "" && csvPlayers[i].ClubTeam != null) {
                    UndoHistory.Add(csvPlayers[i].ClubTeam);
                }
                // National teams go into the same list, so a club and a national team with the
                // same text produce a single entry.
                if (!UndoHistory.Contains(csvPlayers[i].NationalTeam) && csvPlayers[i].NationalTeam != "" && csvPlayers[i].NationalTeam != null) {
                    UndoHistory.Add(csvPlayers[i].NationalTeam);
                }
            }

            // Sorting before the copy gives the picker its alphabetical order.
            UndoHistory.Sort();

            for (int n = 0; n < UndoHistory.Count; n++) {
                SourceTeamCombo.Items.Add(UndoHistory[n]);
            }
            // The first team is selected only when at least one name exists; with an empty list
            // the selection is left unset.
            if (SourceTeamCombo.Items.Count > 0) {
                SourceTeamCombo.SelectedIndex = 0;
            }
            // Buttons return only when players are held. After a cancelled dialog this uses the
            // rows kept from the previous load.
            if (csvPlayers.Count > 0) {
                findDuplicatesButton.Enabled = searchButton.Enabled = browseButton.Enabled = SourceTeamCombo.Enabled = ApplyButton.Enabled = true;
            }
            else {
                findDuplicatesButton.Enabled = searchButton.Enabled = browseButton.Enabled = SourceTeamCombo.Enabled = ApplyButton.Enabled = false;
            }
            // For example, twelve parsed rows show "12 player(s) loaded ...".
            StatusBox.Text = csvPlayers.Count + " player(s) loaded ...";
        }


 
    }

}
