/*
 * Turns one selected player's source attributes into a set of converted ratings and shows them on
 * the form. RefreshPlayerView finds the focused MatchList row and looks the player up in
 * MainWindow._ListOfFMPlayers. When MatchList raised the event, it first fills the notes, name,
 * shirt, nationality, foot and position controls from that record. For any sender it then computes
 * 26 ratings using the formula block chosen by positionCombo.Text, adjusts them for build, age and
 * position, applies matching ChangeFM rules, clamps them and writes them to PositionRatingLabel1
 * through 26. It also derives special-ability flags into attributeFilter fields and lists them in
 * clubInfoLabel; typed height and weight from applySortButton are used only for this calculation
 * and then put back.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Text;
using System.Text.RegularExpressions;
using editor;

namespace TalbeRiaConverter {
	internal partial class TalbeRiaConverterForm : System.Windows.Forms.Form, App.Help.IHelpLinkProvider {
        /// <summary>
        /// The attribute stops the JIT compiler from inlining this handler into its callers.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void RefreshPlayerView(object a, EventArgs b) {
            // These flags are cleared before anything else, so with no focused row they all read
            // false. Otherwise they are set again from the special-ability tests near the end,
            // just before the list in clubInfoLabel is built.
            attributeFilter11 = attributeFilter12 = attributeFilter13 = attributeFilter14 = attributeFilter15 = attributeFilter16 = attributeFilter17 = attributeFilter18 = attributeFilter19 = attributeFilter20 = attributeFilter21 = attributeFilter22 = attributeFilter23 = attributeFilter24 = attributeFilter25 = attributeFilter26 = attributeFilter27 = attributeFilter28 = attributeFilter29 = attributeFilter30 = attributeFilter31 = attributeFilter34 = attributeFilter35 = attributeFilter36 = attributeFilter37 = attributeFilter38 = attributeFilter39 = attributeFilter40 = attributeFilter41 = attributeFilter42 = attributeFilter43 = attributeFilter44 = attributeFilter45 = attributeFilter46 = attributeFilter47 = attributeFilter48 = attributeFilter49 = attributeFilter50 = attributeFilter51 = attributeFilter52 = false;
            editor.PlayerFM FM;
            double preVychoziVyska;
            double preVychoziVaha;
            string[] stringCele;
            string[] stringNationality;


            // Everything below needs a focused row. Without one, the method ends after the flag
            // reset above and the labels keep their previous text.
            if (MatchList.FocusedItem != null) {

                // The row's second column must hold the player's index into
                // MainWindow._ListOfFMPlayers. Text that does not parse as an integer, or an index
                // outside the list, throws here, and nothing in this method catches it.
                FM = MainWindow._ListOfFMPlayers[Convert.ToInt32(MatchList.FocusedItem.SubItems[1].Text)];

                // The record's own height and weight are saved before typed values may replace
                // them, so they can be written back once the ratings have been computed.
                preVychoziVyska = FM.Height;
                preVychoziVaha = FM.Weight;

                // For applySortButton, the height and weight boxes feed the calculation.
                // Convert.ToInt32 throws on non-numeric text and the empty catch swallows it. If
                // only the weight box is bad, the height has already been replaced while the
                // weight keeps its record value.
                if (a == applySortButton) {
                    try {
                        FM.Height = Convert.ToInt32(HeightBox.Text);
                        FM.Weight = Convert.ToInt32(WeightBox.Text);
                    } catch { }
                }

                // Only a MatchList selection refreshes the notes, name boxes, combos and position
                // check boxes. The rating calculation after this block runs for every sender and
                // reads those controls as they stand.
                if (a == MatchList) {

                    // FM stats
                    notesBox.Text = " === FM 2009 stats ===";
                    // The line above replaces any earlier notes. From here each line appends one
                    // attribute, using tabs for column alignment, followed by the position-rating
                    // and percentage-rating sections.
                    notesBox.Text += "\n --- attributes ---\n";
                    notesBox.Text += "  acceleration\t" + FM.Acceleration;
                    notesBox.Text += "\n  aggression\t" + FM.Aggression;
                    notesBox.Text += "\n  agility\t\t" + FM.Agility;
                    notesBox.Text += "\n  anticipation\t" + FM.Anticipation;
                    notesBox.Text += "\n  balance\t\t" + FM.Balance;
                    notesBox.Text += "\n  bravery\t\t" + FM.Bravery;
                    notesBox.Text += "\n  composure\t" + FM.Composure;
                    notesBox.Text += "\n  concentration\t" + FM.Concentration;
                    notesBox.Text += "\n  corners\t\t" + FM.Corners;
                    notesBox.Text += "\n  creativity\t" + FM.Creativity;
                    notesBox.Text += "\n  crossing\t\t" + FM.Crossing;
                    notesBox.Text += "\n  current ability\t" + FM.CurrentAbility;
                    notesBox.Text += "\n  decisions\t" + FM.Decisions;
                    notesBox.Text += "\n  determination\t" + FM.Determination;
                    notesBox.Text += "\n  dribbling\t\t" + FM.Dribbling;
                    notesBox.Text += "\n  finishing\t\t" + FM.Finishing;
                    notesBox.Text += "\n  first touch\t" + FM.FirstTouch;
                    notesBox.Text += "\n  flair\t\t" + FM.Flair;
                    notesBox.Text += "\n  free kicks\t" + FM.FreeKickTaking;
                    notesBox.Text += "\n  heading\t\t" + FM.Heading;
                    notesBox.Text += "\n  influence\t" + FM.Influence;
                    notesBox.Text += "\n  jumping\t\t" + FM.Jumping;
                    notesBox.Text += "\n  long shoots\t" + FM.LongShots;
                    notesBox.Text += "\n  long throws\t" + FM.LongThrows;
                    notesBox.Text += "\n  marking\t\t" + FM.Marking;
                    notesBox.Text += "\n  natural fitness\t" + FM.NaturalFitness;
                    notesBox.Text += "\n  off the ball\t" + FM.OffTheBall;
                    notesBox.Text += "\n  pace\t\t" + FM.Pace;
                    notesBox.Text += "\n  passing\t\t" + FM.Passing;
                    notesBox.Text += "\n  penalty tackling\t" + FM.PenaltyTaking;
                    notesBox.Text += "\n  positioning\t" + FM.Positioning;
                    notesBox.Text += "\n  stamina\t\t" + FM.Stamina;
                    notesBox.Text += "\n  strength\t\t" + FM.Strength;
                    notesBox.Text += "\n  tackling\t\t" + FM.Tackling;
                    notesBox.Text += "\n  teamwork\t" + FM.Teamwork;
                    notesBox.Text += "\n  technique\t" + FM.Technique;
                    notesBox.Text += "\n  work rate\t" + FM.Workrate;
                    notesBox.Text += "\n --- positions ---\n";
                    // The position ratings listed here are the same values compared with the
                    // conversion threshold further down and passed to CalculatePositions.
                    notesBox.Text += "  GK\t\t" + FM.GK;
                    notesBox.Text += "\n  SW\t\t" + FM.SW;
                    notesBox.Text += "\n  DR\t\t" + FM.DR;
                    notesBox.Text += "\n  DC\t\t" + FM.DC;
                    notesBox.Text += "\n  DL\t\t" + FM.DL;
                    notesBox.Text += "\n  WBR\t\t" + FM.WBR;
                    notesBox.Text += "\n  WBL\t\t" + FM.WBL;
                    notesBox.Text += "\n  DM\t\t" + FM.DM;
                    notesBox.Text += "\n  MR\t\t" + FM.MR;
                    notesBox.Text += "\n  MC\t\t" + FM.MC;
                    notesBox.Text += "\n  ML\t\t" + FM.ML;
                    notesBox.Text += "\n  AMR\t\t" + FM.AMR;
                    notesBox.Text += "\n  AMC\t\t" + FM.AMC;
                    notesBox.Text += "\n  AML\t\t" + FM.AML;
                    notesBox.Text += "\n  ST\t\t" + FM.ST;

                    notesBox.Text += "\n --- ratings ---\n";
                    // The four percentage ratings appear under two-letter labels. DefenderRating,
                    // AttackerFast, GoalkeeperRating and AttackerTarget also feed the rating
                    // formulas and the special-ability tests below.
                    notesBox.Text += "  dc\t" + FM.DefenderRating + " %";
                    notesBox.Text += "\n  fs\t" + FM.AttackerFast + " %";
                    notesBox.Text += "\n  gk\t" + FM.GoalkeeperRating + " %";
                    notesBox.Text += "\n  ts\t" + FM.AttackerTarget + " %";
                    notesBox.Text += "\n ==================";

                    // PlayerName is split on commas with empty parts dropped, so "Smith, John"
                    // gives ["Smith", " John"]. The second part keeps its leading space, which is
                    // why it is trimmed below. A name with no non-empty part leaves an empty
                    // array, and the first indexing after this throws.
                    stringCele = FM.PlayerName.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Nationality is split on '/', and only its first non-empty part is used, to
                    // select the country below. It needs at least one such part, or indexing that
                    // part throws.
                    stringNationality = FM.Nationality.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                    // Keeps the untouched first comma part so the shirt name can be built from it
                    // after the display name has been rearranged.
                    string jmenoOriginal = stringCele[0];

                    // Each sort radio picks how the surname and the second comma part are laid
                    // out. With "Smith, John": position gives "John Smith", nation "J. Smith",
                    // value "Smith J.", name "SMITH John" and age "John SMITH". Names with a
                    // single comma part skip this block.
                    if (sortByNationRadio.Checked || sortByPositionRadio.Checked || sortByValueRadio.Checked || sortByAgeRadio.Checked || sortByNameRadio.Checked) {

                        if (stringCele.Length >= 2) {

                            if (sortByPositionRadio.Checked) {
                                stringCele[0] = stringCele[1].TrimStart() + " " + stringCele[0];
                            }

                            else if (sortByNationRadio.Checked) {
                                string dalsiString = stringCele[1].TrimStart();
                                // Char.ToUpper on the first character needs the trimmed second
                                // part to be non-empty. A second part made only of spaces would
                                // trim to nothing, and indexing it would throw. The same holds for
                                // the value layout below.
                                stringCele[0] = Char.ToUpper(dalsiString[0]) + ". " + stringCele[0];
                            }

                            else if (sortByValueRadio.Checked) {
                                string dalsiString = stringCele[1].TrimStart();
                                stringCele[0] = stringCele[0] + " " + Char.ToUpper(dalsiString[0]) + ".";

                            }
                            else if (sortByNameRadio.Checked) {
                                string dalsiString = stringCele[1].TrimStart();
                                // The name layout capitalises the surname and appends the trimmed
                                // second part. The age layout below reverses the order, so a list
                                // sorted either way shows the surname in capitals.
                                stringCele[0] = stringCele[0].ToUpper() + " " + dalsiString.TrimStart();

                            }
                            else if (sortByAgeRadio.Checked) {
                                string dalsiString = stringCele[1].TrimStart();
                                stringCele[0] = dalsiString.TrimStart() + " " + stringCele[0].ToUpper();

                            }
                            else {
                                stringCele[0] = stringCele[0] + " " + stringCele[1].TrimStart();
                            }
                        }
                    }
                    // Single-part names get no layout above, so under the name and age layouts
                    // they are still capitalised. This keeps them consistent with the capitalised
                    // surnames of multi-part names.
                    if (sortByNameRadio.Checked || sortByAgeRadio.Checked) {
                        if (stringCele.Length == 1) {
                            stringCele[0] = stringCele[0].ToUpper();
                        }

                    }

                    // The playerNames app setting picks the final casing of the display name.
                    // "FirstUp" lowercases the text and passes each \w+ word to
                    // MainWindow.nahradNaPrvniVelke. "ToUpper" and "ToLower" force the case. A
                    // missing or other value keeps the layout's own casing. Any of the three
                    // settings can undo the capitals added by the name and age layouts.
                    if (ConfigurationManager.AppSettings["playerNames"] == "FirstUp") {
                        PlayerNameBox.Text = Regex.Replace(stringCele[0].ToLower(), @"\w+", MainWindow.nahradNaPrvniVelke);
                    }
                    else if (ConfigurationManager.AppSettings["playerNames"] == "ToUpper") {
                        PlayerNameBox.Text = stringCele[0].ToUpper();
                    }
                    else if (ConfigurationManager.AppSettings["playerNames"] == "ToLower") {
                        PlayerNameBox.Text = stringCele[0].ToLower();
                    }
                    else{
                        PlayerNameBox.Text = stringCele[0];
                    }

                    // Restores the original first part so the shirt name comes from that part
                    // alone, whatever layout was shown.
                    stringCele[0] = jmenoOriginal;

                    // The shirt name starts as the capitalised first part passed through
                    // MainWindow.OdstranHacky. The steps below drop apostrophes, expand '?' to
                    // "AE" and 'ß' to "SS", and capitalise again after each step. For example, a
                    // result of "O'NEIL" from OdstranHacky ends as "ONEIL".
                    ShirtNameBox.Text = editor.MainWindow.OdstranHacky(stringCele[0].ToUpper());
                    if (ShirtNameBox.Text.Contains("'")) {
                        ShirtNameBox.Text = ShirtNameBox.Text.Replace("'", "").ToUpper();
                    }
                    if (ShirtNameBox.Text.Contains("?")) {
                        ShirtNameBox.Text = ShirtNameBox.Text.Replace("?", "AE").ToUpper();
                    }
                    if (ShirtNameBox.Text.Contains("ß")) {
                        ShirtNameBox.Text = ShirtNameBox.Text.Replace("ß", "SS").ToUpper();
                    }

                    // Age, height and weight are shown from the record. In the applySortButton
                    // path this whole block is skipped, so the boxes keep the values the user
                    // typed.
                    AgeBox.Text = FM.Age.ToString();

                    HeightBox.Text = FM.Height.ToString();
                    WeightBox.Text = FM.Weight.ToString();

                    // set all to default
                    wageCombo.SelectedItem = "Free Nationality";

                    // find country
                    wageCombo.SelectedItem = stringNationality[0].Trim();

                    // The foot side comes from the Position text. "RL" is tested first because
                    // such a text also contains R and L on their own. "D RL" gives Both, "AM R"
                    // gives Right, "AM L" gives Left, and a text with neither letter, such as
                    // "GK", keeps N/A.
                    valueCombo.SelectedItem = "N/A";
                    if (FM.Position.Contains("RL")) {
                        valueCombo.SelectedItem = "Both";
                    }
                    else if (FM.Position.Contains("R")) {
                        valueCombo.SelectedItem = "Right";
                    }
                    else if (FM.Position.Contains("L")) {
                        valueCombo.SelectedItem = "Left";
                    }
                    
                    // A two-footed player is shown as Right. Any other StrongerFoot value is
                    // copied into heightCombo unchanged.
                    if (FM.StrongerFoot == "Both") {
                        heightCombo.Text = "Right";
                    }
                    else {
                        heightCombo.Text = FM.StrongerFoot;
                    }
                    
                    // The threshold from Nastaveni decides which position ratings become ticked
                    // positions. The tests below are strictly greater, so with a threshold of 15 a
                    // rating of 15 stays unticked and a rating of 16 ticks.
                    int min = editor.Nastaveni._CFG_minimalniHodnotaProKonverziPoziceFM;

                    // Every position box is cleared first, so a previous player's ticks cannot
                    // remain. Paired left and right ratings share one box, which ticks if either
                    // side passes. ssCheck is not ticked from a rating here, only by the hybrid
                    // step below.
                    gkCheck.Checked = amfCheck.Checked = cbCheck.Checked = cfCheck.Checked = cmfCheck.Checked = dmfCheck.Checked = sbCheck.Checked = smfCheck.Checked = ssCheck.Checked = swpCheck.Checked = wbCheck.Checked = wfCheck.Checked = false;
                    if (FM.GK > min) {
                        gkCheck.Checked = true;
                    }
                    if (FM.SW > min) {
                        swpCheck.Checked = true;
                    }
                    if (FM.DC > min) {
                        cbCheck.Checked = true;
                    }
                    if (FM.DL > min || FM.DR > min) {
                        sbCheck.Checked = true;
                    }
                    if (FM.WBL > min || FM.WBR > min) {
                        wbCheck.Checked = true;
                    }
                    if (FM.DM > min) {
                        dmfCheck.Checked = true;
                    }
                    if (FM.MC > min) {
                        cmfCheck.Checked = true;
                    }
                    if (FM.MR > min || FM.ML > min) {
                        smfCheck.Checked = true;
                    }
                    if (FM.AMC > min) {
                        amfCheck.Checked = true;
                    }
                    if (FM.AML > min || FM.AMR > min) {
                        wfCheck.Checked = true;
                    }
                    if (FM.ST > min) {
                        cfCheck.Checked = true;
                    }

                    //nejvetsi hodnota

                    string nejlepsiPozice = CalculatePositions(FM.GK, FM.SW, FM.DC, FM.DR, FM.DL, FM.WBR, FM.WBL, FM.DM, FM.MC, FM.MR, FM.ML, FM.AMC, FM.AMR, FM.AML, FM.ST);

                    string[] skupina = nejlepsiPozice.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // A single name is selected and photoPanel turns green. A tie takes a random
                    // member and turns the panel red, so re-selecting the same player can change
                    // the chosen position and every rating that follows. An empty result reaches
                    // the random branch with an empty array and throws when indexing it.
                    if (skupina.Length < 2 && skupina.Length > 0) {
                        // nejvetsi je jenom jedna, vybereme ji
                        positionCombo.SelectedItem = skupina[0];
                        photoPanel.BackColor = System.Drawing.Color.Green;
                    }
                    else {
                        // je jich vic stejnych, vybereme nahodne
                        Random r = new Random();
                        string nahodnaPozice = skupina[r.Next(skupina.Length)];
                        positionCombo.SelectedItem = nahodnaPozice;
                        photoPanel.BackColor = System.Drawing.Color.Red;

                    }

                    // strength
                    int strength = (int)(1.0 + FM.NaturalFitness * 0.4);
                    // strength is 1 plus 0.4 of NaturalFitness, truncated: 15 gives 7, shown as
                    // SelectedIndex 6; 20 gives 9, capped to 8, index 7. ageCombo therefore needs
                    // at least eight items. Its text is read back further down as CONDITION.
                    if (strength > 8)
                        strength = 8;
                    ageCombo.SelectedIndex = strength - 1;

                    // hybrid
                    if (amfCheck.Checked || smfCheck.Checked || wfCheck.Checked) {
                        // selected striker
                        if (cfCheck.Checked) {
                            // An attacking-midfield or wide tick together with a striker tick also
                            // ticks ssCheck. The code then removes ticks that rest on weak
                            // ratings, but keeps any box that matches the position chosen in
                            // positionCombo.
                            ssCheck.Checked = true;
                            // deselect bad ones
                            if (positionCombo.Text != "CF") {
                                // When CF is not the chosen position: the striker tick goes if ST
                                // is below 15, CMF goes if MC is below 15, and WF goes if both
                                // attacking wings are below 15. Each is kept when it is itself the
                                // chosen position.
                                if (FM.ST < 15) {
                                    cfCheck.Checked = false;
                                }
                                if (FM.MC < 15 && positionCombo.Text != "CMF") {
                                    cmfCheck.Checked = false;
                                }
                                if (FM.AML < 15 && FM.AMR < 15 && positionCombo.Text != "WF") {
                                    wfCheck.Checked = false;
                                }
                            }
                            else {
                                // deselect bad ones
                                if (amfCheck.Checked || smfCheck.Checked || wfCheck.Checked) {
                                    // This branch is reached only when CF was chosen. Any
                                    // attacking-midfield rating above 12 moves the combo to SS,
                                    // which also switches the rating formulas used below to the SS
                                    // variants.
                                    if (FM.AMC > 12 || FM.AML > 12 || FM.AMR > 12) {
                                        positionCombo.SelectedItem = "SS";
                                    }
                                    if (FM.AMC < 15 && positionCombo.Text != "AMF") {
                                        amfCheck.Checked = false;
                                    }
                                    // C# binds && before ||, so this clears smfCheck whenever AML
                                    // is below 15, or when AMR is below 15 and SMF is not the
                                    // chosen position.
                                    if (FM.AML < 15 || FM.AMR < 15 && positionCombo.Text != "SMF") {
                                        smfCheck.Checked = false;
                                    }
                                    if (FM.MC < 15 && positionCombo.Text != "CMF") {
                                        cmfCheck.Checked = false;
                                    }
                                }
                            }


                        }


                    }



                } // end if (a == MatchList) {



                // itemClear
                double ATTACK = 0.0;
                // Ratings start at zero, and only a matching position block assigns them. If
                // positionCombo holds none of the known texts, most stay zero until the final
                // clamp lifts them to 1. The outfield steps below still rebuild FKACCU, SWERVE,
                // RESPONSE and TECHNIQUE, and TEAMWORK is always rebuilt near the end.
                double DEFENCE = 0.0;
                double BODY = 0.0;
                double STAMINA = 0.0;
                double TOPSPEED = 0.0;
                double ACCELERATION = 0.0;
                double RESPONSE = 0.0;
                double AGILITY = 0.0;
                double DRIBLEACC = 0.0;
                double DRIBLESPEED = 0.0;
                double SHORTPASSACC = 0.0;
                double SHORTPASSSPD = 0.0;
                double LONGPASSACC = 0.0;
                double LONGPASSSPEED = 0.0;
                double SHOTACC = 0.0;
                double SHOTPOWER = 0.0;
                double SHOTTECH = 0.0;
                double FKACCU = 0.0;
                double SWERVE = 0.0;
                double HEADER = 0.0;
                double JUMP = 0.0;
                double TECHNIQUE = 0.0;
                double AGGRESSION = 0.0;
                double MENTALITY = 0.0;
                double TEAMWORK = 0.0;
                // Each of these is assigned further down before it is read, so none needs a
                // starting value.
                double DEFRATING;
                double ITEM;
                double WEAKFOOTACC;
                double WEAKFOOTFREQ;
                double CONDITION;

                // Candidates for special abilities, all false until the tests near the end. They
                // are copied into the attributeFilter fields when the results are shown.
                bool dartingRun = false;
                bool trickster = false;
                bool poacher = false;
                bool marauding = false;
                bool classicTen = false;
                bool passer = false;
                bool targetMan = false;
                bool finisher = false;
                bool foxInBox = false;
                bool positional = false;
                bool longRanger = false;
                bool pkTaker = false;
                bool oneTouch = false;
                bool outsideCurve = false;
                bool manMarking = false;
                bool slideTackle = false;
                bool covering = false;
                bool dfLeader = false;
                bool penaltySaver = false;
                bool oneOnOneKeeper = false;
                bool longThrow = false;


                // GKSKILL defaults to 50. Only the GK block computes it from GoalkeeperRating, and
                // every outfield block sets 50 again explicitly.
                double GKSKILL = 50;

                // ZA is scratch space. Each rating reuses it for the average of the attributes
                // behind that rating's threshold steps, so each test reads whatever ZA was last
                // assigned.
                double ZA = 0;


                // prumer vsech atributu
                double OVERALL = (FM.Crossing + FM.FirstTouch + FM.Dribbling + FM.Finishing + FM.Marking + FM.Passing + FM.Tackling + FM.Technique + FM.Heading + FM.LongShots + FM.Composure + FM.Aggression + FM.Anticipation + FM.OffTheBall + FM.Teamwork + FM.Concentration + FM.Bravery + FM.Creativity + FM.Decisions + FM.Determination + FM.Influence + FM.Positioning + FM.Workrate + FM.Flair + FM.Acceleration + FM.Agility + FM.Stamina + FM.Balance + FM.Strength + FM.NaturalFitness + FM.Jumping + FM.Pace) / 32;


                // GK *******************************************************
                if (positionCombo.Text == "GK") {
                    // GK formulas. Each rating is a base plus weighted attributes, then +2 steps
                    // at attribute thresholds and at OVERALL 13. OVERALL is the plain mean of the
                    // 32 attributes summed above. It leaves out corners, free kicks, long throws,
                    // penalties and the position ratings.
                    ZA = (FM.FirstTouch + FM.Finishing + FM.OffTheBall) / 3;
                    // Example: Creativity, Positioning and Workrate of 10 each give 15 + 12 = 27.
                    // ZA and OVERALL of 13 or more each add 2, and a GoalkeeperRating of 75 or
                    // more adds 5.
                    ATTACK = 15 + FM.Creativity * 0.4 + FM.Positioning * 0.4 + FM.Workrate * 0.4;
                    if (ZA >= 13) ATTACK += 2;
                    if (OVERALL >= 13) ATTACK += 2;
                    if (FM.GoalkeeperRating >= 75) ATTACK += 5;

                    // zaokrouhlit na 5
                    ATTACK = Convert.ToInt32(Math.Round(ATTACK / 5, 2, MidpointRounding.AwayFromZero)) * 5;

                    ZA = (FM.Marking + FM.Tackling + FM.Anticipation + FM.Positioning) / 4;
                    // The keeper's defence base of 66 is the highest of any block. Four attributes
                    // of 15 give 66 + 39 = 105 before steps. The GK specials average DEFENCE with
                    // DEFRATING before the final clamp caps it at 99.
                    DEFENCE = 66 + FM.Marking * 0.65 + FM.Tackling * 0.65 + FM.Anticipation * 0.65 + FM.Positioning * 0.65;
                    if (ZA >= 15) DEFENCE += 2;
                    if (ZA >= 17) DEFENCE += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    // Balance and Strength of 16 with Determination 10 give 62 + 12 + 12 + 1 = 87.
                    // Their average of 16 earns the 15 and 16 steps, for 91.
                    BODY = 62 + FM.Balance * 0.75 + FM.Strength * 0.75 + FM.Determination * 0.1;
                    ZA = (FM.Balance + FM.Strength) / 2;
                    if (ZA >= 15) BODY += 2;
                    if (ZA >= 16) BODY += 2;
                    if (ZA >= 17) BODY += 2;
                    if (ZA >= 18) BODY += 2;
                    if (ZA >= 19) BODY += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    // Stamina 18 and NaturalFitness 16 give 45 + 13.5 + 10.4 plus a tenth of
                    // Composure. Their average of 17 earns three steps of 2; the 18 and 19 steps
                    // would add only 1 each.
                    STAMINA = 45 + FM.Stamina * 0.75 + FM.NaturalFitness * 0.65 + FM.Composure * 0.1;
                    ZA = (FM.Stamina + FM.NaturalFitness) / 2;
                    if (ZA >= 15) STAMINA += 2;
                    if (ZA >= 16) STAMINA += 2;
                    if (ZA >= 17) STAMINA += 2;
                    if (ZA >= 18) STAMINA += 1;
                    if (ZA >= 19) STAMINA += 1;
                    if (OVERALL >= 13) STAMINA += 2;

                    // Keeper speed rests on Pace alone. Pace 10 gives 45 + 16 = 61, below the Pace
                    // 13 step.
                    TOPSPEED = 45 + FM.Pace * 1.6;
                    if (FM.Pace >= 13) TOPSPEED += 2;
                    if (OVERALL >= 13) TOPSPEED += 2;

                    ACCELERATION = 47 + FM.Acceleration * 1.8;
                    if (FM.Acceleration >= 13) ACCELERATION += 2;
                    if (FM.Acceleration >= 17) ACCELERATION += 2;
                    if (OVERALL >= 13) ACCELERATION += 2;

                    RESPONSE = 60 + FM.Anticipation * 0.6 + FM.Decisions * 0.61 + FM.Concentration * 0.59;
                    ZA = (FM.Anticipation + FM.Decisions + FM.Decisions) / 3;
                    if (ZA >= 17) RESPONSE += 2;
                    if (ZA >= 19) RESPONSE += 2;
                    // The keeper's response is blended 65% formula and 35% GoalkeeperRating plus
                    // 10. A formula value of 80 with a rating of 70 gives (104 + 56) / 2 = 80.
                    RESPONSE = (RESPONSE * 1.3 + (FM.GoalkeeperRating + 10) * 0.7) / 2;

                    AGILITY = 66 + FM.Agility * 0.9 + FM.Technique * 0.1 + FM.Pace * 0.1 + FM.FirstTouch * 0.2;
                    // A keeper's agility is held at 63 or more here. The build and keeper
                    // adjustments further down can still move it.
                    if (AGILITY < 63) AGILITY = 63;

                    DRIBLEACC = 17 + FM.Dribbling * 5.9 + FM.Technique * 0.5 + FM.FirstTouch * 0.5 + FM.Flair * 0.3;
                    if (FM.Dribbling >= 11) DRIBLEACC += 2;
                    if (OVERALL >= 13) DRIBLEACC += 2;

                    DRIBLESPEED = 17 + FM.Dribbling * 5 + FM.Pace * 0.7 + FM.Acceleration * 0.5 + FM.Technique * 0.225 + FM.Flair * 0.1;
                    if (FM.Dribbling >= 11) DRIBLESPEED += 2;
                    if (OVERALL >= 13) DRIBLESPEED += 2;

                    SHORTPASSACC = 10 + FM.Passing * 2.5 + FM.Technique * 0.4 + FM.Creativity * 0.3 + FM.Teamwork * 0.3 + FM.Concentration * 0.1;
                    if (FM.Passing >= 12) SHORTPASSACC += 2;
                    if (FM.Passing >= 15) SHORTPASSACC += 2;
                    if (FM.Passing >= 17) SHORTPASSACC += 2;
                    if (OVERALL >= 13) SHORTPASSACC += 2;

                    SHORTPASSSPD = 10 + FM.Passing * 2 + FM.Technique * 1.4 + FM.Teamwork * 0.1 + FM.Acceleration * 0.1;
                    if ((FM.Passing + FM.Technique) / 2 >= 12) SHORTPASSSPD += 2;
                    if (OVERALL >= 13) SHORTPASSSPD += 2;

                    // Terms such as (GoalkeeperRating - 50) / 2.8 raise keeper skills for ratings
                    // above 50 and lower them below 50. A rating of 78 adds 10; a rating of 36
                    // subtracts 5.
                    LONGPASSACC = 22 + FM.Crossing * 2.6 + FM.Passing * 1.8 + FM.Technique * 0.2 + (FM.GoalkeeperRating - 50) / 2.8;
                    if ((FM.Passing + FM.Technique) / 2 >= 12) LONGPASSACC += 2;
                    if (OVERALL >= 13) LONGPASSACC += 2;

                    LONGPASSSPEED = 30 + BODY / 7 + FM.Crossing * 2.2 + FM.Passing * 1.6 + FM.Technique * 0.2;
                    if ((FM.Passing + FM.Crossing) / 2 >= 12) LONGPASSSPEED += 2;
                    if (OVERALL >= 13) LONGPASSSPEED += 2;

                    SHOTACC = 25 + FM.Finishing * 2.1 + FM.Creativity * 0.1 + FM.LongShots * 0.1 + FM.Technique * 0.1 + (FM.GoalkeeperRating - 50) / 5;
                    if (FM.Finishing >= 10) SHOTACC += 2;
                    if (FM.Finishing >= 13) SHOTACC += 2;
                    if (FM.Finishing >= 15) SHOTACC += 2;
                    if (OVERALL >= 13) SHOTACC += 2;

                    SHOTPOWER = 60 + FM.LongShots * 0.75 + FM.Technique * 0.5 + FM.Strength * 0.3 + (FM.GoalkeeperRating - 50) / 2.3;
                    if ((FM.LongShots + FM.Technique) / 2 >= 13) SHOTPOWER += 2;
                    if (OVERALL >= 13) SHOTPOWER += 2;

                    SHOTTECH = 25 + FM.Finishing * 2 + FM.LongShots * 0.1 + FM.Technique * 0.65 + FM.Creativity * 0.1 + (FM.GoalkeeperRating - 50) / 5;
                    if ((FM.Finishing + FM.LongShots + FM.Technique) / 3 >= 10) SHOTTECH += 2;
                    if ((FM.Finishing + FM.LongShots + FM.Technique) / 3 >= 13) SHOTTECH += 2;
                    if (OVERALL >= 13) SHOTTECH += 2;

                    FKACCU = 40 + FM.FreeKickTaking * 2.2 + FM.Creativity * 0.1 + FM.Workrate * 0.1;
                    if (FM.FreeKickTaking >= 13) FKACCU += 2;
                    if (FM.FreeKickTaking >= 15) FKACCU += 2;
                    if (FM.FreeKickTaking >= 17) FKACCU += 2;
                    if (OVERALL >= 13) FKACCU += 2;

                    SWERVE = 37 + FM.Crossing * 0.2 + FM.Corners * 0.2 + FM.FreeKickTaking * 2.1 + FM.Technique * 0.2;
                    if ((FM.Crossing + FM.Corners + FM.FreeKickTaking) / 3 >= 13) SWERVE += 2;
                    if (OVERALL >= 13) SWERVE += 2;

                    HEADER = 25 + FM.Heading * 1.4 + FM.Finishing * 0.1 + FM.Technique * 0.1 + (FM.GoalkeeperRating - 50) / 5;
                    if (FM.Heading >= 16) HEADER += 2;
                    if (FM.Heading >= 18) HEADER += 2;
                    if (FM.Heading >= 19) HEADER += 2;
                    if (OVERALL >= 13) HEADER += 2;

                    JUMP = 57 + FM.Jumping * 1.5 + FM.Balance * 0.1 + FM.Determination * 0.1;
                    // Keeper jump steps apply only while Balance is below 15. The last two also
                    // need a GoalkeeperRating above 70 and add 1.5 each. Jumping 19 with Balance
                    // 12 and a rating of 75 gains 2 + 2 + 2 + 1.5 + 1.5 = 9.
                    if (FM.Jumping >= 15 && FM.Balance < 15) JUMP += 2;
                    if (FM.Jumping >= 16 && FM.Balance < 15) JUMP += 2;
                    if (FM.Jumping >= 17 && FM.Balance < 15) JUMP += 2;
                    if (FM.Jumping >= 18 && FM.GoalkeeperRating > 70 && FM.Balance < 15) JUMP += 1.5;
                    if (FM.Jumping >= 19 && FM.GoalkeeperRating > 70 && FM.Balance < 15) JUMP += 1.5;

                    // Only keepers get a computed GKSKILL. A rating of 80 gives 20 + 72.4 = 92.4.
                    GKSKILL = 20 + FM.GoalkeeperRating * 0.905;

                    TECHNIQUE = 30 + FM.Technique * 1.3 + FM.FirstTouch * 0.1 + FM.Flair * 0.2 + (FM.GoalkeeperRating - 50) / 3;
                    if (FM.Technique >= 14) TECHNIQUE += 2;
                    if (FM.Technique >= 15) TECHNIQUE += 2;
                    if (FM.Technique >= 16) TECHNIQUE += 2;
                    if (FM.Technique >= 17) TECHNIQUE += 2;
                    if (FM.Technique >= 18) TECHNIQUE += 2;
                    if (FM.Technique >= 19) TECHNIQUE += 2;
                    if (OVERALL >= 13) TECHNIQUE += 2;

                    AGGRESSION = 30 + FM.Aggression * 0.9 + FM.Composure * 0.7 + FM.Determination * 0.7 + FM.OffTheBall * 0.2;
                    if ((FM.Aggression + FM.Composure + FM.Determination) / 3 >= 15) AGGRESSION += 2;
                    if ((FM.Aggression + FM.Composure + FM.Determination) / 3 >= 16) AGGRESSION += 2;
                    if ((FM.Aggression + FM.Composure + FM.Determination) / 3 >= 17) AGGRESSION += 2;
                    if ((FM.Aggression + FM.Composure + FM.Determination) / 3 >= 19) AGGRESSION += 2;
                    if (OVERALL >= 13) AGGRESSION += 2;

                    // Keeper aggression is replaced by the mean of itself, FKACCU and SHOTACC, so
                    // those two must be computed above this line.
                    AGGRESSION = (AGGRESSION + FKACCU + SHOTACC) / 3;

                    // Keeper mentality adds a third of GoalkeeperRating minus 50: a rating of 80
                    // adds 10, on top of the four weighted mental attributes and their steps.
                    MENTALITY = 40 + FM.Determination * 0.5 + FM.Workrate * 0.5 + FM.Concentration * 0.6 + FM.Teamwork * 0.4 + (FM.GoalkeeperRating - 50) / 3;
                    if ((FM.Determination + FM.Workrate + FM.Concentration) / 3 >= 15) MENTALITY += 2;
                    if ((FM.Determination + FM.Workrate + FM.Concentration) / 3 >= 16) MENTALITY += 2;
                    if ((FM.Determination + FM.Workrate + FM.Concentration) / 3 >= 17) MENTALITY += 2;
                    if ((FM.Determination + FM.Workrate + FM.Concentration) / 3 >= 18) MENTALITY += 2;
                    if (OVERALL >= 13) MENTALITY += 2;
                }

                // CB / SWP *******************************************************
                if (positionCombo.Text == "CB" || positionCombo.Text == "SWP") {
                    // CB and SWP share these formulas; the SWP-only changes come later. OVERALL is
                    // recomputed from the same 32 attributes, so it equals the value computed
                    // above.
                    OVERALL = (FM.Crossing + FM.FirstTouch + FM.Dribbling + FM.Finishing + FM.Marking + FM.Passing + FM.Tackling + FM.Technique + FM.Heading + FM.LongShots + FM.Composure + FM.Aggression + FM.Anticipation + FM.OffTheBall + FM.Teamwork + FM.Concentration + FM.Bravery + FM.Creativity + FM.Decisions + FM.Determination + FM.Influence + FM.Positioning + FM.Workrate + FM.Flair + FM.Acceleration + FM.Agility + FM.Stamina + FM.Balance + FM.Strength + FM.NaturalFitness + FM.Jumping + FM.Pace) / 32;

                    ZA = (FM.FirstTouch + FM.Finishing + FM.OffTheBall) / 3;
                    // FirstTouch, Finishing and OffTheBall of 12 each give 38 + 25.2 = 63.2. Their
                    // average of 12 misses the 13 step.
                    ATTACK = 38 + FM.FirstTouch * 0.7 + FM.Finishing * 0.7 + FM.OffTheBall * 0.7;
                    if (ZA >= 13) ATTACK += 2;
                    if (OVERALL >= 13) ATTACK += 2;

                    ZA = (FM.Marking + FM.Tackling + FM.Anticipation + FM.Positioning) / 4;
                    DEFENCE = 40 + FM.Marking * 0.65 + FM.Tackling * 0.65 + FM.Anticipation * 0.65 + FM.Positioning * 0.65;
                    if (ZA >= 15) DEFENCE += 2;
                    if (ZA >= 17) DEFENCE += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    BODY = 56 + FM.Balance * 0.85 + FM.Strength * 0.75 + FM.Determination * 0.2;
                    ZA = (FM.Balance + FM.Strength) / 2;
                    if (ZA >= 15) BODY += 2;
                    // ZA is set to the defensive average before BODY's second step, so that step
                    // tests marking, tackling, anticipation and positioning rather than Balance
                    // and Strength.
                    ZA = (FM.Marking + FM.Tackling + FM.Anticipation + FM.Positioning) / 4;
                    if (ZA >= 17) BODY += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    STAMINA = 62 + FM.Stamina * 0.65 + FM.NaturalFitness * 0.45 + FM.Composure * 0.15;
                    ZA = (FM.Stamina + FM.NaturalFitness) / 2;
                    if (ZA >= 15) STAMINA += 2;
                    if (ZA >= 17) STAMINA += 2;
                    if (OVERALL >= 13) STAMINA += 2;

                    // Pace 15 gives 55 + 24 = 79. The Pace 13 step makes 81, and OVERALL of 13 or
                    // more makes 83.
                    TOPSPEED = 55 + FM.Pace * 1.6;
                    if (FM.Pace >= 13) TOPSPEED += 2;
                    if (OVERALL >= 13) TOPSPEED += 2;

                    ACCELERATION = 50 + FM.Acceleration * 1.8;
                    if (FM.Acceleration >= 13) ACCELERATION += 2;
                    if (FM.Acceleration >= 17) ACCELERATION += 2;
                    if (OVERALL >= 13) ACCELERATION += 2;

                    RESPONSE = 49 + FM.Anticipation * 0.85 + FM.Decisions * 0.85 + FM.Concentration * 0.1;
                    ZA = (FM.Anticipation + FM.Decisions) / 2;
                    if (ZA >= 13) RESPONSE += 2;
                    if (ZA >= 15) RESPONSE += 2;
                    if (ZA >= 17) RESPONSE += 2;
                    if (ZA >= 19) RESPONSE += 2;
                    if (OVERALL >= 13) RESPONSE += 2;

                    AGILITY = 56 + FM.Agility * 0.65 + FM.Technique * 0.25 + FM.Pace * 0.1 + FM.FirstTouch * 0.15 + FM.Flair * 0.15;
                    if (FM.Agility >= 13) AGILITY += 2;
                    if (OVERALL >= 13) AGILITY += 2;
                    // CB and SWP agility is held at 59 or more at this stage, before the build
                    // blend below.
                    if (AGILITY < 59) AGILITY = 59;

                    DRIBLEACC = 57 + FM.Dribbling * 1.1 + FM.Technique * 0.1 + FM.FirstTouch * 0.1 + FM.Flair * 0.1;
                    if (FM.Dribbling >= 11) DRIBLEACC += 2;
                    if (OVERALL >= 13) DRIBLEACC += 2;

                    DRIBLESPEED = 54 + FM.Dribbling * 0.55 + FM.Pace * 0.2 + FM.Acceleration * 0.4 + FM.Technique * 0.225 + FM.Flair * 0.1;
                    if (FM.Dribbling >= 11) DRIBLESPEED += 2;
                    if (OVERALL >= 13) DRIBLESPEED += 2;

                    SHORTPASSACC = 53 + FM.Passing * 1.1 + FM.Technique * 0.1 + FM.Creativity * 0.1 + FM.Teamwork * 0.1 + FM.Concentration * 0.1;
                    if (FM.Passing >= 12) SHORTPASSACC += 2;
                    if (FM.Passing >= 15) SHORTPASSACC += 2;
                    if (FM.Passing >= 17) SHORTPASSACC += 2;
                    if (OVERALL >= 13) SHORTPASSACC += 2;

                    SHORTPASSSPD = 52 + FM.Passing * 0.7 + FM.Technique * 0.6 + FM.Teamwork * 0.1 + FM.Acceleration * 0.1;
                    if ((FM.Passing + FM.Technique) / 2 >= 12) SHORTPASSSPD += 2;
                    if (OVERALL >= 13) SHORTPASSSPD += 2;

                    // Crossing and Passing count equally for CB long passes. Crossing 12, Passing
                    // 14 and Technique 10 give 49 + 13.2 + 15.4 + 1 = 78.6 before steps.
                    LONGPASSACC = 49 + FM.Crossing * 1.1 + FM.Passing * 1.1 + FM.Technique * 0.1;
                    if ((FM.Passing + FM.Technique) / 2 >= 12) LONGPASSACC += 2;
                    if (OVERALL >= 13) LONGPASSACC += 2;

                    LONGPASSSPEED = 54 + FM.Crossing * 0.9 + FM.Passing * 0.8 + FM.Technique * 0.1;
                    if ((FM.Passing + FM.Crossing) / 2 >= 12) LONGPASSSPEED += 2;
                    if (OVERALL >= 13) LONGPASSSPEED += 2;

                    SHOTACC = 40 + FM.Finishing * 2.1 + FM.Creativity * 0.1 + FM.LongShots * 0.1 + FM.Technique * 0.1;
                    if (FM.Finishing >= 10) SHOTACC += 2;
                    if (FM.Finishing >= 13) SHOTACC += 2;
                    if (FM.Finishing >= 15) SHOTACC += 2;
                    if (OVERALL >= 13) SHOTACC += 2;

                    SHOTPOWER = 61 + FM.LongShots * 0.75 + FM.Technique * 0.7 + FM.Strength * 0.2;
                    if ((FM.LongShots + FM.Technique) / 2 >= 13) SHOTPOWER += 2;
                    if (OVERALL >= 13) SHOTPOWER += 2;

                    SHOTTECH = 47 + FM.Finishing * 0.5 + FM.LongShots * 0.5 + FM.Technique * 0.55 + FM.Creativity * 0.1;
                    if ((FM.Finishing + FM.LongShots + FM.Technique) / 3 >= 10) SHOTTECH += 2;
                    if ((FM.Finishing + FM.LongShots + FM.Technique) / 3 >= 13) SHOTTECH += 2;
                    if (OVERALL >= 13) SHOTTECH += 2;

                    FKACCU = 40 + FM.FreeKickTaking * 2.2 + FM.Creativity * 0.1 + FM.Workrate * 0.1;
                    if (FM.FreeKickTaking >= 13) FKACCU += 2;
                    if (FM.FreeKickTaking >= 15) FKACCU += 2;
                    if (FM.FreeKickTaking >= 17) FKACCU += 2;
                    if (OVERALL >= 13) FKACCU += 2;

                    SWERVE = 37 + FM.Crossing * 0.2 + FM.Corners * 0.2 + FM.FreeKickTaking * 2.1 + FM.Technique * 0.2;
                    if ((FM.Crossing + FM.Corners + FM.FreeKickTaking) / 3 >= 13) SWERVE += 2;
                    if (OVERALL >= 13) SWERVE += 2;

                    HEADER = 55 + FM.Heading * 1.3 + FM.Finishing * 0.1 + FM.Technique * 0.1;
                    if (FM.Heading >= 16) HEADER += 2;
                    if (FM.Heading >= 18) HEADER += 2;
                    if (FM.Heading >= 19) HEADER += 2;
                    if (OVERALL >= 13) HEADER += 2;

                    // Jumping 17 gives 52 + 27.2 plus tenths of Balance and Determination, with
                    // steps at 16 and 17. This value is later replaced for outfield players taller
                    // than 187.
                    JUMP = 52 + FM.Jumping * 1.6 + FM.Balance * 0.1 + FM.Determination * 0.1;
                    if (FM.Jumping >= 16) JUMP += 2;
                    if (FM.Jumping >= 17) JUMP += 2;
                    if (FM.Jumping >= 18) JUMP += 2;
                    if (FM.Jumping >= 19) JUMP += 2;
                    if (OVERALL >= 13) JUMP += 2;

                    TECHNIQUE = 53 + FM.Technique * 1.3 + FM.FirstTouch * 0.1 + FM.Flair * 0.2;
                    if (FM.Technique >= 13) TECHNIQUE += 2;
                    if (FM.Technique >= 15) TECHNIQUE += 2;
                    if (FM.Technique >= 17) TECHNIQUE += 2;
                    if (FM.Technique >= 18) TECHNIQUE += 2;
                    if (FM.Technique >= 19) TECHNIQUE += 2;
                    if (OVERALL >= 13) TECHNIQUE += 2;

                    AGGRESSION = 30 + FM.Aggression * 0.9 + FM.Composure * 0.7 + FM.Determination * 0.7 + FM.OffTheBall * 0.2;
                    if ((FM.Aggression + FM.Composure + FM.Determination) / 3 >= 15) AGGRESSION += 2;
                    if ((FM.Aggression + FM.Composure + FM.Determination) / 3 >= 16) AGGRESSION += 2;
                    if ((FM.Aggression + FM.Composure + FM.Determination) / 3 >= 17) AGGRESSION += 2;
                    if ((FM.Aggression + FM.Composure + FM.Determination) / 3 >= 19) AGGRESSION += 2;
                    if (OVERALL >= 13) AGGRESSION += 2;

                    MENTALITY = 37 + FM.Determination * 0.7 + FM.Workrate * 0.7 + FM.Concentration * 0.7 + FM.Teamwork * 0.5;
                    if ((FM.Determination + FM.Workrate + FM.Concentration) / 3 >= 15) MENTALITY += 2;
                    if ((FM.Determination + FM.Workrate + FM.Concentration) / 3 >= 16) MENTALITY += 2;
                    if ((FM.Determination + FM.Workrate + FM.Concentration) / 3 >= 17) MENTALITY += 2;
                    if ((FM.Determination + FM.Workrate + FM.Concentration) / 3 >= 18) MENTALITY += 2;
                    if (OVERALL >= 13) MENTALITY += 2;

                    GKSKILL = 50;

                    // Outfield blocks compute TEAMWORK here, while the GK block leaves it at zero.
                    // Every version is rebuilt from Teamwork near the end.
                    TEAMWORK = 41 + FM.Teamwork * 2 + FM.Decisions * 0.3;
                    if (FM.Teamwork >= 14) TEAMWORK += 2;
                    if (FM.Teamwork >= 15) TEAMWORK += 2;
                    if (FM.Teamwork >= 16) TEAMWORK += 2;
                    if (FM.Teamwork >= 17) TEAMWORK += 2;
                    if (OVERALL >= 13) TEAMWORK += 2;
                }

                // SB / WB *******************************************************
                if (positionCombo.Text == "SB" || positionCombo.Text == "WB") {
                    // SB and WB share these formulas, and their later adjustments differ. OVERALL
                    // is recomputed here with the same result as before.
                    OVERALL = (FM.Crossing + FM.FirstTouch + FM.Dribbling + FM.Finishing + FM.Marking + FM.Passing + FM.Tackling + FM.Technique + FM.Heading + FM.LongShots + FM.Composure + FM.Aggression + FM.Anticipation + FM.OffTheBall + FM.Teamwork + FM.Concentration + FM.Bravery + FM.Creativity + FM.Decisions + FM.Determination + FM.Influence + FM.Positioning + FM.Workrate + FM.Flair + FM.Acceleration + FM.Agility + FM.Stamina + FM.Balance + FM.Strength + FM.NaturalFitness + FM.Jumping + FM.Pace) / 32;

                    ZA = (FM.FirstTouch + FM.Finishing + FM.OffTheBall) / 3;
                    ATTACK = 53 + FM.FirstTouch * 0.4 + FM.Finishing * 0.4 + FM.OffTheBall * 0.4;
                    if (ZA >= 13) ATTACK += 2;
                    if (OVERALL >= 13) ATTACK += 2;

                    ZA = (FM.Marking + FM.Tackling + FM.Anticipation + FM.Positioning) / 4;
                    DEFENCE = 40 + FM.Marking * 0.5 + FM.Tackling * 0.5 + FM.Anticipation * 0.5 + FM.Positioning * 0.5;
                    if (ZA >= 15) DEFENCE += 2;
                    if (ZA >= 18) DEFENCE += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    // Side defenders weight Balance and Strength less than other blocks: 16 in
                    // both gives 61 + 8.4 + 6.8 = 76.2 plus a tenth of Determination.
                    BODY = 61 + FM.Balance * 0.525 + FM.Strength * 0.425 + FM.Determination * 0.1;
                    ZA = (FM.Balance + FM.Strength) / 2;
                    if (ZA >= 15) BODY += 2;
                    if (ZA >= 17) BODY += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    STAMINA = 57 + FM.Stamina * 0.85 + FM.NaturalFitness * 0.6 + FM.Composure * 0.2;
                    ZA = (FM.Stamina + FM.NaturalFitness) / 2;
                    if (ZA >= 16) STAMINA += 2;
                    if (ZA >= 18) STAMINA += 2;
                    if (OVERALL >= 13) STAMINA += 2;

                    // Pace 18 gives 62 + 20.25 = 82.25. The 15, 17 and 18 steps make 88.25, and
                    // OVERALL 13 adds 2 more.
                    TOPSPEED = 62 + FM.Pace * 1.125;
                    if (FM.Pace >= 15) TOPSPEED += 2;
                    if (FM.Pace >= 17) TOPSPEED += 2;
                    if (FM.Pace >= 18) TOPSPEED += 2;
                    if (FM.Pace >= 19) TOPSPEED += 2;
                    if (OVERALL >= 13) TOPSPEED += 2;

                    ACCELERATION = 54 + FM.Acceleration * 1.525;
                    if (FM.Acceleration >= 15) ACCELERATION += 2;
                    if (FM.Acceleration >= 17) ACCELERATION += 2;
                    if (FM.Acceleration >= 18) ACCELERATION += 2;
                    if (FM.Acceleration >= 19) ACCELERATION += 2;
                    if (OVERALL >= 13) ACCELERATION += 2;

                    RESPONSE = 52 + FM.Anticipation * 0.75 + FM.Decisions * 0.65 + FM.Concentration * 0.05;
                    ZA = (FM.Anticipation + FM.Decisions) / 2;
                    if (ZA >= 14) RESPONSE += 2;
                    if (ZA >= 16) RESPONSE += 2;
                    if (OVERALL >= 13) RESPONSE += 2;

                    AGILITY = 58 + FM.Agility * 0.75 + FM.Technique * 0.25 + FM.Pace * 0.1 + FM.FirstTouch * 0.1 + FM.Flair * 0.1;
                    if (FM.Agility >= 15) AGILITY += 2;
                    if (OVERALL >= 13) AGILITY += 2;

                    DRIBLEACC = 62 + FM.Dribbling * 0.75 + FM.Technique * 0.1 + FM.FirstTouch * 0.1 + FM.Flair * 0.1;
                    if (FM.Dribbling >= 12) DRIBLEACC += 2;
                    if (FM.Dribbling >= 15) DRIBLEACC += 2;
                    if (OVERALL >= 13) DRIBLEACC += 2;

                    DRIBLESPEED = 62 + FM.Dribbling * 0.5 + FM.Pace * 0.1 + FM.Acceleration * 0.3 + FM.Technique * 0.05 + FM.Flair * 0.05;
                    ZA = (FM.Dribbling + FM.Acceleration + FM.Technique) / 3;
                    // These steps use strict comparisons, so an average of exactly 12 earns
                    // nothing, while one above 12 earns the first step.
                    if (ZA > 12) DRIBLESPEED += 2;
                    if (ZA > 15) DRIBLESPEED += 2;
                    if (ZA > 17) DRIBLESPEED += 2;
                    if (OVERALL >= 13) DRIBLESPEED += 2;

                    SHORTPASSACC = 57 + FM.Passing * 0.8 + FM.Technique * 0.05 + FM.Creativity * 0.05 + FM.Teamwork * 0.05 + FM.Concentration * 0.05;
                    if (FM.Passing >= 13) SHORTPASSACC += 2;
                    if (FM.Passing >= 15) SHORTPASSACC += 2;
                    if (FM.Passing >= 17) SHORTPASSACC += 2;
                    if (OVERALL >= 13) SHORTPASSACC += 2;

                    SHORTPASSSPD = 52 + FM.Passing * 0.6 + FM.Technique * 0.6 + FM.Teamwork * 0.1 + FM.Acceleration * 0.1;
                    if ((FM.Passing + FM.Technique) / 2 >= 13) SHORTPASSSPD += 2;
                    if ((FM.Passing + FM.Technique) / 2 >= 15) SHORTPASSSPD += 2;
                    if ((FM.Passing + FM.Technique) / 2 >= 17) SHORTPASSSPD += 2;
                    if (OVERALL >= 13) SHORTPASSSPD += 2;

                    LONGPASSACC = 54 + FM.Crossing * 0.8 + FM.Passing * 0.6 + FM.Technique * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 14) LONGPASSACC += 2;
                    if (ZA >= 16) LONGPASSACC += 2;
                    if (ZA >= 17) LONGPASSACC += 2;
                    if (OVERALL >= 13) LONGPASSACC += 2;

                    // Crossing has a full weight of 1 here. Crossing 14 and Passing 12 give 51 +
                    // 14 + 10.2 plus a tenth of Technique. Their average of 13 misses the 15 step.
                    LONGPASSSPEED = 51 + FM.Crossing + FM.Passing * 0.85 + FM.Technique * 0.1;
                    ZA = (FM.Crossing + FM.Passing) / 2;
                    if (ZA >= 15) LONGPASSSPEED += 2;
                    if (ZA >= 17) LONGPASSSPEED += 2;
                    if (ZA >= 18) LONGPASSSPEED += 1;
                    if (ZA >= 19) LONGPASSSPEED += 1;
                    if (OVERALL >= 13) LONGPASSSPEED += 2;

                    SHOTACC = 50 + FM.Finishing * 1.2 + FM.Creativity * 0.1 + FM.LongShots * 0.1 + FM.Technique * 0.1;
                    if (FM.Finishing >= 10) SHOTACC += 2;
                    if (OVERALL >= 13) SHOTACC += 2;

                    SHOTPOWER = 64 + FM.LongShots * 0.65 + FM.Technique * 0.4 + FM.Strength * 0.1;
                    ZA = (FM.LongShots + FM.Technique) / 2;
                    if (ZA >= 13) SHOTPOWER += 2;
                    if (ZA >= 15) SHOTPOWER += 2;
                    if (ZA >= 17) SHOTPOWER += 2;
                    if (ZA >= 19) SHOTPOWER += 2;
                    if (OVERALL >= 13) SHOTPOWER += 2;

                    SHOTTECH = 51 + FM.Finishing * 0.35 + FM.LongShots * 0.35 + FM.Technique * 0.4 + FM.Creativity * 0.05;
                    ZA = (FM.Finishing + FM.LongShots + FM.Technique) / 3;
                    if (ZA >= 12) SHOTTECH += 2;
                    if (ZA >= 15) SHOTTECH += 2;
                    if (ZA >= 17) SHOTTECH += 2;
                    if (OVERALL >= 13) SHOTTECH += 2;

                    FKACCU = 43 + FM.FreeKickTaking * 2.2 + FM.Creativity * 0.1 + FM.Workrate * 0.05;
                    if (FM.FreeKickTaking >= 13) FKACCU += 2;
                    if (OVERALL >= 13) FKACCU += 2;

                    SWERVE = 49 + FM.Crossing * 0.1 + FM.Corners * 0.1 + FM.FreeKickTaking * 1.8 + FM.Technique * 0.1;
                    ZA = (FM.Crossing + FM.Corners + FM.FreeKickTaking) / 3;
                    if (ZA >= 13) SWERVE += 2;
                    if (OVERALL >= 13) SWERVE += 2;

                    HEADER = 53 + FM.Heading * 1.2 + FM.Finishing * 0.1 + FM.Technique * 0.1;
                    if (FM.Heading >= 14) HEADER += 2;
                    if (FM.Heading >= 16) HEADER += 2;
                    if (FM.Heading >= 18) HEADER += 2;
                    if (OVERALL >= 13) HEADER += 2;

                    JUMP = 58 + FM.Jumping * 1.2 + FM.Balance * 0.1 + FM.Determination * 0.1;
                    if (FM.Jumping >= 14) JUMP += 2;
                    if (FM.Jumping >= 16) JUMP += 2;
                    if (FM.Jumping >= 18) JUMP += 2;
                    if (OVERALL >= 13) JUMP += 2;

                    TECHNIQUE = 60 + FM.Technique * 1 + FM.FirstTouch * 0.05 + FM.Flair * 0.15;
                    if (FM.Technique >= 13) TECHNIQUE += 2;
                    if (FM.Technique >= 15) TECHNIQUE += 2;
                    if (FM.Technique >= 16) TECHNIQUE += 2;
                    if (FM.Technique >= 17) TECHNIQUE += 2;
                    if (OVERALL >= 13) TECHNIQUE += 2;

                    AGGRESSION = 45 + FM.Aggression * 0.6 + FM.Composure * 0.5 + FM.Determination * 0.5 + FM.OffTheBall * 0.1;
                    ZA = (FM.Aggression + FM.Composure + FM.Determination) / 3;
                    if (ZA >= 15) AGGRESSION += 2;
                    if (ZA >= 16) AGGRESSION += 2;
                    if (ZA >= 17) AGGRESSION += 2;
                    if (ZA >= 18) AGGRESSION += 2;
                    if (ZA >= 19) AGGRESSION += 2;
                    if (OVERALL >= 13) AGGRESSION += 2;

                    MENTALITY = 48 + FM.Determination * 0.45 + FM.Workrate * 0.45 + FM.Concentration * 0.45 + FM.Teamwork * 0.25;
                    // Mentality steps come at every level from 13 to 19, so an average of 19 adds
                    // 14 before the OVERALL step.
                    ZA = (FM.Determination + FM.Workrate + FM.Concentration) / 3;
                    if (ZA >= 13) MENTALITY += 2;
                    if (ZA >= 14) MENTALITY += 2;
                    if (ZA >= 15) MENTALITY += 2;
                    if (ZA >= 16) MENTALITY += 2;
                    if (ZA >= 17) MENTALITY += 2;
                    if (ZA >= 18) MENTALITY += 2;
                    if (ZA >= 19) MENTALITY += 2;
                    if (OVERALL >= 13) MENTALITY += 2;

                    GKSKILL = 50;

                    TEAMWORK = 40 + FM.Teamwork * 1.9 + FM.Decisions * 0.25;
                    if (FM.Teamwork >= 15) TEAMWORK += 2;
                    if (FM.Teamwork >= 16) TEAMWORK += 2;
                    if (FM.Teamwork >= 17) TEAMWORK += 2;
                    if (FM.Teamwork >= 18) TEAMWORK += 2;
                    if (FM.Teamwork >= 19) TEAMWORK += 2;
                    if (OVERALL >= 13) TEAMWORK += 2;
                }

                // DMF *******************************************************
                if (positionCombo.Text == "DMF") {
                    // In the DMF block most formulas step at OVERALL 14. SHORTPASSSPD,
                    // LONGPASSSPEED and SHOTTECH still use 13.
                    ZA = (FM.FirstTouch + FM.Finishing + FM.OffTheBall) / 3;
                    // FirstTouch, Finishing and OffTheBall of 12 give 46 + 22.5 = 68.5. The
                    // average-11 step adds 2.
                    ATTACK = 46 + FM.FirstTouch * 0.625 + FM.Finishing * 0.625 + FM.OffTheBall * 0.625;
                    if (ZA >= 11) ATTACK += 2;
                    if (OVERALL >= 14) ATTACK += 2;

                    ZA = (FM.Marking + FM.Tackling + FM.Anticipation + FM.Positioning) / 4;
                    DEFENCE = 40 + FM.Marking * 0.55 + FM.Tackling * 0.55 + FM.Anticipation * 0.55 + FM.Positioning * 0.56;
                    if (ZA >= 15) DEFENCE += 2;
                    if (ZA >= 17) DEFENCE += 2;
                    if (ZA >= 18) DEFENCE += 2;
                    if (OVERALL >= 14) DEFENCE += 2;

                    BODY = 57 + FM.Balance * 0.775 + FM.Strength * 0.675 + FM.Determination * 0.1;
                    ZA = (FM.Balance + FM.Strength) / 2;
                    if (ZA >= 15) BODY += 2;
                    if (ZA >= 17) BODY += 2;
                    if (ZA >= 19) BODY += 2;
                    if (OVERALL >= 14) DEFENCE += 2;

                    STAMINA = 58 + FM.Stamina * 0.8 + FM.NaturalFitness * 0.65 + FM.Composure * 0.2;
                    ZA = (FM.Stamina + FM.NaturalFitness) / 2;
                    if (ZA >= 16) STAMINA += 2;
                    if (OVERALL >= 14) STAMINA += 2;

                    TOPSPEED = 62 + FM.Pace * 1;
                    if (FM.Pace >= 15) TOPSPEED += 2;
                    if (FM.Pace >= 17) TOPSPEED += 2;
                    if (FM.Pace >= 19) TOPSPEED += 2;
                    if (OVERALL >= 14) TOPSPEED += 2;

                    ACCELERATION = 54 + FM.Acceleration * 1.5;
                    if (FM.Acceleration >= 15) ACCELERATION += 2;
                    if (FM.Acceleration >= 19) ACCELERATION += 2;
                    if (OVERALL >= 14) ACCELERATION += 2;

                    RESPONSE = 50 + FM.Anticipation * 0.85 + FM.Decisions * 0.85 + FM.Concentration * 0.05;
                    ZA = (FM.Anticipation + FM.Decisions) / 2;
                    if (ZA >= 15) RESPONSE += 2;
                    if (ZA >= 17) RESPONSE += 2;
                    if (ZA >= 19) RESPONSE += 2;
                    if (OVERALL >= 14) RESPONSE += 2;

                    AGILITY = 53 + FM.Agility * 1.1 + FM.Technique * 0.2 + FM.Pace * 0.1 + FM.FirstTouch * 0.1 + FM.Flair * 0.1;
                    if (FM.Agility >= 14) AGILITY += 2;
                    if (FM.Agility >= 15) AGILITY += 2;
                    if (FM.Agility >= 16) AGILITY += 2;
                    if (FM.Agility >= 17) AGILITY += 2;
                    if (OVERALL >= 14) AGILITY += 2;

                    DRIBLEACC = 51 + FM.Dribbling * 1.8 + FM.Technique * 0.1 + FM.FirstTouch * 0.1 + FM.Flair * 0.1;
                    if (FM.Dribbling >= 12) DRIBLEACC += 2;
                    if (OVERALL >= 14) DRIBLEACC += 2;

                    DRIBLESPEED = 52 + FM.Dribbling * 0.65 + FM.Pace * 0.2 + FM.Acceleration * 0.5 + FM.Technique * 0.2 + FM.Flair * 0.1;
                    ZA = (FM.Dribbling + FM.Acceleration + FM.Technique) / 3;
                    if (ZA > 13) DRIBLESPEED += 2;
                    if (OVERALL >= 14) DRIBLESPEED += 2;

                    SHORTPASSACC = 45 + FM.Passing * 1.75 + FM.Technique * 0.1 + FM.Creativity * 0.1 + FM.Teamwork * 0.1 + FM.Concentration * 0.1;
                    if (FM.Passing >= 15) SHORTPASSACC += 2;
                    if (FM.Passing >= 17) SHORTPASSACC += 2;
                    if (FM.Passing >= 19) SHORTPASSACC += 2;
                    if (OVERALL >= 14) SHORTPASSACC += 2;

                    SHORTPASSSPD = 52 + FM.Passing * 0.89 + FM.Technique * 0.85 + FM.Teamwork * 0.2 + FM.Acceleration * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 15) SHORTPASSSPD += 2;
                    if (ZA >= 17) SHORTPASSSPD += 2;
                    if (ZA >= 18) SHORTPASSSPD += 1;
                    if (ZA >= 19) SHORTPASSSPD += 1;
                    // SHORTPASSSPD grows by 1.7, 1 and 1 as OVERALL reaches 13, 14 and 15, so 15
                    // or more adds 3.7 in total.
                    if (OVERALL >= 13) SHORTPASSSPD += 1.7;
                    if (OVERALL >= 14) SHORTPASSSPD += 1;
                    if (OVERALL >= 15) SHORTPASSSPD += 1;

                    LONGPASSACC = 48 + FM.Crossing * 1.05 + FM.Passing * 0.95 + FM.Technique * 0.15;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 14) LONGPASSACC += 2;
                    if (ZA >= 17) LONGPASSACC += 2;
                    if (OVERALL >= 14) LONGPASSACC += 2;

                    LONGPASSSPEED = 54 + FM.Crossing * 0.9 + FM.Passing * 0.85 + FM.Technique * 0.1;
                    ZA = (FM.Crossing + FM.Passing) / 2;
                    if (ZA >= 16) LONGPASSSPEED += 2;
                    if (ZA >= 18) LONGPASSSPEED += 2;
                    if (OVERALL >= 13) LONGPASSSPEED += 2;

                    SHOTACC = 45 + FM.Finishing * 1.75 + FM.Creativity * 0.15 + FM.LongShots * 0.15 + FM.Technique * 0.15;
                    if (FM.Finishing >= 11) SHOTACC += 2;
                    if (FM.Finishing >= 14) SHOTACC += 2;
                    if (OVERALL >= 14) SHOTACC += 2;

                    SHOTPOWER = 55 + FM.LongShots * 0.9 + FM.Technique * 0.7 + FM.Strength * 0.2;
                    ZA = (FM.LongShots + FM.Technique) / 2;
                    if (ZA >= 14) SHOTPOWER += 2;
                    if (ZA >= 15) SHOTPOWER += 2;
                    if (ZA >= 17) SHOTPOWER += 2;
                    if (OVERALL >= 14) SHOTPOWER += 2;

                    SHOTTECH = 38 + FM.Finishing * 0.725 + FM.LongShots * 0.725 + FM.Technique * 0.775 + FM.Creativity * 0.2;
                    ZA = (FM.Finishing + FM.LongShots + FM.Technique) / 3;
                    if (ZA >= 13) SHOTTECH += 2;
                    if (OVERALL >= 13) SHOTTECH += 2;

                    FKACCU = 38 + FM.FreeKickTaking * 2.55 + FM.Creativity * 0.1 + FM.Workrate * 0.05;
                    if (FM.FreeKickTaking >= 14) FKACCU += 2;
                    if (OVERALL >= 14) FKACCU += 2;

                    SWERVE = 40 + FM.Crossing * 0.2 + FM.Corners * 0.2 + FM.FreeKickTaking * 2 + FM.Technique * 0.2;
                    ZA = (FM.Crossing + FM.Corners + FM.FreeKickTaking) / 3;
                    if (ZA >= 14) SWERVE += 2;
                    if (OVERALL >= 14) SWERVE += 2;

                    HEADER = 49 + FM.Heading * 1.6 + FM.Finishing * 0.15 + FM.Technique * 0.15;
                    if (FM.Heading >= 13) HEADER += 2;
                    if (FM.Heading >= 17) HEADER += 2;
                    if (OVERALL >= 14) HEADER += 2;

                    JUMP = 57 + FM.Jumping * 1.3 + FM.Balance * 0.1 + FM.Determination * 0.1;
                    if (FM.Jumping >= 14) JUMP += 2;
                    if (FM.Jumping >= 17) JUMP += 2;
                    if (FM.Jumping >= 19) JUMP += 2;
                    if (OVERALL >= 14) JUMP += 2;

                    TECHNIQUE = 48 + FM.Technique * 1.8 + FM.FirstTouch * 0.05 + FM.Flair * 0.15;
                    if (FM.Technique >= 15) TECHNIQUE += 2;
                    if (FM.Technique >= 16) TECHNIQUE += 2;
                    if (FM.Technique >= 17) TECHNIQUE += 2;
                    if (FM.Technique >= 18) TECHNIQUE += 2;
                    if (OVERALL >= 14) TECHNIQUE += 2;

                    AGGRESSION = 36 + FM.Aggression * 0.7 + FM.Composure * 0.6 + FM.Determination * 0.6 + FM.OffTheBall * 0.2;
                    ZA = (FM.Aggression + FM.Composure + FM.Determination) / 3;
                    if (ZA >= 16) AGGRESSION += 2;
                    if (ZA >= 17) AGGRESSION += 2;
                    if (ZA >= 18) AGGRESSION += 2;
                    if (OVERALL >= 14) AGGRESSION += 2;

                    MENTALITY = 39 + FM.Determination * 0.675 + FM.Workrate * 0.65 + FM.Concentration * 0.65 + FM.Teamwork * 0.45;
                    ZA = (FM.Determination + FM.Workrate + FM.Concentration) / 3;
                    if (ZA >= 14) MENTALITY += 2;
                    if (ZA >= 17) MENTALITY += 2;
                    if (ZA >= 18) MENTALITY += 2;
                    if (OVERALL >= 14) MENTALITY += 2;

                    GKSKILL = 50;

                    // DMF teamwork leans on Teamwork at 2.1: Teamwork 16 and Decisions 14 give 37
                    // + 33.6 + 4.9 = 75.5, plus 2 for the 16 step.
                    TEAMWORK = 37 + FM.Teamwork * 2.1 + FM.Decisions * 0.35;
                    if (FM.Teamwork >= 16) TEAMWORK += 2;
                    if (FM.Teamwork >= 17) TEAMWORK += 2;
                    if (FM.Teamwork >= 18) TEAMWORK += 2;
                    if (FM.Teamwork >= 19) TEAMWORK += 2;
                    if (OVERALL >= 14) TEAMWORK += 2;
                }

                // CMF *******************************************************
                if (positionCombo.Text == "CMF") {
                    // CMF attack has three steps, at averages 13, 15 and 17, then one at OVERALL
                    // 14. An average of 15 gives 56 + 16.875 + 4 = 76.875 before the OVERALL step.
                    ZA = (FM.FirstTouch + FM.Finishing + FM.OffTheBall) / 3;
                    ATTACK = 56 + FM.FirstTouch * 0.375 + FM.Finishing * 0.375 + FM.OffTheBall * 0.375;
                    if (ZA >= 13) ATTACK += 2;
                    if (ZA >= 15) ATTACK += 2;
                    if (ZA >= 17) ATTACK += 2;
                    if (OVERALL >= 14) ATTACK += 2;

                    ZA = (FM.Marking + FM.Tackling + FM.Anticipation + FM.Positioning) / 4;
                    DEFENCE = 38 + FM.Marking * 0.55 + FM.Tackling * 0.55 + FM.Anticipation * 0.55 + FM.Positioning * 0.55;
                    if (ZA >= 14) DEFENCE += 2;
                    if (ZA >= 16) DEFENCE += 2;
                    if (ZA >= 18) DEFENCE += 2;
                    if (OVERALL >= 14) DEFENCE += 2;

                    BODY = 57 + FM.Balance * 0.7 + FM.Strength * 0.6 + FM.Determination * 0.1;
                    ZA = (FM.Balance + FM.Strength) / 2;
                    if (ZA >= 14) BODY += 2;
                    if (ZA >= 16) BODY += 2;
                    if (ZA >= 18) BODY += 2;
                    if (OVERALL >= 14) DEFENCE += 2;

                    STAMINA = 54 + FM.Stamina * 0.95 + FM.NaturalFitness * 0.85 + FM.Composure * 0.2;
                    ZA = (FM.Stamina + FM.NaturalFitness) / 2;
                    if (ZA >= 15) STAMINA += 2;
                    if (OVERALL >= 14) STAMINA += 2;

                    TOPSPEED = 62 + FM.Pace * 1.1;
                    if (FM.Pace >= 14) TOPSPEED += 2;
                    if (FM.Pace >= 17) TOPSPEED += 2;
                    if (OVERALL >= 14) TOPSPEED += 2;

                    ACCELERATION = 55 + FM.Acceleration * 1.5;
                    if (FM.Acceleration >= 14) ACCELERATION += 2;
                    if (FM.Acceleration >= 17) ACCELERATION += 2;
                    if (OVERALL >= 14) ACCELERATION += 2;

                    RESPONSE = 52 + FM.Anticipation * 0.8 + FM.Decisions * 0.8 + FM.Concentration * 0.05;
                    ZA = (FM.Anticipation + FM.Decisions) / 2;
                    if (ZA >= 14) RESPONSE += 2;
                    if (ZA >= 16) RESPONSE += 2;
                    if (OVERALL >= 14) RESPONSE += 2;

                    AGILITY = 51 + FM.Agility * 1.1 + FM.Technique * 0.3 + FM.Pace * 0.1 + FM.FirstTouch * 0.15 + FM.Flair * 0.1;
                    if (FM.Agility >= 14) AGILITY += 2;
                    if (FM.Agility >= 16) AGILITY += 2;
                    if (FM.Agility >= 18) AGILITY += 2;
                    if (OVERALL >= 14) AGILITY += 2;

                    DRIBLEACC = 55 + FM.Dribbling * 1.65 + FM.Technique * 0.1 + FM.FirstTouch * 0.1 + FM.Flair * 0.125;
                    if (FM.Dribbling >= 15) DRIBLEACC += 2;
                    // Unlike most CMF formulas, DRIBLEACC steps at OVERALL 13.
                    if (OVERALL >= 13) DRIBLEACC += 2;

                    DRIBLESPEED = 53 + FM.Dribbling * 0.6 + FM.Pace * 0.2 + FM.Acceleration * 0.5 + FM.Technique * 0.2 + FM.Flair * 0.1;
                    ZA = (FM.Dribbling + FM.Acceleration + FM.Technique) / 3;
                    if (ZA > 15) DRIBLESPEED += 2;
                    if (OVERALL >= 14) DRIBLESPEED += 2;

                    SHORTPASSACC = 52 + FM.Passing * 1.25 + FM.Technique * 0.1 + FM.Creativity * 0.1 + FM.Teamwork * 0.1 + FM.Concentration * 0.1;
                    // Short-pass accuracy steps at every level from 16 to 19, so Passing 19 gives
                    // 52 + 23.75 + 8 plus four tenth-weighted attributes.
                    if (FM.Passing >= 16) SHORTPASSACC += 2;
                    if (FM.Passing >= 17) SHORTPASSACC += 2;
                    if (FM.Passing >= 18) SHORTPASSACC += 2;
                    if (FM.Passing >= 19) SHORTPASSACC += 2;
                    if (OVERALL >= 14) SHORTPASSACC += 2;

                    SHORTPASSSPD = 52 + FM.Passing * 0.89 + FM.Technique * 0.85 + FM.Teamwork * 0.2 + FM.Acceleration * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 15) SHORTPASSSPD += 2;
                    if (ZA >= 17) SHORTPASSSPD += 2;
                    if (ZA >= 18) SHORTPASSSPD += 1;
                    if (ZA >= 19) SHORTPASSSPD += 1;
                    if (OVERALL >= 13) SHORTPASSSPD += 1.7;
                    if (OVERALL >= 14) SHORTPASSSPD += 1;
                    if (OVERALL >= 15) SHORTPASSSPD += 1;

                    LONGPASSACC = 49 + FM.Crossing * 1 + FM.Passing * 0.9 + FM.Technique * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 15) LONGPASSACC += 2;
                    if (ZA >= 17) LONGPASSACC += 2;
                    if (ZA >= 19) LONGPASSACC += 2;
                    if (OVERALL >= 14) LONGPASSACC += 2;

                    LONGPASSSPEED = 54 + FM.Crossing * 0.9 + FM.Passing * 0.85 + FM.Technique * 0.1;
                    ZA = (FM.Crossing + FM.Passing) / 2;
                    if (ZA >= 16) LONGPASSSPEED += 2;
                    if (ZA >= 18) LONGPASSSPEED += 2;
                    if (OVERALL >= 13) LONGPASSSPEED += 2;

                    SHOTACC = 49 + FM.Finishing * 1.4 + FM.Creativity * 0.15 + FM.LongShots * 0.15 + FM.Technique * 0.15;
                    if (FM.Finishing >= 12) SHOTACC += 2;
                    if (OVERALL >= 14) SHOTACC += 2;

                    SHOTPOWER = 59 + FM.LongShots * 0.85 + FM.Technique * 0.6 + FM.Strength * 0.1;
                    ZA = (FM.LongShots + FM.Technique) / 2;
                    if (ZA >= 14) SHOTPOWER += 2;
                    if (ZA >= 16) SHOTPOWER += 2;
                    if (ZA >= 18) SHOTPOWER += 2;
                    if (OVERALL >= 14) SHOTPOWER += 2;

                    SHOTTECH = 49 + FM.Finishing * 0.5 + FM.LongShots * 0.5 + FM.Technique * 0.55 + FM.Creativity * 0.1;
                    ZA = (FM.Finishing + FM.LongShots + FM.Technique) / 3;
                    if (ZA >= 13) SHOTTECH += 2;
                    if (ZA >= 15) SHOTTECH += 2;
                    if (ZA >= 17) SHOTTECH += 2;
                    if (ZA >= 19) SHOTTECH += 2;
                    if (OVERALL >= 13) SHOTTECH += 2;

                    FKACCU = 40 + FM.FreeKickTaking * 2.4 + FM.Creativity * 0.1 + FM.Workrate * 0.05;
                    if (FM.FreeKickTaking >= 13) FKACCU += 2;
                    if (OVERALL >= 14) FKACCU += 2;

                    SWERVE = 42 + FM.Crossing * 0.1 + FM.Corners * 0.1 + FM.FreeKickTaking * 2 + FM.Technique * 0.1;
                    ZA = (FM.Crossing + FM.Corners + FM.FreeKickTaking) / 3;
                    if (ZA >= 13) SWERVE += 2;
                    if (ZA >= 17) SWERVE += 2;
                    if (OVERALL >= 14) SWERVE += 2;

                    HEADER = 49 + FM.Heading * 1.7 + FM.Finishing * 0.15 + FM.Technique * 0.15;
                    if (FM.Heading >= 13) HEADER += 2;
                    if (FM.Heading >= 15) HEADER += 2;
                    if (OVERALL >= 14) HEADER += 2;

                    JUMP = 55 + FM.Jumping * 1.6 + FM.Balance * 0.1 + FM.Determination * 0.1;
                    if (FM.Jumping >= 13) JUMP += 2;
                    if (FM.Jumping >= 15) JUMP += 2;
                    if (OVERALL >= 14) JUMP += 2;

                    TECHNIQUE = 51 + FM.Technique * 1.725 + FM.FirstTouch * 0.05 + FM.Flair * 0.15;
                    if (FM.Technique >= 14) TECHNIQUE += 2;
                    if (FM.Technique >= 16) TECHNIQUE += 2;
                    if (FM.Technique >= 18) TECHNIQUE += 2;
                    if (OVERALL >= 14) TECHNIQUE += 2;

                    AGGRESSION = 40 + FM.Aggression * 0.7 + FM.Composure * 0.6 + FM.Determination * 0.6 + FM.OffTheBall * 0.2;
                    ZA = (FM.Aggression + FM.Composure + FM.Determination) / 3;
                    if (ZA >= 15) AGGRESSION += 2;
                    if (ZA >= 16) AGGRESSION += 2;
                    if (ZA >= 17) AGGRESSION += 2;
                    if (ZA >= 18) AGGRESSION += 2;
                    if (ZA >= 19) AGGRESSION += 2;
                    if (OVERALL >= 14) AGGRESSION += 2;

                    MENTALITY = 43 + FM.Determination * 0.6 + FM.Workrate * 0.55 + FM.Concentration * 0.55 + FM.Teamwork * 0.35;
                    ZA = (FM.Determination + FM.Workrate + FM.Concentration) / 3;
                    if (ZA >= 14) MENTALITY += 2;
                    if (ZA >= 16) MENTALITY += 2;
                    if (ZA >= 17) MENTALITY += 2;
                    if (ZA >= 18) MENTALITY += 2;
                    if (OVERALL >= 14) MENTALITY += 2;

                    GKSKILL = 50;

                    // Teamwork 17 and Decisions 15 give 34 + 40.8 + 3 = 77.8, plus 4 for the 16
                    // and 17 steps.
                    TEAMWORK = 34 + FM.Teamwork * 2.4 + FM.Decisions * 0.2;
                    if (FM.Teamwork >= 16) TEAMWORK += 2;
                    if (FM.Teamwork >= 17) TEAMWORK += 2;
                    if (FM.Teamwork >= 18) TEAMWORK += 2;
                    if (FM.Teamwork >= 19) TEAMWORK += 2;
                    if (OVERALL >= 14) TEAMWORK += 2;
                }

                // SMF / WF *******************************************************
                if (positionCombo.Text == "SMF" || positionCombo.Text == "WF") {
                    // SMF and WF share these formulas, and every OVERALL step in this block is at
                    // 13. Their later adjustments differ.
                    ZA = (FM.FirstTouch + FM.Finishing + FM.OffTheBall) / 3;
                    ATTACK = 55 + FM.FirstTouch * 0.5 + FM.Finishing * 0.55 + FM.OffTheBall * 0.5;
                    if (ZA >= 13) ATTACK += 2;
                    if (OVERALL >= 13) ATTACK += 2;

                    ZA = (FM.Marking + FM.Tackling + FM.Anticipation + FM.Positioning) / 4;
                    DEFENCE = 36 + FM.Marking * 0.45 + FM.Tackling * 0.45 + FM.Anticipation * 0.45 + FM.Positioning * 0.45;
                    if (ZA >= 13) DEFENCE += 2;
                    if (ZA >= 15) DEFENCE += 2;
                    if (ZA >= 17) DEFENCE += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    BODY = 51 + FM.Balance * 0.9 + FM.Strength * 0.8 + FM.Determination * 0.1;
                    ZA = (FM.Balance + FM.Strength) / 2;
                    if (ZA >= 14) BODY += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    STAMINA = 60 + FM.Stamina * 0.7 + FM.NaturalFitness * 0.6 + FM.Composure * 0.2;
                    ZA = (FM.Stamina + FM.NaturalFitness) / 2;
                    if (ZA >= 15) STAMINA += 2;
                    if (OVERALL >= 13) STAMINA += 2;

                    TOPSPEED = 61 + FM.Pace * 1.325;
                    if (FM.Pace >= 15) TOPSPEED += 2;
                    if (FM.Pace >= 17) TOPSPEED += 2;
                    if (FM.Pace >= 19) TOPSPEED += 2;
                    if (OVERALL >= 13) TOPSPEED += 2;

                    ACCELERATION = 54 + FM.Acceleration * 1.725;
                    if (FM.Acceleration >= 15) ACCELERATION += 2;
                    if (FM.Acceleration >= 17) ACCELERATION += 2;
                    if (OVERALL >= 13) ACCELERATION += 2;

                    RESPONSE = 50 + FM.Anticipation * 0.85 + FM.Decisions * 0.85 + FM.Concentration * 0.05;
                    ZA = (FM.Anticipation + FM.Decisions) / 2;
                    if (ZA >= 14) RESPONSE += 2;
                    if (ZA >= 16) RESPONSE += 2;
                    if (OVERALL >= 13) RESPONSE += 2;

                    AGILITY = 57 + FM.Agility * 0.9 + FM.Technique * 0.35 + FM.Pace * 0.1 + FM.FirstTouch * 0.15 + FM.Flair * 0.1;
                    if (FM.Agility >= 15) AGILITY += 2;
                    if (FM.Agility >= 17) AGILITY += 2;
                    if (OVERALL >= 13) AGILITY += 2;

                    DRIBLEACC = 53 + FM.Dribbling * 1.45 + FM.Technique * 0.15 + FM.FirstTouch * 0.15 + FM.Flair * 0.15;
                    if (FM.Dribbling >= 15) DRIBLEACC += 2;
                    // DRIBLEACC steps shrink as they rise: 2 at 15, 1.5 at 17 and 1 at 18, so
                    // Dribbling 18 adds 4.5 in all.
                    if (FM.Dribbling >= 17) DRIBLEACC += 1.5;
                    if (FM.Dribbling >= 18) DRIBLEACC += 1;
                    if (OVERALL >= 13) DRIBLEACC += 2;

                    DRIBLESPEED = 52 + FM.Dribbling * 0.8 + FM.Pace * 0.2 + FM.Acceleration * 0.8 + FM.Technique * 0.2 + FM.Flair * 0.1;
                    ZA = (FM.Dribbling + FM.Acceleration + FM.Technique) / 3;
                    // The strict comparisons mean a Dribbling, Acceleration and Technique average
                    // must exceed 17 to earn anything.
                    if (ZA > 17) DRIBLESPEED += 2;
                    if (ZA > 18) DRIBLESPEED += 2;
                    if (OVERALL >= 13) DRIBLESPEED += 2;

                    SHORTPASSACC = 46 + FM.Passing * 1.6 + FM.Technique * 0.1 + FM.Creativity * 0.1 + FM.Teamwork * 0.1 + FM.Concentration * 0.1;
                    if (FM.Passing >= 15) SHORTPASSACC += 2;
                    if (FM.Passing >= 17) SHORTPASSACC += 2;
                    if (FM.Passing >= 18) SHORTPASSACC += 2;
                    if (OVERALL >= 13) SHORTPASSACC += 2;

                    SHORTPASSSPD = 44 + FM.Passing * 0.85 + FM.Technique * 0.85 + FM.Teamwork * 0.1 + FM.Acceleration * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 15) SHORTPASSSPD += 2;
                    if (ZA >= 16) SHORTPASSSPD += 2;
                    if (ZA >= 17) SHORTPASSSPD += 2;
                    if (ZA >= 18) SHORTPASSSPD += 2;
                    if (OVERALL >= 13) SHORTPASSSPD += 2;

                    // Long-pass accuracy starts at 50.5, and its Passing and Technique average
                    // steps at 15, 17, 18 and 19.
                    LONGPASSACC = 50.5 + FM.Crossing * 0.95 + FM.Passing * 0.85 + FM.Technique * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 15) LONGPASSACC += 2;
                    if (ZA >= 17) LONGPASSACC += 2;
                    if (ZA >= 18) LONGPASSACC += 2;
                    if (ZA >= 19) LONGPASSACC += 2;
                    if (OVERALL >= 13) LONGPASSACC += 2;

                    LONGPASSSPEED = 51 + FM.Crossing * 0.95 + FM.Passing * 0.9 + FM.Technique * 0.1;
                    ZA = (FM.Crossing + FM.Passing) / 2;
                    if (ZA >= 15) LONGPASSSPEED += 2;
                    if (ZA >= 17) LONGPASSSPEED += 2;
                    if (ZA >= 18) LONGPASSSPEED += 1;
                    if (ZA >= 19) LONGPASSSPEED += 1;
                    if (OVERALL >= 13) LONGPASSSPEED += 2;

                    SHOTACC = 49 + FM.Finishing * 1.5 + FM.Creativity * 0.15 + FM.LongShots * 0.15 + FM.Technique * 0.15;
                    if (FM.Finishing >= 12) SHOTACC += 2;
                    if (OVERALL >= 13) SHOTACC += 2;

                    SHOTPOWER = 59 + FM.LongShots * 0.8 + FM.Technique * 0.6 + FM.Strength * 0.1;
                    ZA = (FM.LongShots + FM.Technique) / 2;
                    if (ZA >= 15) SHOTPOWER += 2;
                    if (ZA >= 17) SHOTPOWER += 2;
                    if (ZA >= 19) SHOTPOWER += 2;
                    if (OVERALL >= 13) SHOTPOWER += 2;

                    SHOTTECH = 45 + FM.Finishing * 0.6 + FM.LongShots * 0.6 + FM.Technique * 0.65 + FM.Creativity * 0.2;
                    ZA = (FM.Finishing + FM.LongShots + FM.Technique) / 3;
                    if (ZA >= 13) SHOTTECH += 2;
                    if (OVERALL >= 13) SHOTTECH += 2;

                    FKACCU = 41 + FM.FreeKickTaking * 2.4 + FM.Creativity * 0.1 + FM.Workrate * 0.05;
                    if (FM.FreeKickTaking >= 13) FKACCU += 2;
                    if (FM.FreeKickTaking >= 17) FKACCU += 2;
                    if (OVERALL >= 13) FKACCU += 2;

                    SWERVE = 46 + FM.Crossing * 0.1 + FM.Corners * 0.1 + FM.FreeKickTaking * 2 + FM.Technique * 0.1;
                    ZA = (FM.Crossing + FM.Corners + FM.FreeKickTaking) / 3;
                    if (ZA >= 15) SWERVE += 2;
                    if (OVERALL >= 13) SWERVE += 2;

                    HEADER = 49 + FM.Heading * 1.7 + FM.Finishing * 0.15 + FM.Technique * 0.15;
                    if (FM.Heading >= 13) HEADER += 2;
                    if (OVERALL >= 13) HEADER += 2;

                    JUMP = 55 + FM.Jumping * 1.5 + FM.Balance * 0.1 + FM.Determination * 0.1;
                    if (FM.Jumping >= 13) JUMP += 2;
                    if (OVERALL >= 13) JUMP += 2;

                    TECHNIQUE = 49 + FM.Technique * 1.825 + FM.FirstTouch * 0.1 + FM.Flair * 0.15;
                    if (FM.Technique >= 15) TECHNIQUE += 2;
                    if (OVERALL >= 13) TECHNIQUE += 2;

                    AGGRESSION = 51 + FM.Aggression * 0.6 + FM.Composure * 0.5 + FM.Determination * 0.5 + FM.OffTheBall * 0.1;
                    ZA = (FM.Aggression + FM.Composure + FM.Determination) / 3;
                    if (ZA >= 15) AGGRESSION += 2;
                    if (ZA >= 16) AGGRESSION += 2;
                    if (ZA >= 17) AGGRESSION += 2;
                    if (ZA >= 18) AGGRESSION += 2;
                    if (OVERALL >= 13) AGGRESSION += 2;

                    MENTALITY = 42 + FM.Determination * 0.6 + FM.Workrate * 0.55 + FM.Concentration * 0.55 + FM.Teamwork * 0.35;
                    ZA = (FM.Determination + FM.Workrate + FM.Concentration) / 3;
                    if (ZA >= 13) MENTALITY += 2;
                    if (ZA >= 15) MENTALITY += 2;
                    if (ZA >= 16) MENTALITY += 2;
                    if (ZA >= 17) MENTALITY += 2;
                    if (ZA >= 18) MENTALITY += 2;
                    if (OVERALL >= 13) MENTALITY += 2;

                    GKSKILL = 50;

                    TEAMWORK = 38 + FM.Teamwork * 2.2 + FM.Decisions * 0.2;
                    if (FM.Teamwork >= 14) TEAMWORK += 2;
                    if (FM.Teamwork >= 16) TEAMWORK += 2;
                    if (FM.Teamwork >= 17) TEAMWORK += 2;
                    if (FM.Teamwork >= 18) TEAMWORK += 2;
                    if (OVERALL >= 13) TEAMWORK += 2;
                }

                // AMF *******************************************************
                if (positionCombo.Text == "AMF") {
                    // FirstTouch 15, Finishing 18 and OffTheBall 15 give 53 + 9.15 + 11.34 + 9.15
                    // = 82.64. Their average of 16 earns the 15 step, for 84.64.
                    ZA = (FM.FirstTouch + FM.Finishing + FM.OffTheBall) / 3;
                    ATTACK = 53 + FM.FirstTouch * 0.61 + FM.Finishing * 0.63 + FM.OffTheBall * 0.61;
                    if (ZA >= 15) ATTACK += 2;
                    if (ZA >= 18) ATTACK += 2;
                    if (OVERALL >= 13) ATTACK += 2;

                    ZA = (FM.Marking + FM.Tackling + FM.Anticipation + FM.Positioning) / 4;
                    DEFENCE = 33 + FM.Marking * 0.55 + FM.Tackling * 0.55 + FM.Anticipation * 0.55 + FM.Positioning * 0.55;
                    if (ZA >= 13) DEFENCE += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    BODY = 53 + FM.Balance * 0.85 + FM.Strength * 0.75 + FM.Determination * 0.1;
                    ZA = (FM.Balance + FM.Strength) / 2;
                    if (ZA >= 13) BODY += 2;
                    if (ZA >= 15) BODY += 2;
                    if (ZA >= 17) BODY += 2;
                    if (ZA >= 18) BODY += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    STAMINA = 61 + FM.Stamina * 0.7 + FM.NaturalFitness * 0.6 + FM.Composure * 0.2;
                    ZA = (FM.Stamina + FM.NaturalFitness) / 2;
                    if (ZA >= 14) STAMINA += 2;
                    if (ZA >= 18) STAMINA += 2;
                    if (OVERALL >= 13) STAMINA += 2;

                    TOPSPEED = 57 + FM.Pace * 1.525;
                    if (FM.Pace >= 15) TOPSPEED += 2;
                    if (FM.Pace >= 16) TOPSPEED += 2;
                    if (FM.Pace >= 17) TOPSPEED += 2;
                    if (FM.Pace >= 18) TOPSPEED += 2;
                    if (OVERALL >= 13) TOPSPEED += 2;

                    // Acceleration 17 gives 51 + 32.725 = 83.725, and the 15 and 17 steps make
                    // 87.725.
                    ACCELERATION = 51 + FM.Acceleration * 1.925;
                    if (FM.Acceleration >= 15) ACCELERATION += 2;
                    if (FM.Acceleration >= 17) ACCELERATION += 2;
                    if (FM.Acceleration >= 18) ACCELERATION += 2;
                    if (OVERALL >= 13) ACCELERATION += 2;

                    RESPONSE = 52 + FM.Anticipation * 0.85 + FM.Decisions * 0.85 + FM.Concentration * 0.05;
                    ZA = (FM.Anticipation + FM.Decisions) / 2;
                    if (ZA >= 14) RESPONSE += 2;
                    if (ZA >= 16) RESPONSE += 2;
                    if (ZA >= 18) RESPONSE += 2;
                    if (ZA >= 19) RESPONSE += 2;
                    if (OVERALL >= 13) RESPONSE += 2;

                    AGILITY = 50 + FM.Agility * 1.35 + FM.Technique * 0.35 + FM.Pace * 0.1 + FM.FirstTouch * 0.15 + FM.Flair * 0.1;
                    if (FM.Agility >= 15) AGILITY += 2;
                    if (FM.Agility >= 17) AGILITY += 2;
                    if (FM.Agility >= 18) AGILITY += 2;
                    if (OVERALL >= 13) AGILITY += 2;

                    DRIBLEACC = 55 + FM.Dribbling * 1.65 + FM.Technique * 0.1 + FM.FirstTouch * 0.1 + FM.Flair * 0.125;
                    if (FM.Dribbling >= 15) DRIBLEACC += 2;
                    if (OVERALL >= 13) DRIBLEACC += 2;

                    DRIBLESPEED = 49 + FM.Dribbling * 0.85 + FM.Pace * 0.25 + FM.Acceleration * 0.6 + FM.Technique * 0.4 + FM.Flair * 0.1;
                    ZA = (FM.Dribbling + FM.Acceleration + FM.Technique) / 3;
                    if (ZA > 15) DRIBLESPEED += 2;
                    if (ZA > 17) DRIBLESPEED += 2;
                    if (ZA > 19) DRIBLESPEED += 2;
                    if (OVERALL >= 13) DRIBLESPEED += 2;

                    SHORTPASSACC = 52 + FM.Passing * 1.65 + FM.Technique * 0.1 + FM.Creativity * 0.1 + FM.Teamwork * 0.1 + FM.Concentration * 0.1;
                    if (FM.Passing >= 15) SHORTPASSACC += 2;
                    if (FM.Passing >= 19) SHORTPASSACC += 2;
                    if (OVERALL >= 13) SHORTPASSACC += 2;

                    SHORTPASSSPD = 47 + FM.Passing * 0.9 + FM.Technique * 0.9 + FM.Teamwork * 0.1 + FM.Acceleration * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 15) SHORTPASSSPD += 2;
                    if (ZA >= 17) SHORTPASSSPD += 2;
                    if (ZA >= 18) SHORTPASSSPD += 2;
                    if (ZA >= 19) SHORTPASSSPD += 2;
                    if (OVERALL >= 13) SHORTPASSSPD += 2;

                    LONGPASSACC = 52 + FM.Crossing * 1 + FM.Passing * 0.9 + FM.Technique * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 15) LONGPASSACC += 2;
                    if (ZA >= 18) LONGPASSACC += 2;
                    if (OVERALL >= 13) LONGPASSACC += 2;

                    LONGPASSSPEED = 53 + FM.Crossing * 0.9 + FM.Passing * 0.85 + FM.Technique * 0.1;
                    ZA = (FM.Crossing + FM.Passing) / 2;
                    if (ZA >= 16) LONGPASSSPEED += 2;
                    if (ZA >= 18) LONGPASSSPEED += 2;
                    if (OVERALL >= 13) LONGPASSSPEED += 2;

                    SHOTACC = 50 + FM.Finishing * 1.7 + FM.Creativity * 0.1 + FM.LongShots * 0.1 + FM.Technique * 0.1;
                    if (FM.Finishing >= 13) SHOTACC += 2;
                    if (FM.Finishing >= 18) SHOTACC += 2;
                    if (OVERALL >= 13) SHOTACC += 2;

                    SHOTPOWER = 59 + FM.LongShots * 0.8 + FM.Technique * 0.6 + FM.Strength * 0.1;
                    ZA = (FM.LongShots + FM.Technique) / 2;
                    if (ZA >= 15) SHOTPOWER += 2;
                    if (ZA >= 17) SHOTPOWER += 2;
                    if (ZA >= 18) SHOTPOWER += 2;
                    if (OVERALL >= 13) SHOTPOWER += 2;

                    SHOTTECH = 47 + FM.Finishing * 0.6 + FM.LongShots * 0.6 + FM.Technique * 0.65 + FM.Creativity * 0.25;
                    ZA = (FM.Finishing + FM.LongShots + FM.Technique) / 3;
                    if (ZA >= 13) SHOTTECH += 2;
                    if (ZA >= 17) SHOTTECH += 2;
                    if (ZA >= 18) SHOTTECH += 2;
                    if (OVERALL >= 13) SHOTTECH += 2;

                    FKACCU = 46 + FM.FreeKickTaking * 2.275 + FM.Creativity * 0.1 + FM.Workrate * 0.05;
                    if (FM.FreeKickTaking >= 13) FKACCU += 2;
                    if (OVERALL >= 13) FKACCU += 2;

                    SWERVE = 44 + FM.Crossing * 0.2 + FM.Corners * 0.2 + FM.FreeKickTaking * 1.9 + FM.Technique * 0.2;
                    ZA = (FM.Crossing + FM.Corners + FM.FreeKickTaking) / 3;
                    if (ZA >= 14) SWERVE += 2;
                    if (OVERALL >= 13) SWERVE += 2;

                    HEADER = 52 + FM.Heading * 1.6 + FM.Finishing * 0.1 + FM.Technique * 0.1;
                    if (FM.Heading >= 13) HEADER += 2;
                    if (FM.Heading >= 18) HEADER += 2;
                    if (FM.Heading >= 19) HEADER += 2;
                    if (OVERALL >= 13) HEADER += 2;

                    JUMP = 54 + FM.Jumping * 1.6 + FM.Balance * 0.1 + FM.Determination * 0.1;
                    if (FM.Jumping >= 13) JUMP += 2;
                    if (FM.Jumping >= 18) JUMP += 2;
                    if (FM.Jumping >= 19) JUMP += 2;
                    if (OVERALL >= 13) JUMP += 2;

                    TECHNIQUE = 56 + FM.Technique * 1.5 + FM.FirstTouch * 0.1 + FM.Flair * 0.2;
                    if (FM.Technique >= 15) TECHNIQUE += 2;
                    if (FM.Technique >= 18) TECHNIQUE += 2;
                    if (FM.Technique >= 19) TECHNIQUE += 2;
                    if (OVERALL >= 13) TECHNIQUE += 2;

                    // AMF aggression has a single attribute step, at an average of 14, on top of
                    // its higher base of 53.
                    AGGRESSION = 53 + FM.Aggression * 0.625 + FM.Composure * 0.525 + FM.Determination * 0.525 + FM.OffTheBall * 0.125;
                    ZA = (FM.Aggression + FM.Composure + FM.Determination) / 3;
                    if (ZA >= 14) AGGRESSION += 2;
                    if (OVERALL >= 13) AGGRESSION += 2;

                    MENTALITY = 48 + FM.Determination * 0.5 + FM.Workrate * 0.45 + FM.Concentration * 0.45 + FM.Teamwork * 0.3;
                    ZA = (FM.Determination + FM.Workrate + FM.Concentration) / 3;
                    if (ZA >= 14) MENTALITY += 2;
                    if (ZA >= 15) MENTALITY += 2;
                    if (ZA >= 16) MENTALITY += 2;
                    if (ZA >= 17) MENTALITY += 2;
                    if (ZA >= 18) MENTALITY += 2;
                    if (ZA >= 19) MENTALITY += 2;
                    if (OVERALL >= 13) MENTALITY += 2;

                    GKSKILL = 50;

                    TEAMWORK = 48 + FM.Teamwork * 1.6 + FM.Decisions * 0.2;
                    if (FM.Teamwork >= 14) TEAMWORK += 2;
                    if (FM.Teamwork >= 16) TEAMWORK += 2;
                    if (FM.Teamwork >= 18) TEAMWORK += 2;
                    if (FM.Teamwork >= 19) TEAMWORK += 2;
                    if (OVERALL >= 13) TEAMWORK += 2;
                }

                // SS / CF *******************************************************
                if (positionCombo.Text == "SS" || positionCombo.Text == "CF") {
                    // SS and CF share these formulas. Several values here are capped at 98 while
                    // being built, and acceleration at 99.
                    ZA = (FM.FirstTouch + FM.Finishing + FM.OffTheBall) / 3;
                    ATTACK = 52 + FM.FirstTouch * 0.65 + FM.Finishing * 0.65 + FM.OffTheBall * 0.65;
                    if (ZA >= 15) ATTACK += 2;
                    if (ZA >= 17) ATTACK += 2;
                    if (ZA >= 18) ATTACK += 2;
                    if (OVERALL >= 13) ATTACK += 2;

                    ZA = (FM.Marking + FM.Tackling + FM.Anticipation + FM.Positioning) / 4;
                    // Strikers start defence at 17 but get five steps between averages 11 and 15.
                    // An average of 15 gives 17 + 33 + 10 = 60 before the OVERALL step.
                    DEFENCE = 17 + FM.Marking * 0.55 + FM.Tackling * 0.55 + FM.Anticipation * 0.55 + FM.Positioning * 0.55;
                    if (ZA >= 11) DEFENCE += 2;
                    if (ZA >= 12) DEFENCE += 2;
                    if (ZA >= 13) DEFENCE += 2;
                    if (ZA >= 14) DEFENCE += 2;
                    if (ZA >= 15) DEFENCE += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    BODY = 52 + FM.Balance * 0.95 + FM.Strength * 0.85 + FM.Determination * 0.2;
                    ZA = (FM.Balance + FM.Strength) / 2;
                    if (ZA >= 15) BODY += 2;
                    if (ZA >= 17) BODY += 2;
                    if (OVERALL >= 13) DEFENCE += 2;

                    STAMINA = 57 + FM.Stamina * 0.8 + FM.NaturalFitness * 0.7 + FM.Composure * 0.15;
                    ZA = (FM.Stamina + FM.NaturalFitness) / 2;
                    if (ZA >= 15) STAMINA += 2;
                    if (ZA >= 17) STAMINA += 2;
                    if (ZA >= 18) STAMINA += 2;
                    if (OVERALL >= 13) STAMINA += 2;

                    TOPSPEED = 54 + FM.Pace * 1.875;
                    if (FM.Pace >= 16) TOPSPEED += 2;
                    if (FM.Pace >= 19) TOPSPEED += 2;
                    if (FM.Pace >= 20) TOPSPEED += 2;
                    if (OVERALL >= 13) TOPSPEED += 2;

                    // Acceleration 18 gives 51 + 37.35 + 4 = 92.35, and OVERALL 13 makes 94.35.
                    // The cap of 99 is applied immediately in this block.
                    ACCELERATION = 51 + FM.Acceleration * 2.075;
                    if (FM.Acceleration >= 16) ACCELERATION += 2;
                    if (FM.Acceleration >= 18) ACCELERATION += 2;
                    if (OVERALL >= 13) ACCELERATION += 2;
                    if (ACCELERATION > 99) ACCELERATION = 99;

                    RESPONSE = 56 + FM.Anticipation * 0.85 + FM.Decisions * 0.9 + FM.Concentration * 0.1;
                    ZA = (FM.Anticipation + FM.Decisions) / 2;
                    if (ZA >= 14) RESPONSE += 2;
                    if (ZA >= 18) RESPONSE += 2;
                    if (OVERALL >= 13) RESPONSE += 2;

                    AGILITY = 50 + FM.Agility * 1.4 + FM.Technique * 0.4 + FM.Pace * 0.1 + FM.FirstTouch * 0.15 + FM.Flair * 0.2;
                    if (FM.Agility >= 15) AGILITY += 2;
                    if (FM.Agility >= 18) AGILITY += 2;
                    if (OVERALL >= 13) AGILITY += 2;
                    // A cap of 98 here holds SS and CF agility one below the general cap applied
                    // at the end. The same cap follows on the dribbling, short-passing and
                    // free-kick values.
                    if (AGILITY > 98) AGILITY = 98;

                    DRIBLEACC = 51 + FM.Dribbling * 1.8 + FM.Technique * 0.125 + FM.FirstTouch * 0.125 + FM.Flair * 0.125;
                    if (FM.Dribbling >= 15) DRIBLEACC += 2;
                    if (OVERALL >= 13) DRIBLEACC += 2;
                    if (DRIBLEACC > 98) DRIBLEACC = 98;

                    DRIBLESPEED = 49 + FM.Dribbling * 0.775 + FM.Pace * 0.25 + FM.Acceleration * 0.65 + FM.Technique * 0.275 + FM.Flair * 0.1;
                    ZA = (FM.Dribbling + FM.Acceleration + FM.Technique) / 3;
                    if (ZA > 15) DRIBLESPEED += 2;
                    if (ZA > 17) DRIBLESPEED += 2;
                    if (ZA > 18) DRIBLESPEED += 2;
                    if (ZA > 19) DRIBLESPEED += 2;
                    if (OVERALL >= 13) DRIBLESPEED += 2;
                    if (DRIBLESPEED > 98) DRIBLESPEED = 98;

                    SHORTPASSACC = 47 + FM.Passing * 1.7 + FM.Technique * 0.1 + FM.Creativity * 0.1 + FM.Teamwork * 0.1 + FM.Concentration * 0.1;
                    if (FM.Passing >= 14) SHORTPASSACC += 2;
                    if (FM.Passing >= 16) SHORTPASSACC += 2;
                    if (FM.Passing >= 17) SHORTPASSACC += 2;
                    if (FM.Passing >= 18) SHORTPASSACC += 2;
                    if (OVERALL >= 13) SHORTPASSACC += 2;
                    if (SHORTPASSACC > 98) SHORTPASSACC = 98;

                    SHORTPASSSPD = 46 + FM.Passing * 0.85 + FM.Technique * 0.85 + FM.Teamwork * 0.1 + FM.Acceleration * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 14) SHORTPASSSPD += 2;
                    if (ZA >= 15) SHORTPASSSPD += 2;
                    if (ZA >= 16) SHORTPASSSPD += 2;
                    if (ZA >= 17) SHORTPASSSPD += 2;
                    if (ZA >= 18) SHORTPASSSPD += 2;
                    if (OVERALL >= 13) SHORTPASSSPD += 2;
                    if (SHORTPASSSPD > 98) SHORTPASSSPD = 98;

                    LONGPASSACC = 46 + FM.Crossing * 1.1 + FM.Passing * 0.9 + FM.Technique * 0.1;
                    ZA = (FM.Passing + FM.Technique) / 2;
                    if (ZA >= 13) LONGPASSACC += 2;
                    if (ZA >= 15) LONGPASSACC += 2;
                    if (ZA >= 17) LONGPASSACC += 2;
                    if (ZA >= 18) LONGPASSACC += 2;
                    if (OVERALL >= 13) LONGPASSACC += 2;

                    LONGPASSSPEED = 47 + FM.Crossing * 0.95 + FM.Passing * 0.9 + FM.Technique * 0.1;
                    ZA = (FM.Crossing + FM.Passing) / 2;
                    if (ZA >= 13) LONGPASSSPEED += 2;
                    if (ZA >= 15) LONGPASSSPEED += 2;
                    if (ZA >= 16) LONGPASSSPEED += 2;
                    if (ZA >= 17) LONGPASSSPEED += 2;
                    if (ZA >= 18) LONGPASSSPEED += 2;
                    if (OVERALL >= 13) LONGPASSSPEED += 2;

                    SHOTACC = 53 + FM.Finishing * 1.7 + FM.Creativity * 0.05 + FM.LongShots * 0.05 + FM.Technique * 0.05;
                    if (FM.Finishing >= 15) SHOTACC += 2;
                    if (FM.Finishing >= 16) SHOTACC += 1;
                    if (FM.Finishing >= 17) SHOTACC += 1;
                    if (FM.Finishing >= 18) SHOTACC += 1;
                    if (FM.Finishing >= 19) SHOTACC += 1;
                    if (OVERALL >= 13) SHOTACC += 2;

                    // SS and CF shot power uses only LongShots and Strength. OVERALL adds 1 at 13
                    // and 1 more at 14.
                    SHOTPOWER = 58 + FM.LongShots * 1.45 + FM.Strength * 0.35;
                    ZA = (FM.LongShots + FM.Strength) / 2;
                    if (ZA >= 16) SHOTPOWER += 2;
                    if (ZA >= 19) SHOTPOWER += 2;
                    if (OVERALL >= 13) SHOTPOWER += 1;
                    if (OVERALL >= 14) SHOTPOWER += 1;

                    SHOTTECH = 55 + FM.Finishing * 0.625 + FM.LongShots * 0.5 + FM.Technique * 0.65 + FM.Creativity * 0.15;
                    ZA = (FM.Finishing + FM.LongShots + FM.Technique) / 3;
                    if (ZA >= 16) SHOTTECH += 2;
                    if (ZA >= 19) SHOTTECH += 2;
                    if (OVERALL >= 13) SHOTTECH += 2;

                    FKACCU = 46 + FM.FreeKickTaking * 2 + FM.Creativity * 0.1 + FM.Workrate * 0.05;
                    if (FM.FreeKickTaking >= 13) FKACCU += 2;
                    if (FM.FreeKickTaking >= 15) FKACCU += 2;
                    if (FM.FreeKickTaking >= 16) FKACCU += 2;
                    if (FM.FreeKickTaking >= 17) FKACCU += 2;
                    if (OVERALL >= 13) FKACCU += 2;
                    if (FKACCU > 98) FKACCU = 98;

                    SWERVE = 40 + FM.Crossing * 0.2 + FM.Corners * 0.2 + FM.FreeKickTaking * 2.1 + FM.Technique * 0.2;
                    ZA = (FM.Crossing + FM.Corners + FM.FreeKickTaking) / 3;
                    if (ZA >= 15) SWERVE += 2;
                    if (OVERALL >= 13) SWERVE += 2;

                    HEADER = 47 + FM.Heading * 1.9 + FM.Finishing * 0.15 + FM.Technique * 0.15;
                    if (FM.Heading >= 15) HEADER += 2;
                    if (FM.Heading >= 17) HEADER += 2;
                    if (FM.Heading >= 19) HEADER += 2;
                    if (OVERALL >= 13) HEADER += 2;

                    JUMP = 53 + FM.Jumping * 1.8 + FM.Balance * 0.1 + FM.Determination * 0.1;
                    if (FM.Jumping >= 14) JUMP += 2;
                    if (FM.Jumping >= 19) JUMP += 2;
                    if (OVERALL >= 13) JUMP += 2;

                    TECHNIQUE = 50 + FM.Technique * 1.85 + FM.FirstTouch * 0.125 + FM.Flair * 0.2;
                    if (FM.Technique >= 15) TECHNIQUE += 2;
                    if (FM.Technique >= 19) TECHNIQUE += 2;
                    if (OVERALL >= 13) TECHNIQUE += 2;

                    AGGRESSION = 57 + FM.Aggression * 0.625 + FM.Composure * 0.525 + FM.Determination * 0.525 + FM.OffTheBall * 0.125;
                    ZA = (FM.Aggression + FM.Composure + FM.Determination) / 3;
                    if (ZA >= 15) AGGRESSION += 2;
                    if (ZA >= 19) AGGRESSION += 2;
                    if (OVERALL >= 13) AGGRESSION += 2;

                    MENTALITY = 46 + FM.Determination * 0.55 + FM.Workrate * 0.5 + FM.Concentration * 0.5 + FM.Teamwork * 0.35;
                    ZA = (FM.Determination + FM.Workrate + FM.Concentration) / 3;
                    if (ZA >= 15) MENTALITY += 2;
                    if (ZA >= 16) MENTALITY += 2;
                    if (ZA >= 17) MENTALITY += 2;
                    if (ZA >= 18) MENTALITY += 2;
                    if (ZA >= 19) MENTALITY += 2;
                    if (OVERALL >= 13) MENTALITY += 2;

                    GKSKILL = 50;

                    TEAMWORK = 49 + FM.Teamwork * 1.7 + FM.Decisions * 0.25;
                    if (FM.Teamwork >= 13) TEAMWORK += 2;
                    if (FM.Teamwork >= 15) TEAMWORK += 2;
                    if (FM.Teamwork >= 17) TEAMWORK += 2;
                    if (FM.Teamwork >= 19) TEAMWORK += 2;
                    if (OVERALL >= 13) TEAMWORK += 2;
                }


                // DEFRATING is 62 plus a fifth of DefenderRating, so 80 gives 78. The position
                // steps below scale it and average it into DEFENCE.
                DEFRATING = 1 * (FM.DefenderRating / 5) + 62;

                // ITEM is 2.85 times (CurrentAbility + 10) / 10, so a CurrentAbility of 150 gives
                // 2.85 × 16 = 45.6. The position steps add a position constant and average it into
                // ATTACK.
                ITEM = 57;
                ITEM /= 20;
                ITEM *= (FM.CurrentAbility + 10) / 10;

                // height & weight modifications
                if (FM.Height != 0 && FM.Weight != 0) {
                    // This runs only when both height and weight are non-zero. vysledek is half of
                    // (height minus 100) plus weight: height 180 and weight 76 give (80 + 76) / 2
                    // = 78. BODY then becomes a 65/35 blend of its value and that figure.
                    double vyska = FM.Height, vaha = FM.Weight;
                    double vysledek = (vyska - 100 + vaha) / 2;
                    BODY = (BODY * 1.3 + vysledek * 0.7) / 2;

                    if (positionCombo.Text != "GK") {
                        // Outfield agility is blended 65/35 with 260 minus height, so height 180
                        // contributes 80 and height 190 contributes 70. Taller players lose
                        // agility.
                        double pomerc = 180 - vyska + 80;
                        AGILITY = (AGILITY * 1.3 + pomerc * 0.7) / 2;

                    }
                    // Shot power takes 37.5% from the build-adjusted BODY, so BODY must be updated
                    // before this line. The short-pass and long-pass speeds take 25% and 15% from
                    // height minus 100.
                    SHOTPOWER = (SHOTPOWER * 1.25 + BODY * 0.75) / 2;
                    SHORTPASSSPD = (SHORTPASSSPD * 1.5 + (FM.Height - 100) * 0.5) / 2;
                    LONGPASSSPEED = (LONGPASSSPEED * 1.7 + (FM.Height - 100) * 0.3) / 2;

                    // koeficient is 83 divided by the build value, so 78 gives about 1.064. A
                    // lighter build raises the speed estimates below, and a heavier one lowers
                    // them.
                    double koeficient = 83 / vysledek;

                    // With TOPSPEED 80, height 180, weight 76 and Age 24: TOP_SPEED is 84 and
                    // Paceie is (84 + 3) × 1.064 ≈ 92.6, within [66, 99]. Averaging with 80 − 12
                    // gives ≈ 80.3, and the final blend gives ≈ 80.2.
                    double TOP_SPEED = TOPSPEED + (vyska - 100 - vaha);
                    double Paceie = (TOP_SPEED + 183 - vyska) * koeficient;
                    if (Paceie > 99) Paceie = 99;
                    if (Paceie < 66) Paceie = 66;
                    Paceie = (Paceie + (TOPSPEED - (FM.Age / 2))) / 2;

                    double accel = ACCELERATION + (vyska - 100 - vaha);
                    // Acceleration uses the mean of koeficient and 1, so build moves it half as
                    // much as it moves speed.
                    double Accelerate = (accel + 183 - vyska) * ((koeficient + 1) / 2);
                    // Above 99: Age over 25 sets 97. Age 24 or less with a value of 100 or more
                    // averages with 100, so 104 becomes 102. Otherwise, including Age 25, the
                    // value averages with 97.
                    if (Accelerate > 99) {
                        if (FM.Age > 25) Accelerate = 97;
                        else if (FM.Age <= 24 && Accelerate >= 100) Accelerate = (Accelerate + 100) / 2;
                        else Accelerate = (Accelerate + 97) / 2;

                    }
                    if (Accelerate < 66) Accelerate = 66;
                    // The estimate is then averaged with ACCELERATION minus half the Age for
                    // players over 25, or minus 11 for younger ones. An Age of 30 subtracts 15.
                    if (FM.Age > 25) Accelerate = (Accelerate + (ACCELERATION - (FM.Age / 2))) / 2;
                    else Accelerate = (Accelerate + (ACCELERATION - 11)) / 2;


                    // Each final speed rating is the mean of the position value and the build
                    // estimate, so it moves by half the gap between them.
                    ACCELERATION = (ACCELERATION + Accelerate) / 2;
                    TOPSPEED = (TOPSPEED + Paceie) / 2;

                    if (positionCombo.Text == "GK") {

                        // For keepers, fail is 187 minus height. Above 95 jump, only a height over
                        // 189 costs 5. Otherwise the difference divided by 1.6 is added: height
                        // 195 subtracts 5 and height 180 adds 4.375.
                        double fail = 187 - vyska;
                        if (JUMP > 95) {
                            if (vyska > 189) JUMP = JUMP - 5;
                        }

                        else {
                            JUMP = JUMP + fail / 1.6;
                        }

                        // Only the first matching case applies. Rating below 74 and height over
                        // 180 subtracts (height − 180) / 1.8. Height 190 or more with rating 74 or
                        // more scales jump by (JUMP + 90) / height, so 94 at 192 becomes about
                        // 90.1. A jump below 81.2 with height under 183 adds 3.1.
                        if (JUMP > 90 && FM.GoalkeeperRating < 74) {
                            if (vyska > 180) {
                                fail = 180 - vyska;
                                JUMP = JUMP + fail / 1.8;
                            }
                        }

                        else if (JUMP > 90 && vyska >= 190 & FM.GoalkeeperRating >= 74) {
                            fail = (JUMP + 90) / vyska;
                            JUMP = JUMP * fail;
                        }

                        else if (JUMP < 81.2 && vyska < 183) {
                            JUMP = JUMP + 3.1;
                        }


                    }

                } // end height weight changes


                //HEIGHT TURBO FIX (FOR MORE UNDER HEIGHT CHANGES)
                if (positionCombo.Text != "GK") {
                    // Outfield players taller than 187 get JUMP rebuilt as 55 + Jumping + (20 − 20
                    // × height / 215). Height 193 with Jumping 15 gives about 72.05. This replaces
                    // the position block's jump value and depends only on Height, not Weight.
                    if (FM.Height > 187) {
                        double fail = 20;
                        fail /= 215;
                        fail *= FM.Height;
                        fail = 20 - fail;
                        JUMP = 2 * ((FM.Jumping + fail) / 2) + 55;
                    }

                    if (FM.Height != 0 && FM.Weight != 0) {

                        double vyska = FM.Height, vaha = FM.Weight;
                        double poprPomer = ((vyska - 100) + vaha) / 2;

                        // Only when OVERALL is 12.1 or lower is HEADER averaged with the build
                        // value. Height 190 and weight 80 give (90 + 80) / 2 = 85.
                        if (OVERALL <= 12.1) {
                            HEADER = (HEADER + poprPomer) / 2;
                        }
                    }

                    // FREE KICKS
                    FKACCU = 50 + FM.FreeKickTaking * 2 + FM.Creativity * 0.1 + FM.Workrate * 0.05;
                    // Outfield free kicks are rebuilt from one formula for every position,
                    // replacing the block values. FreeKickTaking 17 with Creativity and Workrate
                    // 10 gives 50 + 34 + 1 + 0.5 = 85.5, plus 2 and 2 for 89.5.
                    if (FM.FreeKickTaking >= 16) FKACCU += 2;
                    if (FM.FreeKickTaking >= 17) FKACCU += 2;
                    if (OVERALL >= 13) FKACCU += 2;
                    if (FKACCU > 98) FKACCU = 98;

                    // These extras add only while FKACCU is at or under 80, 85, 90 and 95
                    // respectively, so they raise mid-range values without stacking on the highest
                    // ones.
                    if (FM.FreeKickTaking > 16 && FKACCU <= 80)
                        FKACCU += 1;
                    if (FM.FreeKickTaking > 17 && FKACCU <= 85)
                        FKACCU += 1;

                    if (FM.FreeKickTaking >= 18 && FKACCU <= 90) {
                        FKACCU += 1;
                        if (SWERVE < 85)
                            SWERVE += 2;
                    }

                    if (FM.FreeKickTaking >= 19 && FKACCU <= 95) {
                        FKACCU += 2;
                        if (SWERVE < 85)
                            SWERVE += 2;
                    }

                    // SWERVE     cista rovnice
                    SWERVE = 40 + FM.Crossing * 0.2 + FM.Corners * 0.2 + FM.FreeKickTaking * 2.1 + FM.Technique * 0.2;
                    // Outfield SWERVE is rebuilt here from one formula for every position. Only
                    // keepers keep the SWERVE computed in their position block, while later
                    // position multipliers still apply to this value.
                    ZA = (FM.Crossing + FM.Corners + FM.FreeKickTaking) / 3;
                    if (ZA >= 15) SWERVE += 2;
                    if (OVERALL >= 13) SWERVE += 2;

                    // RESPONSE     cista rovnice
                    double RESPONSE2 = 60 + FM.Anticipation * 0.46 + FM.Decisions * 0.31 + FM.Concentration * 0.46;
                    // A second, position-independent response estimate adds 2.5, 2.5, 2, 2, 1.5
                    // and 1.5 at averages 13 to 18, which is 12 in all. It is then averaged with
                    // the block's RESPONSE.
                    ZA = (FM.Anticipation + FM.Decisions + FM.Concentration) / 3;
                    if (ZA >= 13) RESPONSE2 += 2.5;
                    if (ZA >= 14) RESPONSE2 += 2.5;
                    if (ZA >= 15) RESPONSE2 += 2;
                    if (ZA >= 16) RESPONSE2 += 2;
                    if (ZA >= 17) RESPONSE2 += 1.5;
                    if (ZA >= 18) RESPONSE2 += 1.5;
                    if (OVERALL >= 13) RESPONSE2 += 2;

                    RESPONSE = (RESPONSE + RESPONSE2) / 2;

                    // TECHNIQUE              cista rovnice
                    TECHNIQUE = 53.5 + FM.Technique * 1.5 + FM.FirstTouch * 0.1 + FM.Flair * 0.2;
                    // Outfield technique is rebuilt with smaller top steps. Technique 17 gives
                    // 53.5 + 25.5 + 3 plus FirstTouch and Flair parts. The OVERALL steps from 12
                    // to 15 add up to 4.9.
                    if (FM.Technique >= 16) TECHNIQUE += 1.5;
                    if (FM.Technique >= 17) TECHNIQUE += 1.5;
                    if (FM.Technique >= 18) TECHNIQUE += 1;
                    if (FM.Technique >= 19) TECHNIQUE += 1;

                    if (OVERALL >= 12) TECHNIQUE += 1.5;
                    if (OVERALL >= 13) TECHNIQUE += 1.3;
                    if (OVERALL >= 14) TECHNIQUE += 1.1;
                    if (OVERALL >= 15) TECHNIQUE += 1;

                } // if (positionCombo.Text != "GK")


                // These flat bonuses apply to every position. The +3 on TEAMWORK matters to the
                // position thresholds that test it below, before TEAMWORK is rebuilt near the end.
                TEAMWORK += 3;
                MENTALITY += 4;


                //Specials goalkeepers
                if (positionCombo.Text == "GK") {
                    // Keepers raise DEFRATING by 20% and average it into DEFENCE. A DefenderRating
                    // of 80 gives 78 × 1.2 = 93.6, so a DEFENCE of 90 becomes 91.8.
                    DEFRATING *= 1.2;
                    DEFENCE = (DEFENCE + DEFRATING) / 2;
                    // Only the first matching jump case applies. A keeper 190 or taller with a
                    // rating of 70 or more and jump above 90 loses 3%, so 95 becomes 92.15.
                    if (JUMP > 90 && FM.Height >= 190 && FM.GoalkeeperRating < 70) JUMP *= 0.9;
                    else if (JUMP > 90 && FM.Height >= 190 && FM.GoalkeeperRating >= 70) JUMP *= 0.97;
                    else if (JUMP < 91 && FM.Height < 185 && FM.GoalkeeperRating >= 77) JUMP *= 1.04;
                    else if (JUMP < 70 && FM.Height <= 185 && FM.GoalkeeperRating >= 61) JUMP *= 1.12;
                    else if (JUMP > 90 && FM.Height > 185 && FM.Height < 190 && FM.GoalkeeperRating < 70) JUMP *= 0.92;


                    if (FM.Height != 0 && FM.Weight != 0) {
                        double vyska = FM.Height, vaha = FM.Weight;
                        // Keepers shift agility by half the gap between 80 and the build value.
                        // Height 190 and weight 85 give 87.5, so AGILITY drops 3.75; a lighter
                        // build raises it.
                        double poprPomer = ((vyska - 100) + vaha) / 2;
                        // Vypocitani rozdilu od priblizne ideal. vahy
                        double rozdil = 80 - poprPomer;

                        // Uprava agility o rozdil (kvuli vetsi/mensi vaze)
                        AGILITY += rozdil * 0.5;
                    }

                    // Keeper outfield skills above 75 lose a quarter, while values at or below 75
                    // are untouched. So 80 becomes 60, 76 becomes 57 and 75 stays 75.
                    if (TEAMWORK >= 63) TEAMWORK -= 9;
                    if (DRIBLEACC > 75) DRIBLEACC *= 0.75;
                    if (DRIBLESPEED > 75) DRIBLESPEED *= 0.75;
                    if (SHORTPASSACC > 75) SHORTPASSACC *= 0.75;
                    if (SHORTPASSSPD > 75) SHORTPASSSPD *= 0.75;
                }

                // CB / SWEEPER
                if (positionCombo.Text == "CB" || positionCombo.Text == "SWP") {
                    // CB and SWP raise DEFRATING by 10% before their own steps average it in.
                    // DEFENCE gains 2% at OVERALL above 12 and again above 13. Age adds 1 over 31,
                    // then 1% for each year beyond that, up to over 34.
                    DEFRATING *= 1.1;

                    if (OVERALL > 12) DEFENCE *= 1.02;
                    if (OVERALL > 13) DEFENCE *= 1.02;
                    if (FM.Age > 31) DEFENCE += 1;
                    if (FM.Age > 32) DEFENCE *= 1.01;
                    if (FM.Age > 33) DEFENCE *= 1.01;
                    if (FM.Age > 34) DEFENCE *= 1.01;
                }
                // ITEM is raised by 13, cut by 3% and held at 50 or more, so 45.6 gives 56.84. The
                // result is averaged with ATTACK, and DEFENCE is averaged with the raised
                // DEFRATING.
                if (positionCombo.Text == "SWP") {
                    ATTACK *= 0.97;
                    DEFENCE *= 1.03;
                    RESPONSE *= 1.05;
                    LONGPASSACC *= 1.03;
                    LONGPASSSPEED *= 1.03;
                    SHORTPASSSPD *= 1.03;
                    ITEM += 13;
                    ITEM *= 0.97;
                    if (ITEM < 50) ITEM = 50;
                    ATTACK = (ITEM + ATTACK) / 2;
                    DEFENCE = (DEFENCE + DEFRATING) / 2;

                    if (TEAMWORK >= 64) TEAMWORK *= 0.92;

                    // Aggression is replaced by a formula led by OffTheBall and Composure. It
                    // gains 1 each at an Aggression and OffTheBall average of 15 and 18, 2 for
                    // OffTheBall over 18 and 2 at OVERALL 13, and is then scaled by 0.85. CB and
                    // DMF repeat this shape with their own factors.
                    AGGRESSION = 54 + FM.Aggression * 0.35 + FM.Composure * 0.5 + FM.Determination * 0.35 + FM.OffTheBall * 0.7;
                    ZA = (FM.Aggression + FM.OffTheBall) / 2;
                    if (ZA >= 15) {
                        AGGRESSION += 1;
                    }
                    if (ZA >= 18) {
                        AGGRESSION += 1;
                    }


                    if (FM.OffTheBall > 18) {
                        AGGRESSION += 2;
                    }

                    if (OVERALL >= 13) {
                        AGGRESSION += 2;
                    }

                    AGGRESSION *= 0.85;
                } // end SWEEPER

                // CB
                if (positionCombo.Text == "CB") {

                    // CB adds 14 to ITEM and holds it at 53 or more, so 45.6 gives 59.6. DEFRATING
                    // was already raised 10% in the shared CB and SWP step.
                    ITEM += 14;
                    if (ITEM < 53) ITEM = 53;
                    ATTACK = (ITEM + ATTACK) / 2;
                    DEFENCE = (DEFENCE + DEFRATING) / 2;

                    if (TEAMWORK >= 63) TEAMWORK *= 0.92;
                    AGGRESSION = 54 + FM.Aggression * 0.35 + FM.Composure * 0.5 + FM.Determination * 0.35 + FM.OffTheBall * 0.7;
                    ZA = (FM.Aggression + FM.OffTheBall) / 2;
                    if (ZA >= 15) {
                        AGGRESSION += 1;
                    }
                    if (ZA >= 18) {
                        AGGRESSION += 1;
                    }


                    if (FM.OffTheBall > 18) {
                        AGGRESSION += 2;
                    }

                    if (OVERALL >= 13) {
                        AGGRESSION += 2;
                    }


                    AGGRESSION *= 0.875;

                } // end CB

                // LD/RD
                if (positionCombo.Text == "SB") {
                    // Side backs gain 4% stamina and body and 3% defence, then 1% per year over
                    // 31, up to over 34. After that, ITEM plus 26, with no floor, is averaged into
                    // ATTACK.
                    STAMINA *= 1.04;
                    BODY *= 1.04;
                    DEFENCE *= 1.03;
                    if (FM.Age > 31) DEFENCE *= 1.01;
                    if (FM.Age > 32) DEFENCE *= 1.01;
                    if (FM.Age > 33) DEFENCE *= 1.01;
                    if (FM.Age > 34) DEFENCE *= 1.01;
                    if (TEAMWORK >= 67) TEAMWORK *= 0.93;

                    ITEM += 26;
                    ATTACK = (ITEM + ATTACK) / 2;
                    DEFENCE = (DEFENCE + DEFRATING) / 2;

                    // Wide players use an aggression formula led by OffTheBall at 0.9. OffTheBall
                    // 17 with the other three at 12 gives 60 + 1.8 + 5.4 + 1.8 + 15.3 = 84.3. The
                    // over-16 step makes 86.3, and × 0.93 gives about 80.3.
                    AGGRESSION = 60 + FM.Aggression * 0.15 + FM.Composure * 0.45 + FM.Determination * 0.15 + FM.OffTheBall * 0.9;
                    if (FM.OffTheBall > 16) {
                        AGGRESSION += 2;
                    }
                    if (FM.OffTheBall > 18) {
                        AGGRESSION += 2;
                    }
                    if (OVERALL >= 13) {
                        AGGRESSION += 2;
                    }

                    AGGRESSION *= 0.93;
                }

                // LWB/RWB
                if (positionCombo.Text == "WB") {
                    // Wing backs trade 4% defence for 4% attack and gain speed, dribbling speed
                    // and acceleration. ITEM plus 30 is then averaged into ATTACK.
                    ATTACK *= 1.04;
                    DEFENCE *= 0.96;
                    TOPSPEED *= 1.03;
                    DRIBLESPEED *= 1.02;
                    ACCELERATION *= 1.02;

                    if (TEAMWORK >= 66) TEAMWORK *= 0.94;

                    ITEM += 30;
                    ATTACK = (ITEM + ATTACK) / 2;
                    DEFENCE = (DEFENCE + DEFRATING) / 2;

                    AGGRESSION = 60 + FM.Aggression * 0.15 + FM.Composure * 0.45 + FM.Determination * 0.15 + FM.OffTheBall * 0.9;
                    if (FM.OffTheBall > 16) {
                        AGGRESSION += 2;
                    }
                    if (FM.OffTheBall > 18) {
                        AGGRESSION += 2;
                    }
                    if (OVERALL >= 13) {
                        AGGRESSION += 2;
                    }


                    AGGRESSION *= 0.95;
                } // end WB

                // DMF
                if (positionCombo.Text == "DMF") {

                    // DMF adds 22 to ITEM and raises DEFRATING by 6.5% before averaging each into
                    // ATTACK and DEFENCE.
                    ITEM += 22;
                    ATTACK = (ITEM + ATTACK) / 2;
                    DEFRATING *= 1.065;
                    DEFENCE = (DEFENCE + DEFRATING) / 2;

                    AGGRESSION = 54 + FM.Aggression * 0.35 + FM.Composure * 0.5 + FM.Determination * 0.35 + FM.OffTheBall * 0.7;
                    ZA = (FM.Aggression + FM.OffTheBall) / 2;
                    if (ZA >= 15) {
                        AGGRESSION += 1;
                    }
                    if (ZA >= 18) {
                        AGGRESSION += 1;
                    }


                    if (FM.OffTheBall > 18) {
                        AGGRESSION += 2;
                    }

                    if (OVERALL >= 13) {
                        AGGRESSION += 2;
                    }


                    AGGRESSION *= 0.91;
                }

                // RM/LM
                if (positionCombo.Text == "SMF")
                {
                    // The speed boosts apply only under Age 27. ATTACK weights ITEM at 32.5% and
                    // the block value at 67.5%; with ITEM 45.6, ITEM becomes (45.6 + 36) × 0.95 =
                    // 77.52.
                    BODY *= 1.01;

                    // rychlost jen do 27 let
                    if (FM.Age < 27) {
                        TOPSPEED *= 1.023;
                        ACCELERATION *= 1.03;
                    }
                    SHOTPOWER += 3;
                    STAMINA += 1;

                    ITEM += 36;
                    ITEM *= 0.95;

                    ATTACK = (ITEM * 0.65 + ATTACK * 1.35) / 2;

                    AGGRESSION = 60 + FM.Aggression * 0.15 + FM.Composure * 0.45 + FM.Determination * 0.15 + FM.OffTheBall * 0.9;

                    if (FM.OffTheBall > 16) {
                        AGGRESSION += 2;
                    }
                    if (FM.OffTheBall > 18) {
                        AGGRESSION += 2;
                    }
                    if (OVERALL >= 13) {
                        AGGRESSION += 2;
                    }


                    // Subtracting 14 and then multiplying by 1.163 leaves about 99.9 unchanged and
                    // lowers anything below it, more so the lower it is. For example, 84 becomes
                    // 70 × 1.163 = 81.41.
                    AGGRESSION -= 14;
                    AGGRESSION *= 1.163;
                }

                // CMF
                if (positionCombo.Text == "CMF")
                {
                    DRIBLESPEED *= 1.01;
                    DEFENCE *= 1.023;
                    // CMF raises DEFENCE by 2.3% and then averages it with the unscaled DEFRATING.
                    DEFENCE = (DEFENCE + DEFRATING) / 2;

                    ITEM += 33;
                    ITEM *= 0.95;

                    ATTACK = (ITEM * 0.65 + ATTACK * 1.35) / 2;

                    // CMF aggression gives Aggression more weight than the other midfield
                    // formulas, then follows the same steps and ends × 0.925.
                    AGGRESSION = 54 + FM.Aggression * 0.55 + FM.Composure * 0.4 + FM.Determination * 0.35 + FM.OffTheBall * 0.6;
                    ZA = (FM.Aggression + FM.OffTheBall) / 2;
                    if (ZA >= 15) {
                        AGGRESSION += 1;
                    }
                    if (ZA >= 18) {
                        AGGRESSION += 1;
                    }


                    if (FM.OffTheBall > 18) {
                        AGGRESSION += 2;
                    }

                    if (OVERALL >= 13) {
                        AGGRESSION += 2;
                    }


                    AGGRESSION *= 0.925;

                }
                // AMF
                if (positionCombo.Text == "AMF") {
                    // rychlost jen do 27 let
                    if (FM.Age < 27) {
                        TOPSPEED *= 1.017;
                        ACCELERATION *= 1.025;
                    }

                    // AMF computes ITEM as (ITEM + 75) × 0.66, so 45.6 gives about 79.6 before it
                    // is averaged into ATTACK.
                    ITEM += 75;
                    ITEM *= 0.66;

                    ATTACK = (ITEM + ATTACK) / 2;


                    AGGRESSION = 56 + FM.Aggression * 0.35 + FM.Composure * 0.5 + FM.Determination * 0.35 + FM.OffTheBall * 0.7;
                    if (FM.OffTheBall > 18) {
                        AGGRESSION += 2;
                    }
                    if (OVERALL >= 13) {
                        AGGRESSION += 2;
                    }

                    AGGRESSION *= 0.95;
                }
                // ST
                if (positionCombo.Text == "WF" || positionCombo.Text == "SS" || positionCombo.Text == "CF") {
                    // WF, SS and CF share this striker step. Speed trades 5 for a tenth of
                    // AttackerFast. Acceleration gains AttackerFast / 50 once per body band
                    // passed, so BODY 65 or less gets all three, under 71 two and under 75 one.
                    // Players under 18 get a further AttackerFast / 20.
                    TOPSPEED -= 5;
                    TOPSPEED += FM.AttackerFast / 10;
                    if (BODY <= 65 && OVERALL > 10.5 && FM.Age < 28) {
                        ACCELERATION += FM.AttackerFast / 50;
                    }

                    if (BODY < 71 && OVERALL > 10.5 && FM.Age < 28) {
                        ACCELERATION += FM.AttackerFast / 50;
                    }

                    if (BODY < 75 && OVERALL > 10.5 && FM.Age < 28) {
                        ACCELERATION += FM.AttackerFast / 50;
                    }

                    if (FM.Age < 18) {
                        ACCELERATION += FM.AttackerFast / 20;
                    }

                    // Strikers get the highest aggression base, 62, with OffTheBall at 0.9 and no
                    // final scale.
                    AGGRESSION = 62 + FM.Aggression * 0.15 + FM.Composure * 0.45 + FM.Determination * 0.15 + FM.OffTheBall * 0.9;
                    if (FM.OffTheBall > 18) {
                        AGGRESSION += 2;
                    }
                    if (OVERALL >= 13) {
                        AGGRESSION += 2;
                    }
                }
                // WF
                if (positionCombo.Text == "WF") {
                    // WF already ran the striker step above, so these multipliers and the
                    // aggression stretch apply on top of that result. ITEM plus 37 is then
                    // averaged into ATTACK.
                    ATTACK *= 1.04;
                    DEFENCE *= 0.95;
                    if (FM.Age < 27) TOPSPEED *= 1.02;
                    RESPONSE *= 1.02;
                    AGILITY *= 1.04;
                    DRIBLESPEED *= 1.01;
                    SHORTPASSACC *= 1.02;
                    SHORTPASSSPD *= 1.02;
                    SHOTTECH *= 1.02;
                    SWERVE *= 1.02;

                    AGGRESSION -= 14;
                    AGGRESSION *= 1.163;
                    MENTALITY *= 0.97;
                    if (TEAMWORK >= 65) TEAMWORK *= 0.96;
                    ITEM += 37;
                    ATTACK = (ITEM + ATTACK) / 2;

                }
                // SS
                if (positionCombo.Text == "SS") {
                    DEFRATING -= 14;
                    // SS defence ignores the block value: DefenderRating 45 with Workrate,
                    // Teamwork, Influence and Stamina summing to 54 gives 10 + 40.5 = 50.5.
                    DEFENCE = FM.DefenderRating / 4.5 + (FM.Workrate + FM.Teamwork + FM.Influence + FM.Stamina) * 0.75;
                    BODY *= 1.02;
                    STAMINA *= 1.03;
                    ACCELERATION *= 0.97;
                    RESPONSE *= 0.98;
                    AGILITY *= 1.02;
                    DRIBLEACC *= 1.02;
                    DRIBLESPEED *= 1.02;
                    SHORTPASSSPD *= 1.025;
                    SHOTPOWER *= 1.03;
                    SHOTTECH *= 0.97;
                    SWERVE *= 0.99;
                    HEADER *= 0.98;
                    JUMP *= 0.97;
                    AGGRESSION -= 14;
                    AGGRESSION *= 1.163;

                    if (TEAMWORK >= 63) TEAMWORK *= 0.97;

                    // SS adds 38.5 to ITEM and averages it into ATTACK, after the striker and SS
                    // multipliers above.
                    ITEM += 38.5;
                    ATTACK = (ITEM + ATTACK) / 2;


                }

                // CF
                if (positionCombo.Text == "CF") {
                    // CF attack moves by the mean of AttackerTarget and AttackerFast divided by
                    // 15, minus 2. Ratings of 60 and 60 add 2, and a combined total under 60
                    // lowers attack.
                    ATTACK += (FM.AttackerTarget + FM.AttackerFast) / 30 - 2;
                    if (TEAMWORK >= 65) TEAMWORK *= 0.96;
                    ITEM += 40;
                    ATTACK = (ITEM + ATTACK) / 2;
                    // CF defence is rebuilt from work attributes: Workrate 14, Teamwork 13 and
                    // Stamina 15 give 8 + 35.7 = 43.7.
                    DEFENCE = 8 + (FM.Workrate + FM.Teamwork + FM.Stamina) * 0.85;

                }

                // special abilities
                if (positionCombo.Text == "GK") {
                    // Keepers can only get the two keeper specials. Every outfield test sits in
                    // the else branch.
                    if (FM.Anticipation + FM.Determination > 31 && FM.Positioning > 14) oneOnOneKeeper = true;
                    if (FM.Determination > 14.5) penaltySaver = true;
                }
                else {
                    // Thresholds ending in .5 mean that, for whole-number attributes, 16.5
                    // requires 17 or more.
                    if (FM.Dribbling > 16.5) dartingRun = true;
                    if (FM.FirstTouch + FM.Dribbling + FM.Technique + FM.Creativity > 70) trickster = true;
                    // Strikers need Anticipation plus Determination above 31 for poacher. Central
                    // midfielders need 33 or more, and other positions get it only through the
                    // work-rate test below.
                    if (FM.Anticipation + FM.Determination > 31) {
                        if (positionCombo.Text == "CF" || positionCombo.Text == "SS" || positionCombo.Text == "WF") {
                            poacher = true;
                        }
                        else if (positionCombo.Text == "AMF" || positionCombo.Text == "CMF" || positionCombo.Text == "DMF") {
                            if (FM.Anticipation + FM.Determination >= 33) poacher = true;
                        }
                    }
                    // A RESPONSE above 80 plus a work total of 62 or more gives marauding to
                    // midfield and wide defenders. Attackers instead get poacher, and only with a
                    // work total of 68 or more.
                    if (RESPONSE > 80 && FM.Workrate + FM.Bravery + FM.Concentration + FM.Determination >= 62) {
                        if (positionCombo.Text == "SMF" || positionCombo.Text == "CMF" || positionCombo.Text == "WB" || positionCombo.Text == "SB" || positionCombo.Text == "DMF") {
                            marauding = true;
                        }
                        else if (positionCombo.Text == "CF" || positionCombo.Text == "SS" || positionCombo.Text == "WF" || positionCombo.Text == "AMF") {
                            if (FM.Workrate + FM.Bravery + FM.Concentration + FM.Determination >= 68) poacher = true;
                        }
                    }
                    if (FM.Composure + FM.Concentration + FM.Creativity >= 51) classicTen = true;
                    if (FM.Passing > 16.5) passer = true;
                    if (FM.AttackerTarget > 75) targetMan = true;
                    if (FM.Finishing > 17.5) finisher = true;
                    // AttackerTarget 80 and AttackerFast 70 give 15, so Finishing 17 reaches 32
                    // and sets foxInBox.
                    if ((FM.AttackerTarget + FM.AttackerFast) / 10 + FM.Finishing >= 32) foxInBox = true;
                    if (FM.PenaltyTaking > 16.5) pkTaker = true;
                    if (FM.Crossing + FM.LongShots > 36) longRanger = true;
                    if (FM.Technique + FM.Finishing + FM.Creativity > 50) oneTouch = true;
                    if (FM.Technique + FM.Passing >= 33) outsideCurve = true;
                    if (FM.Marking > 16.5) manMarking = true;
                    if (FM.Tackling > 16.5) slideTackle = true;
                    if (FM.Teamwork + FM.Positioning >= 32) covering = true;
                    // A total of 49 or more makes defenders and DMF leaders. Any other outfield
                    // position gets positional instead.
                    if (FM.Teamwork + FM.Anticipation + FM.Positioning >= 49) {
                        if (positionCombo.Text == "CB" || positionCombo.Text == "SWP" || positionCombo.Text == "SB" || positionCombo.Text == "WB" || positionCombo.Text == "DMF") {
                            dfLeader = true;
                        }
                        else {
                            positional = true;
                        }
                    }
                    if (FM.LongThrows > 16.5) longThrow = true;
                }

                // TEAMWORK is rebuilt here for every position. Outfield players average a
                // 20%-weighted teamwork base with 40% of SHORTPASSACC: Teamwork 14 and
                // SHORTPASSACC 80 give (85 × 1.2 + 64) / 2 = 83.
                if (positionCombo.Text == "GK")
                    TEAMWORK = 50 + FM.Teamwork * 2.5;
                else
                    TEAMWORK = ((50 + FM.Teamwork * 2.5) * 1.2 + SHORTPASSACC * 0.8) / 2;


                // weak foot
                WEAKFOOTACC = 4;
                WEAKFOOTFREQ = 4;

                // Weak-foot accuracy is 0.4 of the weaker foot. A StrongerFoot of anything other
                // than "Right", including "Both", reads RightFoot, so LeftFoot 10 for a
                // right-footer gives 4.
                if (FM.StrongerFoot == "Right") {
                    WEAKFOOTACC = 0.4 * FM.LeftFoot;
                }
                else {
                    WEAKFOOTACC = 0.4 * FM.RightFoot;
                }

                if (positionCombo.Text == "GK") {
                    // Frequency scales accuracy by TECHNIQUE over 57 for keepers and over 90 for
                    // outfield players, so TECHNIQUE 90 with accuracy 4 gives 4.
                    WEAKFOOTFREQ = TECHNIQUE / 57 * WEAKFOOTACC;
                }
                else {
                    WEAKFOOTFREQ = TECHNIQUE / 90 * WEAKFOOTACC;
                }

                // Frequency is capped at 8 here, while accuracy gets its cap with the final
                // clamps. Both are floored at 1.
                if (WEAKFOOTFREQ > 8) WEAKFOOTFREQ = 8;
                if (WEAKFOOTACC < 1) WEAKFOOTACC = 1;
                if (WEAKFOOTFREQ < 1) WEAKFOOTFREQ = 1;

                // The combos show the unadjusted weak-foot values now and are overwritten with the
                // adjusted ones when the labels are filled.
                sortFieldCombo.Text = Convert.ToString(Math.Round(WEAKFOOTACC, 0));
                sortOrderCombo.Text = Convert.ToString(Math.Round(WEAKFOOTFREQ, 0));

                CONDITION = 4;
                if (ageCombo.Text != "") CONDITION = Convert.ToDouble(ageCombo.Text);


                // UPRAV ATRIBUTY PODLE PLATNYCH UPRAV
                if (Nastaveni._CFG_pouzijUpravyFMvypoctu) {
                    // When the setting is on, every ChangeFM entry whose pozice equals the chosen
                    // position applies in list order. Matching entries compound: two entries with
                    // attackProcent 110 turn 70 into 84.7 before their Plus terms. A Procent of
                    // 100 with a Plus of 0 leaves a rating unchanged.
                    for (int i = 0; i < editor.MainWindow._ListOfFMChanges.Count; i++) {
                        if (positionCombo.Text == editor.MainWindow._ListOfFMChanges[i].pozice) {
                            editor.ChangeFM cFM = editor.MainWindow._ListOfFMChanges[i];

                            ATTACK = ATTACK * cFM.attackProcent / 100 + cFM.attackPlus;
                            DEFENCE = DEFENCE * cFM.defenceProcent / 100 + cFM.defencePlus;
                            BODY = BODY * cFM.bodyProcent / 100 + cFM.bodyPlus;
                            STAMINA = STAMINA * cFM.staminaProcent / 100 + cFM.staminaPlus;
                            TOPSPEED = TOPSPEED * cFM.topspeedProcent / 100 + cFM.topspeedPlus;
                            ACCELERATION = ACCELERATION * cFM.accelerationProcent / 100 + cFM.accelerationPlus;
                            RESPONSE = RESPONSE * cFM.responseProcent / 100 + cFM.responsePlus;
                            AGILITY = AGILITY * cFM.agilityProcent / 100 + cFM.agilityPlus;
                            DRIBLEACC = DRIBLEACC * cFM.dribleaccProcent / 100 + cFM.dribleaccPlus;
                            DRIBLESPEED = DRIBLESPEED * cFM.driblespeedProcent / 100 + cFM.driblespeedPlus;
                            SHORTPASSACC = SHORTPASSACC * cFM.shortpassaccProcent / 100 + cFM.shortpassaccPlus;
                            SHORTPASSSPD = SHORTPASSSPD * cFM.shortpassspdProcent / 100 + cFM.shortpassspdPlus;
                            LONGPASSACC = LONGPASSACC * cFM.longpassaccProcent / 100 + cFM.longpassaccPlus;
                            LONGPASSSPEED = LONGPASSSPEED * cFM.longpassspeedProcent / 100 + cFM.longpassspeedPlus;
                            SHOTACC = SHOTACC * cFM.shotaccProcent / 100 + cFM.shotaccPlus;
                            SHOTPOWER = SHOTPOWER * cFM.shotpowerProcent / 100 + cFM.shotpowerPlus;
                            SHOTTECH = SHOTTECH * cFM.shottechProcent / 100 + cFM.shottechPlus;
                            FKACCU = FKACCU * cFM.fkaccProcent / 100 + cFM.fkaccPlus;
                            SWERVE = SWERVE * cFM.swerveProcent / 100 + cFM.swervePlus;
                            HEADER = HEADER * cFM.headerProcent / 100 + cFM.headerPlus;
                            JUMP = JUMP * cFM.jumpProcent / 100 + cFM.jumpPlus;
                            TECHNIQUE = TECHNIQUE * cFM.techniqueProcent / 100 + cFM.techniquePlus;
                            AGGRESSION = AGGRESSION * cFM.aggressionProcent / 100 + cFM.aggressionPlus;
                            MENTALITY = MENTALITY * cFM.mentalityProcent / 100 + cFM.mentalityPlus;
                            GKSKILL = GKSKILL * cFM.gkskillProcent / 100 + cFM.gkskillPlus;
                            TEAMWORK = TEAMWORK * cFM.teamworkProcent / 100 + cFM.teamworkPlus;
                            // Weak-foot values and CONDITION are rounded to whole numbers after
                            // their change, unlike the other ratings.
                            WEAKFOOTACC = Convert.ToInt32(Math.Round(WEAKFOOTACC * cFM.weakfootaccProcent / 100 + cFM.weakfootaccPlus, 0));
                            WEAKFOOTFREQ = Convert.ToInt32(Math.Round(WEAKFOOTFREQ * cFM.weakfootfreqProcent / 100 + cFM.weakfootfreqPlus, 0));
                            CONDITION = Convert.ToInt32(Math.Round(CONDITION = CONDITION * cFM.conditionProcent / 100 + cFM.conditionPlus, 0));
                        }

                    }
                }


                // Ratings are held to 1–99 only here, after every adjustment. Intermediate values
                // outside that range still fed the averages and multipliers above.
                if (ATTACK > 99) ATTACK = 99;
                if (DEFENCE > 99) DEFENCE = 99;
                if (BODY > 99) BODY = 99;
                if (STAMINA > 99) STAMINA = 99;
                if (TOPSPEED > 99) TOPSPEED = 99;
                if (ACCELERATION > 99) ACCELERATION = 99;
                if (RESPONSE > 99) RESPONSE = 99;
                if (AGILITY > 99) AGILITY = 99;
                if (DRIBLEACC > 99) DRIBLEACC = 99;
                if (DRIBLESPEED > 99) DRIBLESPEED = 99;
                if (SHORTPASSACC > 99) SHORTPASSACC = 99;
                if (SHORTPASSSPD > 99) SHORTPASSSPD = 99;
                if (LONGPASSACC > 99) LONGPASSACC = 99;
                if (LONGPASSSPEED > 99) LONGPASSSPEED = 99;
                if (SHOTACC > 99) SHOTACC = 99;
                if (SHOTPOWER > 99) SHOTPOWER = 99;
                if (SHOTTECH > 99) SHOTTECH = 99;
                if (FKACCU > 99) FKACCU = 99;
                if (SWERVE > 99) SWERVE = 99;
                if (HEADER > 99) HEADER = 99;
                if (JUMP > 99) JUMP = 99;
                if (TECHNIQUE > 99) TECHNIQUE = 99;
                if (AGGRESSION > 99) AGGRESSION = 99;
                if (MENTALITY > 99) MENTALITY = 99;
                if (GKSKILL > 99) GKSKILL = 99;
                if (TEAMWORK > 99) TEAMWORK = 99;

                if (ATTACK < 1) ATTACK = 1;
                if (DEFENCE < 1) DEFENCE = 1;
                if (BODY < 1) BODY = 1;
                if (STAMINA < 1) STAMINA = 1;
                if (TOPSPEED < 1) TOPSPEED = 1;
                if (ACCELERATION < 1) ACCELERATION = 1;
                if (RESPONSE < 1) RESPONSE = 1;
                if (AGILITY < 1) AGILITY = 1;
                if (DRIBLEACC < 1) DRIBLEACC = 1;
                if (DRIBLESPEED < 1) DRIBLESPEED = 1;
                if (SHORTPASSACC < 1) SHORTPASSACC = 1;
                if (SHORTPASSSPD < 1) SHORTPASSSPD = 1;
                if (LONGPASSACC < 1) LONGPASSACC = 1;
                if (LONGPASSSPEED < 1) LONGPASSSPEED = 1;
                if (SHOTACC < 1) SHOTACC = 1;
                if (SHOTPOWER < 1) SHOTPOWER = 1;
                if (SHOTTECH < 1) SHOTTECH = 1;
                if (FKACCU < 1) FKACCU = 1;
                if (SWERVE < 1) SWERVE = 1;
                if (HEADER < 1) HEADER = 1;
                if (JUMP < 1) JUMP = 1;
                if (TECHNIQUE < 1) TECHNIQUE = 1;
                if (AGGRESSION < 1) AGGRESSION = 1;
                if (MENTALITY < 1) MENTALITY = 1;
                if (GKSKILL < 1) GKSKILL = 1;
                if (TEAMWORK < 1) TEAMWORK = 1;

                // The weak-foot values and CONDITION share a 1–8 range.
                if (WEAKFOOTACC < 1) WEAKFOOTACC = 1;
                if (WEAKFOOTACC > 8) WEAKFOOTACC = 8;
                if (WEAKFOOTFREQ < 1) WEAKFOOTFREQ = 1;
                if (WEAKFOOTFREQ > 8) WEAKFOOTFREQ = 8;
                if (CONDITION < 1) CONDITION = 1;
                if (CONDITION > 8) CONDITION = 8;




                // zpatky 
                if (a == applySortButton) {
                    // Puts the saved record height and weight back into FM, so the typed values
                    // affect only this calculation.
                    try {
                        FM.Height = (int)preVychoziVyska;
                        FM.Weight = (int)preVychoziVaha;
                    }
                    catch { }
                }


                // nastaveni hodnot
                try {
                    // Label numbers run backwards through the ratings, from 26 for ATTACK down to
                    // 1 for TEAMWORK. Each value is rounded to a whole number for display.
                    PositionRatingLabel26.Text = Convert.ToString(Math.Round(ATTACK, 0));
                    PositionRatingLabel25.Text = Convert.ToString(Math.Round(DEFENCE, 0));
                    PositionRatingLabel24.Text = Convert.ToString(Math.Round(BODY, 0));
                    PositionRatingLabel23.Text = Convert.ToString(Math.Round(STAMINA, 0));
                    PositionRatingLabel22.Text = Convert.ToString(Math.Round(TOPSPEED, 0));
                    PositionRatingLabel21.Text = Convert.ToString(Math.Round(ACCELERATION, 0));
                    PositionRatingLabel20.Text = Convert.ToString(Math.Round(RESPONSE, 0));
                    PositionRatingLabel19.Text = Convert.ToString(Math.Round(AGILITY, 0));
                    PositionRatingLabel18.Text = Convert.ToString(Math.Round(DRIBLEACC, 0));
                    PositionRatingLabel17.Text = Convert.ToString(Math.Round(DRIBLESPEED, 0));
                    PositionRatingLabel16.Text = Convert.ToString(Math.Round(SHORTPASSACC, 0));
                    PositionRatingLabel15.Text = Convert.ToString(Math.Round(SHORTPASSSPD, 0));
                    PositionRatingLabel14.Text = Convert.ToString(Math.Round(LONGPASSACC, 0));
                    PositionRatingLabel13.Text = Convert.ToString(Math.Round(LONGPASSSPEED, 0));
                    PositionRatingLabel12.Text = Convert.ToString(Math.Round(SHOTACC, 0));
                    PositionRatingLabel11.Text = Convert.ToString(Math.Round(SHOTPOWER, 0));
                    PositionRatingLabel10.Text = Convert.ToString(Math.Round(SHOTTECH, 0));
                    PositionRatingLabel9.Text = Convert.ToString(Math.Round(FKACCU, 0));
                    PositionRatingLabel8.Text = Convert.ToString(Math.Round(SWERVE, 0));
                    PositionRatingLabel7.Text = Convert.ToString(Math.Round(HEADER, 0));
                    PositionRatingLabel6.Text = Convert.ToString(Math.Round(JUMP, 0));
                    PositionRatingLabel5.Text = Convert.ToString(Math.Round(TECHNIQUE, 0));
                    PositionRatingLabel4.Text = Convert.ToString(Math.Round(AGGRESSION, 0));
                    PositionRatingLabel3.Text = Convert.ToString(Math.Round(MENTALITY, 0));
                    PositionRatingLabel2.Text = Convert.ToString(Math.Round(GKSKILL, 0));
                    PositionRatingLabel1.Text = Convert.ToString(Math.Round(TEAMWORK, 0));
                    sortFieldCombo.Text = Convert.ToString(Math.Round(WEAKFOOTACC, 0));
                    sortOrderCombo.Text = Convert.ToString(Math.Round(WEAKFOOTFREQ, 0));

                    // Runs after every rating label holds its new text.
                    ColorRatingLabels();

                    StringBuilder vypis = new StringBuilder();

                    // Copies the special-ability results into the flags, sometimes one result into
                    // two flags. For example, classicTen feeds both Classic No.10 and Pinpoint
                    // Pass, and trickster feeds Trickster and Incisive Run.
                    attributeFilter11 = marauding;
                    attributeFilter12 = passer;
                    attributeFilter13 = finisher;
                    attributeFilter14 = pkTaker;
                    attributeFilter15 = oneTouch;
                    attributeFilter16 = outsideCurve;
                    attributeFilter17 = manMarking;
                    attributeFilter18 = slideTackle;
                    attributeFilter19 = covering;
                    attributeFilter20 = dfLeader;
                    attributeFilter21 = penaltySaver;
                    attributeFilter22 = oneOnOneKeeper;
                    attributeFilter23 = longThrow;
                    attributeFilter34 = classicTen;
                    attributeFilter36 = trickster;
                    attributeFilter37 = dartingRun;
                    // Mazing Run needs both trickster and dartingRun.
                    if (trickster) {
                        if (dartingRun) {
                            attributeFilter38 = true;
                        }
                    }
                    attributeFilter39 = classicTen;
                    // Box to Box needs STAMINA above 87, MENTALITY plus TEAMWORK above 167.5 and
                    // CONDITION above 6, and is never given to CF. The values tested are the
                    // clamped, adjusted ones.
                    if (STAMINA > 87 && MENTALITY + TEAMWORK > 167.5 && CONDITION > 6 && positionCombo.Text != "CF") {
                        attributeFilter41 = true;
                    }
                    attributeFilter43 = trickster;
                    attributeFilter44 = longRanger;
                    // Goal Poacher needs poacher, positional and targetMan together.
                    if (poacher) {
                        if (positional) {
                            if (targetMan) {
                                attributeFilter46 = true;
                            }
                        }
                    }
                    if (foxInBox) {
                        attributeFilter52 = true;
                    }

                    // Each true flag appends one line to the list, so no specials leaves
                    // clubInfoLabel empty.
                    if (attributeFilter11) vypis.AppendLine("S01 Marauding");
                    if (attributeFilter12) vypis.AppendLine("S02 Passer");
                    if (attributeFilter13) vypis.AppendLine("S03 1-on-1 Finish");
                    if (attributeFilter14) vypis.AppendLine("S04 PKTaker");
                    if (attributeFilter15) vypis.AppendLine("S05 1-touch Play");
                    if (attributeFilter16) vypis.AppendLine("S06 Outside curve");
                    if (attributeFilter17) vypis.AppendLine("S07 Man Marking");
                    if (attributeFilter18) vypis.AppendLine("S08 Slide Tackle");
                    if (attributeFilter19) vypis.AppendLine("S09 Covering");
                    if (attributeFilter20) vypis.AppendLine("S10 DF Leader");
                    if (attributeFilter21) vypis.AppendLine("S11 Penalty Saver");
                    if (attributeFilter22) vypis.AppendLine("S12 1-on-1 Keeper");
                    if (attributeFilter23) vypis.AppendLine("S13 Long Throw");
                    if (attributeFilter24) vypis.AppendLine("S14 Speed Merchant");
                    if (attributeFilter25) vypis.AppendLine("S15 Shoulder Feint Skills");
                    if (attributeFilter26) vypis.AppendLine("S16 Roulette Skills");
                    if (attributeFilter27) vypis.AppendLine("S17 Flip Flap Skills");
                    if (attributeFilter28) vypis.AppendLine("S18 Turning Skills");
                    if (attributeFilter29) vypis.AppendLine("S19 Scissors Skills");
                    if (attributeFilter30) vypis.AppendLine("S20 Flicking Skills");
                    if (attributeFilter33) vypis.AppendLine("S21 Step On Skills");
                    if (attributeFilter32) vypis.AppendLine("S22 Side Stepping Skills");
                    if (attributeFilter31) vypis.AppendLine("S23 Super-Sub");
                    if (attributeFilter34) vypis.AppendLine("P01 Classic No.10");
                    if (attributeFilter35) vypis.AppendLine("P02 Anchor Man");
                    if (attributeFilter36) vypis.AppendLine("P03 Trickster");
                    if (attributeFilter37) vypis.AppendLine("P04 Darting Run");
                    if (attributeFilter38) vypis.AppendLine("P05 Mazing Run");
                    if (attributeFilter39) vypis.AppendLine("P06 Pinpoint Pass");
                    if (attributeFilter40) vypis.AppendLine("P07 Early Cross");
                    if (attributeFilter41) vypis.AppendLine("P08 Box to Box");
                    if (attributeFilter42) vypis.AppendLine("P09 Cut Back Pass");
                    if (attributeFilter43) vypis.AppendLine("P10 Incisive Run");
                    if (attributeFilter44) vypis.AppendLine("P11 Long Ranger");
                    if (attributeFilter45) vypis.AppendLine("P12 Enforcer");
                    if (attributeFilter46) vypis.AppendLine("P13 Goal Poacher");
                    if (attributeFilter47) vypis.AppendLine("P14 Dummy Runner");
                    if (attributeFilter48) vypis.AppendLine("P15 Free Roaming");
                    if (attributeFilter49) vypis.AppendLine("P16 Extra Attacker");
                    if (attributeFilter50) vypis.AppendLine("P17 Chasing Back");
                    if (attributeFilter51) vypis.AppendLine("P18 Talisman");
                    if (attributeFilter52) vypis.AppendLine("P19 Fox in the Box");

                    clubInfoLabel.Text = vypis.ToString();

                } // try nastaveni hodnot
                catch (Exception err) {
                    // A failure while filling the labels shows its message. Labels already
                    // assigned before the failure keep their new text.
                    System.Windows.Forms.MessageBox.Show(err.Message);
                }

            } // if (MatchList.FocusedItem != null) 
        } // end RefreshPlayerView
    }
}
