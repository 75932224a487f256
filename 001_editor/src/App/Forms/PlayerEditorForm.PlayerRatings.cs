/*
 * Recomputes and shows a set of derived ratings for the player focused in the list. The ratings
 * are built from the player's stored attributes, position ratings, height, weight, age and foot
 * data. A list selection first refills the name, shirt name, body, nationality, side, foot,
 * position-tick and condition controls and picks a main position. A submit click instead puts the
 * typed height and weight on the player for one pass and restores them at the end. The text of
 * positionBox then selects one formula block; shared body-size, outfield and per-position
 * adjustments, team overrides from configuration and a 1..99 clamp follow, and the results go to
 * the rating labels, two weak-foot labels, a specials list and the has-prefixed flag fields on the
 * form.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Configuration;
using System.Windows.Forms;

using Configuration;

using System.Drawing;
using System.Text;

namespace App.Forms
{
	partial class PlayerEditorForm : System.Windows.Forms.Form
    {
		#region Gomb klikk -> minden szamolo fgv
        /// <summary>
        /// Shared handler that compares sender by reference. From submitButton, typed body values
        /// are tried for one pass. From PlayerList, the descriptive controls are refilled and a
        /// main position is chosen before the math. Any other sender skips both branches and
        /// recalculates from whatever positionBox and conditionBox already hold.
        /// </summary>
        private void RefreshPlayerRatings(object sender, EventArgs e)
        {
            // The has-prefixed flags are form fields that outlive this call, so every one is
            // cleared first. Without this, specials earned by the previously shown player would
            // reappear in the list built at the end. The chained assignment leaves cleared equal
            // to false, and the next statement copies that into the remaining flags.
            var cleared = hasSpeedMerchant = hasMazingRun = hasPinpointPass = hasEarlyCross = hasBoxToBox = hasCutBackPass = hasIncisiveRun = hasLongRanger = hasEnforcer = hasGoalPoacher = hasDummyRun = hasFreeRoaming = hasExtraAttacker = hasChasingBack = hasTalisman = hasFoxInTheBox = false;
            hasReaction = hasPasser = hasOneOnOneFinish = hasPenaltyTaker = hasOneTouchPlay = hasOutsideCurve = hasManMarking = hasSlideTackle = hasCovering = hasDefenceLeader = hasPenaltySaver = hasOneOnOneKeeper = hasLongThrow = hasQuickTurn = hasMarseilleRoulette = hasOneFootedRoulette = hasElastico = hasCrossOverTurn = hasQuickSideDribble = hasScooping = hasSuperSub = hasOverlappingRun = hasDeepCover = hasClassicNo10 = hasAnchorMan = hasTrickster = cleared;
            // With no focused row nothing else runs: the flags are already cleared, but labels and
            // boxes keep the previous player's values.
            if (PlayerList.FocusedItem != null)
            {
                // The focused row's second column holds the index into
                // Configuration.Appearance.Players. Non-numeric text there makes Convert.ToInt32
                // throw, and no handler in this method covers this statement.
                var player = Configuration.Appearance.Players[Convert.ToInt32(PlayerList.FocusedItem.SubItems[1].Text)];
                // The stored height and weight are saved here so the submit path can write them
                // back after the preview calculation, leaving the player record as it was.
                var originalHeight = player.Height;
                var originalWeight = player.Weight;
                // Only the submit button writes the typed body values into the player, so the
                // body-size formulas below see them for this pass only.
                if (ReferenceEquals(sender, submitButton))
                {
                    try
                    {
                        // Convert.ToInt32 throws on empty or non-numeric text and the empty catch
                        // swallows it. A bad height leaves both values unchanged. A bad weight
                        // leaves the new height in place with the old weight, and that mix is what
                        // the calculation uses until the restore.
                        player.Height = Convert.ToInt32(lengthBox.Text);
                        player.Weight = Convert.ToInt32(widthBox.Text);
                    }
                    catch { }
                }
                // This branch writes positionBox, and positionBox.Text decides which formula block
                // runs below. A list selection therefore picks the position first and then rates
                // the player for it.
                if (ReferenceEquals(sender, PlayerList))
                {
                    // The first statement assigns and the following ones append, so the dump
                    // restarts with each selection instead of growing across players.
                    statsBox.Text = " === FM 2009 stats ===";
                    statsBox.Text += "\n --- attributes ---\n";
                    statsBox.Text += "  acceleration\t" + player.Acceleration + "\n  aggression\t" + player.Aggression + "\n  agility\t\t" + player.Agility + "\n  anticipation\t" + player.Anticipation + "\n  balance\t\t" + player.Balance + "\n  bravery\t\t" + player.Bravery + "\n  composure\t" + player.Composure + "\n  concentration\t" + player.Concentration + "\n  corners\t\t" + player.Corners + "\n  creativity\t" + player.Creativity + "\n  crossing\t\t" + player.Crossing + "\n  current ability\t" + player.CurrentAbility + "\n  decisions\t" + player.Decisions + "\n  determination\t" + player.Determination + "\n  dribbling\t\t" + player.Dribbling + "\n  finishing\t\t" + player.Finishing + "\n  first touch\t" + player.FirstTouch + "\n  flair\t\t" + player.Flair + "\n  free kicks\t" + player.FreeKicks + "\n  heading\t\t" + player.Heading + "\n  influence\t" + player.Influence + "\n  jumping\t\t" + player.Jumping + "\n  long shoots\t" + player.LongShots + "\n  long throws\t" + player.LongThrows + "\n  marking\t\t" + player.Marking + "\n  natural fitness\t" + player.NaturalFitness + "\n  off the ball\t" + player.OffTheBall + "\n  pace\t\t" + player.Pace + "\n  passing\t\t" + player.Passing + "\n  penalty tackling\t" + player.PenaltyTaking + "\n  positioning\t" + player.Positioning + "\n  stamina\t\t" + player.Stamina + "\n  strength\t\t" + player.Strength + "\n  tackling\t\t" + player.Tackling + "\n  teamwork\t" + player.Teamwork + "\n  technique\t" + player.Technique + "\n  work rate\t" + player.WorkRate;
                    statsBox.Text += "\n --- positions ---\n";
                    // Each of these position ratings is also compared with the tick threshold
                    // further down and passed to BuildWinningLabel, which uses a different order.
                    statsBox.Text += "  GK\t\t" + player.PositionGK + "\n  SW\t\t" + player.PositionSW + "\n  DR\t\t" + player.PositionDR + "\n  DC\t\t" + player.PositionDC + "\n  DL\t\t" + player.PositionDL + "\n  WBR\t\t" + player.PositionWBR + "\n  WBL\t\t" + player.PositionWBL + "\n  DM\t\t" + player.PositionDM + "\n  MR\t\t" + player.PositionMR + "\n  MC\t\t" + player.PositionMC + "\n  ML\t\t" + player.PositionML + "\n  AMR\t\t" + player.PositionAMR + "\n  AMC\t\t" + player.PositionAMC + "\n  AML\t\t" + player.PositionAML + "\n  ST\t\t" + player.PositionST;
                    statsBox.Text += "\n --- ratings ---\n";
                    // The four stored ratings are shown with a percent sign. Further down,
                    // RatingDc feeds defenceBase, RatingGk drives the goalkeeper formulas, and
                    // RatingTs and RatingFs feed striker speed, attack and several specials tests.
                    statsBox.Text += "  dc\t" + player.RatingDc + " %\n  fs\t" + player.RatingFs + " %\n  gk\t" + player.RatingGk + " %\n  ts\t" + player.RatingTs + " %\n ==================";
                    // The name is split on commas with empty pieces dropped, so for "Lastname,
                    // Firstname" part 0 is the surname and part 1 is " Firstname" with its leading
                    // space. A name with no comma gives a single part, and part 0 needs at least
                    // one non-comma character to exist.
                    var nameParts = player.Name.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Only the text before the first slash is used to pick the nationality below;
                    // part 0 needs a non-empty nationality string.
                    var nationalityParts = player.Nationality.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
                    // The surname is kept before the formatting below overwrites part 0, because
                    // the shirt name is always built from the plain surname.
                    var lastName = nameParts[0];
                    // Display-name formatting happens only when one of the five format radio
                    // buttons is checked; otherwise part 0 stays as the raw surname.
                    if (initialLastButton.Checked || firstLastButton.Checked || lastInitialButton.Checked || firstUpperLastButton.Checked || upperLastFirstButton.Checked)
                    {
                        // The given-name formats need both parts. For "Lastname, Firstname" the
                        // branches give "Firstname Lastname", "F. Lastname", "Lastname F.",
                        // "LASTNAME Firstname" or "Firstname LASTNAME".
                        if (nameParts.Length >= 2)
                        {
                            if (firstLastButton.Checked)
                            {
                                // The given name is trimmed because the comma split leaves the
                                // space that followed the comma.
                                nameParts[0] = nameParts[1].TrimStart() + " " + nameParts[0];
                            }
                            else if (initialLastButton.Checked)
                            {
                                var firstName = nameParts[1].TrimStart();
                                // Only the first character of the trimmed given name is kept,
                                // upper-cased, so "Lastname, firstname" becomes "F. Lastname".
                                nameParts[0] = char.ToUpper(firstName[0]) + ". " + nameParts[0];
                            }
                            else if (lastInitialButton.Checked)
                            {
                                var firstName = nameParts[1].TrimStart();
                                // This is the mirror of the initial-first form: "Lastname,
                                // Firstname" becomes "Lastname F.".
                                nameParts[0] = nameParts[0] + " " + char.ToUpper(firstName[0]) + ".";
                            }
                            else if (upperLastFirstButton.Checked)
                            {
                                // Only the surname is upper-cased; the given name keeps its stored
                                // casing.
                                nameParts[0] = nameParts[0].ToUpper() + " " + nameParts[1].TrimStart();
                            }
                            else if (firstUpperLastButton.Checked)
                            {
                                // Here the given name comes first and only the surname is
                                // upper-cased.
                                nameParts[0] = nameParts[1].TrimStart() + " " + nameParts[0].ToUpper();
                            }
                            else
                            {
                                nameParts[0] = nameParts[0] + " " + nameParts[1].TrimStart();
                            }
                        }
                        else if (firstUpperLastButton.Checked || upperLastFirstButton.Checked)
                        {
                            // A single-part name has nothing to combine, so only the two
                            // upper-case options change it; the other formats leave the surname
                            // untouched.
                            nameParts[0] = nameParts[0].ToUpper();
                        }
                    }
                    // The playerNames application setting controls the final casing of the display
                    // name. A missing key reads as null, matches none of the three values and
                    // falls to the unchanged branch.
                    if (ConfigurationManager.AppSettings["playerNames"] == "FirstUp")
                    {
                        // The text is lower-cased first. Each run of word characters is then
                        // passed to Configuration.Appearance.CapitalizeWord as the match
                        // evaluator, and its return value replaces that run.
                        nameBox.Text = Regex.Replace(nameParts[0].ToLower(), @"\w+", Configuration.Appearance.CapitalizeWord);
                    }
                    else if (ConfigurationManager.AppSettings["playerNames"] == "ToUpper")
                    {
                        nameBox.Text = nameParts[0].ToUpper();
                    }
                    else if (ConfigurationManager.AppSettings["playerNames"] == "ToLower")
                    {
                        nameBox.Text = nameParts[0].ToLower();
                    }
                    else
                    {
                        // Any value other than FirstUp, ToUpper or ToLower shows the formatted
                        // name exactly as built above.
                        nameBox.Text = nameParts[0];
                    }
                    // The plain surname is put back, so the shirt name never includes the given
                    // name, an initial or the display casing.
                    nameParts[0] = lastName;
                    // The shirt name is the upper-cased surname passed through StripAccents; the
                    // replacements below then handle characters still left.
                    shirtNameBox.Text = Configuration.Appearance.StripAccents(nameParts[0].ToUpper());
                    if (shirtNameBox.Text.Contains("'"))
                    {
                        // Apostrophes are removed entirely, so a surname written with one yields a
                        // single joined word on the shirt.
                        shirtNameBox.Text = shirtNameBox.Text.Replace("'", "").ToUpper();
                    }
                    if (shirtNameBox.Text.Contains("?"))
                    {
                        // Each question mark is replaced by the two letters AE.
                        shirtNameBox.Text = shirtNameBox.Text.Replace("?", "AE").ToUpper();
                    }
                    // Upper-casing in .NET leaves ß unchanged, so it is expanded to SS explicitly.
                    if (shirtNameBox.Text.Contains("ß"))
                    {
                        shirtNameBox.Text = shirtNameBox.Text.Replace("ß", "SS").ToUpper();
                    }
                    // The depth, length and width boxes receive age, height and weight. The submit
                    // path later reads height and weight back from the same length and width
                    // boxes.
                    depthBox.Text = player.Age.ToString();
                    lengthBox.Text = player.Height.ToString();
                    widthBox.Text = player.Weight.ToString();
                    // Assigning a ComboBox SelectedItem that is not among its items leaves the
                    // selection unchanged. Setting the default first therefore makes an unknown
                    // nationality show "Free Nationality" instead of the previous player's
                    // country.
                    nationalityBox.SelectedItem = "Free Nationality";
                    nationalityBox.SelectedItem = nationalityParts[0].Trim();
                    // The same default-then-override pattern keeps "N/A" when PreferredSide
                    // matches none of the letters below.
                    sideBox.SelectedItem= "N/A";
                    // "RL" is tested first because that string also contains R and L and would
                    // otherwise be reported as one side.
                    if (player.PreferredSide.Contains("RL"))
                    {
                        sideBox.SelectedItem = "Both";
                    }
                    else if (player.PreferredSide.Contains("R"))
                    {
                        sideBox.SelectedItem = "Right";
                    }
                    else if (player.PreferredSide.Contains("L"))
                    {
                        sideBox.SelectedItem = "Left";
                    }
                    // A two-footed player is shown as right-footed; any other stored value is
                    // copied into the box as is.
                    if (player.PreferredFoot == "Both")
                    {
                        footBox.Text = "Right";
                    }
                    else
                    {
                        footBox.Text = player.PreferredFoot;
                    }
                    // A position counts as playable when its rating exceeds 9, so a rating of 10
                    // ticks the box and 9 does not.
                    var positionThreshold = 9;
                    // All twelve boxes are cleared first so ticks from the previous player do not
                    // survive. SecondStriker has no rating of its own and is only ticked by the
                    // rule further down.
                    Goalkeeper.Checked = AttackingMidfielder.Checked = CentreBack.Checked = CentreForward.Checked = CentralMidfielder.Checked = DefensiveMidfielder.Checked = SideBack.Checked = SideMidfielder.Checked = SecondStriker.Checked = Sweeper.Checked = WingBack.Checked = WingForward.Checked = false;
                    if (player.PositionGK > positionThreshold)
                    {
                        Goalkeeper.Checked = true;
                    }
                    if (player.PositionSW > positionThreshold)
                    {
                        Sweeper.Checked = true;
                    }
                    if (player.PositionDC > positionThreshold)
                    {
                        CentreBack.Checked = true;
                    }
                    // Left and right ratings share one box, so either side above the threshold is
                    // enough.
                    if (player.PositionDL > positionThreshold || player.PositionDR > positionThreshold)
                    {
                        SideBack.Checked = true;
                    }
                    if (player.PositionWBL > positionThreshold || player.PositionWBR > positionThreshold)
                    {
                        WingBack.Checked = true;
                    }
                    if (player.PositionDM > positionThreshold)
                    {
                        DefensiveMidfielder.Checked = true;
                    }
                    if (player.PositionMC > positionThreshold)
                    {
                        CentralMidfielder.Checked = true;
                    }
                    if (player.PositionMR > positionThreshold || player.PositionML > positionThreshold)
                    {
                        SideMidfielder.Checked = true;
                    }
                    if (player.PositionAMC > positionThreshold)
                    {
                        AttackingMidfielder.Checked = true;
                    }
                    if (player.PositionAML > positionThreshold || player.PositionAMR > positionThreshold)
                    {
                        WingForward.Checked = true;
                    }
                    if (player.PositionST > positionThreshold)
                    {
                        CentreForward.Checked = true;
                    }
                    // BuildWinningLabel receives the fifteen position ratings in this order; its
                    // result is treated as comma-separated position codes matching positionBox
                    // items.
                    var winningLabel = BuildWinningLabel(player.PositionGK, player.PositionSW, player.PositionDC, player.PositionDR, player.PositionDL, player.PositionWBR, player.PositionWBL, player.PositionDM, player.PositionMC, player.PositionMR, player.PositionML, player.PositionAMC, player.PositionAMR, player.PositionAML, player.PositionST);
                    var candidatePositions = winningLabel.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                    // Exactly one candidate is selected directly, and the green panel marks a
                    // single clear result.
                    if (candidatePositions.Length < 2 && candidatePositions.Length > 0)
                    {
                        positionBox.SelectedItem = candidatePositions[0];
                        resultsPanel.BackColor = Color.Green;
                    }
                    else
                    {
                        // With several candidates one is chosen at random, so repeated selections
                        // of the same player can give different main positions. The red panel
                        // marks that the choice was not unique.
                        Random random = new Random();
                        var chosenPosition = (candidatePositions[random.Next(candidatePositions.Length)]);
                        positionBox.SelectedItem = chosenPosition;
                        resultsPanel.BackColor = Color.Red;
                    }
                    // The condition index comes from NaturalFitness, truncated by the cast.
                    // NaturalFitness 12 gives 1 + 4.8 = 5.8, truncated to 5; NaturalFitness 15
                    // gives 7; 20 gives 9, which the cap below lowers to 8.
                    var conditionIndex = (int)(1 + player.NaturalFitness * 0.4);
                    if (conditionIndex > 8)
                    {
                        conditionIndex = 8;
                    }
                    // The index is 1-based here and SelectedIndex is 0-based; conditionBox.Text is
                    // read back later as the condition value.
                    conditionBox.SelectedIndex = conditionIndex - 1;
                    // When a player is ticked for a wide or attacking-midfield role and also for
                    // centre forward, the second-striker box is ticked. The remaining secondary
                    // ticks are then pruned depending on whether CF became the main position.
                    if (AttackingMidfielder.Checked || SideMidfielder.Checked || WingForward.Checked)
                    {
                        if (CentreForward.Checked)
                        {
                            SecondStriker.Checked = true;
                            // When the main position is not CF, secondary ticks backed by a rating
                            // below 15 are removed, except for the one matching the chosen main
                            // position.
                            if (positionBox.Text != "CF")
                            {
                                // A centre-forward tick resting on a striker rating of 10 to 14 is
                                // dropped here.
                                if (player.PositionST < 15)
                                {
                                    CentreForward.Checked = false;
                                }
                                // The centre-midfield tick survives either on an MC rating of at
                                // least 15 or because CMF is the main position.
                                if (player.PositionMC < 15 && positionBox.Text != "CMF")
                                {
                                    CentralMidfielder.Checked = false;
                                }
                                // The wing-forward tick is kept if either attacking-midfield side
                                // reaches 15 or WF is the main position.
                                if (player.PositionAML < 15 && player.PositionAMR < 15 && positionBox.Text != "WF")
                                {
                                    WingForward.Checked = false;
                                }
                            }
                            else if (positionBox.Text == "CF")
                            {
                                if (AttackingMidfielder.Checked || SideMidfielder.Checked || WingForward.Checked)
                                {
                                    // A centre forward with any attacking-midfield rating above 12
                                    // is moved to SS. Every later check in this block, and all the
                                    // formulas below, then see "SS" as the main position.
                                    if ((player.PositionAMC > 12 || player.PositionAML > 12 || player.PositionAMR > 12))
                                    {
                                        positionBox.SelectedItem = "SS";
                                    }
                                    // The attacking-midfield tick is dropped when AMC is below 15,
                                    // unless AMF is the main position.
                                    if (player.PositionAMC < 15 && positionBox.Text != "AMF")
                                    {
                                        AttackingMidfielder.Checked = false;
                                    }
                                    if (player.PositionAML < 15 || player.PositionAMR < 15 && positionBox.Text != "SMF")
                                    {
                                        SideMidfielder.Checked = false;
                                    }
                                    // The centre-midfield tick is pruned the same way as in the
                                    // non-CF branch.
                                    if (player.PositionMC < 15 && positionBox.Text != "CMF")
                                    {
                                        CentralMidfielder.Checked = false;
                                    }
                                }
                            }
                        }
                    }
                }
                // All derived stats start at zero. The matching position block overwrites most of
                // them; a stat no block sets for the current position keeps zero until a shared
                // step sets it or the final clamp raises it to 1.
                double zero = 0, teamwork = zero, mentality = zero, aggression = zero, technique = zero, jump = zero, heading = zero, swerve = zero, freeKickAccuracy = zero, shotTechnique = zero, shotPower = zero, shotAccuracy = zero, longPassSpeed = zero, longPassAccuracy = zero, shortPassSpeed = zero, shortPassAccuracy = zero, dribbleSpeed = zero, dribbleAccuracy = zero, agility = zero, response = zero, acceleration = zero, topSpeed = zero, stamina = zero, balance = zero, defenceBase = zero, defence = zero, attack = zero;
                // These local skill flags are decided near the end and copied into the form's
                // has-prefixed fields only inside the final try block.
                bool none = false, longThrow = none, oneOnOneKeeper = none, penaltySaver = none, defenceLeader = none, covering = none, slideTackle = none, manMarking = none, outsideCurve = none, oneTouchPlay = none, penaltyTaker = none, longRanger = none, poacherAwareness = none, foxInTheBox = none, oneOnOneFinish = none, poacherFinishing = none, passer = none, vision = none, reaction = none, poacherMovement = none, technicalFlair = none, speedyDribbler = none;
                // Only the goalkeeper block derives this from RatingGk; every outfield block sets
                // it back to 50.
                double goalkeeperSkills = 50;
                // This scratch value is reassigned before each tier check, so every threshold
                // compares against the group averaged most recently.
                double groupAverage = 0;
                // The mean of thirty-two attributes drives the general bonus in every block,
                // usually at 13 (14 for DMF and CMF), and later the heading, acceleration and
                // technique steps. A sum of 416 gives 13 and qualifies for that bonus.
                double averageAttribute = (player.Crossing + player.FirstTouch + player.Dribbling + player.Finishing + player.Marking + player.Passing + player.Tackling + player.Technique + player.Heading + player.LongShots + player.Composure + player.Aggression + player.Anticipation + player.OffTheBall + player.Teamwork + player.Concentration + player.Bravery + player.Creativity + player.Decisions + player.Determination + player.Influence + player.Positioning + player.WorkRate + player.Flair + player.Acceleration + player.Agility + player.Stamina + player.Balance + player.Strength + player.NaturalFitness + player.Jumping + player.Pace) / 32;
                // GK
                if (positionBox.Text == "GK")
                {
                    // The bonus tier here averages FirstTouch, Finishing and OffTheBall, while the
                    // base on the next line weighs Creativity, Positioning and WorkRate.
                    groupAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3;
                    // Creativity 10, Positioning 15 and WorkRate 10 give 15 + 4 + 6 + 4 = 29
                    // before bonuses.
                    attack = 15 + player.Creativity * 0.4 + player.Positioning * 0.4 + player.WorkRate * 0.4;
                    if (groupAverage >= 13)
                    {
                        attack += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        attack += 2;
                    }
                    // A goalkeeper rating of 75 or more adds five attack points, the largest
                    // single bonus in this block.
                    if (player.RatingGk >= 75)
                    {
                        attack += 5;
                    }
                    // Goalkeeper attack is snapped to a multiple of five: 29 / 5 = 5.8 becomes 6,
                    // giving 30. Convert.ToInt32 rounds halves to even, so 27.5 gives 5.5, then 6,
                    // then 30, while 22.5 gives 4.5, then 4, then 20.
                    attack = Convert.ToInt32(Math.Round(attack / 5, 2, MidpointRounding.AwayFromZero)) * 5;
                    groupAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4;
                    // The goalkeeper defence base of 66 sits well above the outfield bases. With
                    // Marking, Tackling, Anticipation and Positioning at 10 the result is 66 + 26
                    // = 92, and at 14 each it passes 99 before any clamp; the goalkeeper tail
                    // later averages it with defenceBase.
                    defence = 66 + player.Marking * 0.65 + player.Tackling * 0.65 + player.Anticipation * 0.65 + player.Positioning * 0.65;
                    if (groupAverage >= 15)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        defence += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Balance 17, Strength 17 and Determination 10 give 62 + 12.75 + 12.75 + 1 =
                    // 88.5. Their average of 17 then earns three tiers, for 94.5.
                    balance = 62 + player.Balance * 0.75 + player.Strength * 0.75 + player.Determination * 0.1;
                    groupAverage = (player.Balance + player.Strength) / 2;
                    // The five tiers at 15 to 19 each add 2, so a balance-strength average of 19
                    // or more adds 10 in total.
                    if (groupAverage >= 15)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        balance += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Stamina 12, NaturalFitness 14 and Composure 10 give 45 + 9 + 9.1 + 1 = 64.1.
                    // Their average of 13 earns no tier.
                    stamina = 45 + player.Stamina * 0.75 + player.NaturalFitness * 0.65 + player.Composure * 0.1;
                    groupAverage = (player.Stamina + player.NaturalFitness) / 2;
                    if (groupAverage >= 15)
                    {
                        stamina += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        stamina += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        stamina += 2;
                    }
                    // The top two stamina tiers add only one point each, so the tier total is at
                    // most 8.
                    if (groupAverage >= 18)
                    {
                        stamina += 1;
                    }
                    if (groupAverage >= 19)
                    {
                        stamina += 1;
                    }
                    if (averageAttribute >= 13)
                    {
                        stamina += 2;
                    }
                    // Pace 10 gives 61; Pace 13 gives 45 + 20.8 + 2 = 67.8. The body-size step and
                    // final clamp adjust this further.
                    topSpeed = 45 + player.Pace * 1.6;
                    if (player.Pace >= 13)
                    {
                        topSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        topSpeed += 2;
                    }
                    // Acceleration 13 gives 47 + 23.4 + 2 = 72.4, and 17 or more earns a second
                    // tier.
                    acceleration = 47 + player.Acceleration * 1.8;
                    if (player.Acceleration >= 13)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 17)
                    {
                        acceleration += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        acceleration += 2;
                    }
                    // Anticipation, Decisions and Concentration at 14 give 60 + 8.4 + 8.54 + 8.26
                    // = 85.2. The tiers below add at 17 and 19.
                    response = 60 + player.Anticipation * 0.6 + player.Decisions * 0.61 + player.Concentration * 0.59;
                    groupAverage = (player.Anticipation + player.Decisions + player.Decisions) / 3;
                    if (groupAverage >= 17)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        response += 2;
                    }
                    // Goalkeeper response is blended with the goalkeeper rating plus ten, weighted
                    // 1.3 to 0.7. Response 85.2 with RatingGk 70 gives (110.76 + 56) / 2 = 83.38.
                    response = (response * 1.3 + (player.RatingGk + 10) * 0.7) / 2;
                    // The floor of 63 applies after this formula, which has no tier bonuses of its
                    // own.
                    agility = 66 + player.Agility * 0.9 + player.Technique * 0.1 + player.Pace * 0.1 + player.FirstTouch * 0.2;
                    if (agility < 63)
                    {
                        agility = 63;
                    }
                    // Dribbling carries a steep 5.9 weight for keepers. Dribbling 6 with Technique
                    // 10, FirstTouch 10 and Flair 5 gives 17 + 35.4 + 5 + 5 + 1.5 = 63.9. The
                    // goalkeeper tail later scales values above 75 down.
                    dribbleAccuracy = 17 + player.Dribbling * 5.9 + player.Technique * 0.5 + player.FirstTouch * 0.5 + player.Flair * 0.3;
                    if (player.Dribbling >= 11)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleAccuracy += 2;
                    }
                    // Dribbling again dominates: Dribbling 6, Pace 10, Acceleration 10, Technique
                    // 10 and Flair 5 give 17 + 30 + 7 + 5 + 2.25 + 0.5 = 61.75.
                    dribbleSpeed = 17 + player.Dribbling * 5 + player.Pace * 0.7 + player.Acceleration * 0.5 + player.Technique * 0.225 + player.Flair * 0.1;
                    if (player.Dribbling >= 11)
                    {
                        dribbleSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleSpeed += 2;
                    }
                    // With Passing, Technique, Creativity, Teamwork and Concentration all at 10
                    // this gives 10 + 25 + 4 + 3 + 3 + 1 = 46. The tiers then add 2 at Passing 12,
                    // 15 and 17.
                    shortPassAccuracy = 10 + player.Passing * 2.5 + player.Technique * 0.4 + player.Creativity * 0.3 + player.Teamwork * 0.3 + player.Concentration * 0.1;
                    if (player.Passing >= 12)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 15)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 17)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassAccuracy += 2;
                    }
                    // The tier uses the average of Passing and Technique; both at 12 or above, or
                    // any pair averaging 12, adds 2.
                    shortPassSpeed = 10 + player.Passing * 2 + player.Technique * 1.4 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                    if ((player.Passing + player.Technique) / 2 >= 12)
                    {
                        shortPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassSpeed += 2;
                    }
                    // The goalkeeper rating shifts long passing around a neutral 50: RatingGk 78
                    // adds (78 - 50) / 2.8 = 10, while 36 subtracts 5.
                    longPassAccuracy = 22 + player.Crossing * 2.6 + player.Passing * 1.8 + player.Technique * 0.2 + (player.RatingGk - 50) / 2.8;
                    if ((player.Passing + player.Technique) / 2 >= 12)
                    {
                        longPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassAccuracy += 2;
                    }
                    // This reads the balance computed earlier in this block, so balance must stay
                    // above it. Balance 94.5 contributes 13.5.
                    longPassSpeed = 30 + balance / 7 + player.Crossing * 2.2 + player.Passing * 1.6 + player.Technique * 0.2;
                    if ((player.Passing + player.Crossing) / 2 >= 12)
                    {
                        longPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassSpeed += 2;
                    }
                    // RatingGk adds a fifth of its distance from 50, so 75 adds 5 and 45 subtracts
                    // 1.
                    shotAccuracy = 25 + player.Finishing * 2.1 + player.Creativity * 0.1 + player.LongShots * 0.1 + player.Technique * 0.1 + (player.RatingGk - 50) / 5;
                    if (player.Finishing >= 10)
                    {
                        shotAccuracy += 2;
                    }
                    if (player.Finishing >= 13)
                    {
                        shotAccuracy += 2;
                    }
                    if (player.Finishing >= 15)
                    {
                        shotAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotAccuracy += 2;
                    }
                    // RatingGk 73 adds (73 - 50) / 2.3 = 10 to shot power.
                    shotPower = 60 + player.LongShots * 0.75 + player.Technique * 0.5 + player.Strength * 0.3 + (player.RatingGk - 50) / 2.3;
                    if ((player.LongShots + player.Technique) / 2 >= 13)
                    {
                        shotPower += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotPower += 2;
                    }
                    // The tiers use the average of Finishing, LongShots and Technique, adding 2 at
                    // 10 and again at 13.
                    shotTechnique = 25 + player.Finishing * 2 + player.LongShots * 0.1 + player.Technique * 0.65 + player.Creativity * 0.1 + (player.RatingGk - 50) / 5;
                    if ((player.Finishing + player.LongShots + player.Technique) / 3 >= 10)
                    {
                        shotTechnique += 2;
                    }
                    if ((player.Finishing + player.LongShots + player.Technique) / 3 >= 13)
                    {
                        shotTechnique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotTechnique += 2;
                    }
                    // Tiers add 2 at FreeKicks 13, 15 and 17, so FreeKicks 17 with Creativity and
                    // WorkRate at 10 gives 40 + 37.4 + 1 + 1 + 6 = 85.4.
                    freeKickAccuracy = 40 + player.FreeKicks * 2.2 + player.Creativity * 0.1 + player.WorkRate * 0.1;
                    if (player.FreeKicks >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (player.FreeKicks >= 15)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (player.FreeKicks >= 17)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    // FreeKicks carries almost all the weight; the tier averages Crossing, Corners
                    // and FreeKicks.
                    swerve = 37 + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKicks * 2.1 + player.Technique * 0.2;
                    if ((player.Crossing + player.Corners + player.FreeKicks) / 3 >= 13)
                    {
                        swerve += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        swerve += 2;
                    }
                    // Heading tiers start late, at 16, 18 and 19, and RatingGk shifts the value by
                    // a fifth of its distance from 50.
                    heading = 25 + player.Heading * 1.4 + player.Finishing * 0.1 + player.Technique * 0.1 + (player.RatingGk - 50) / 5;
                    if (player.Heading >= 16)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 18)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 19)
                    {
                        heading += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        heading += 2;
                    }
                    // Jumping 16, Balance 12 and Determination 10 give 57 + 24 + 1.2 + 1 = 83.2,
                    // then +2 at 15 and +2 at 16, for 87.2. Every tier here requires Balance below
                    // 15, and the top two also need RatingGk above 70.
                    jump = 57 + player.Jumping * 1.5 + player.Balance * 0.1 + player.Determination * 0.1;
                    if (player.Jumping >= 15 && player.Balance < 15)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 16 && player.Balance < 15)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 17 && player.Balance < 15)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 18 && player.RatingGk > 70 && player.Balance < 15)
                    {
                        jump += 1.5;
                    }
                    if (player.Jumping >= 19 && player.RatingGk > 70 && player.Balance < 15)
                    {
                        jump += 1.5;
                    }
                    // Goalkeeper skill comes straight from the goalkeeper rating: RatingGk 80
                    // gives 20 + 72.4 = 92.4.
                    goalkeeperSkills = 20 + player.RatingGk * 0.905;
                    // Technique 12, FirstTouch 10, Flair 10 and RatingGk 80 give 30 + 15.6 + 1 + 2
                    // + 10 = 58.6. Six tiers from 14 to 19 add up to 12 more.
                    technique = 30 + player.Technique * 1.3 + player.FirstTouch * 0.1 + player.Flair * 0.2 + (player.RatingGk - 50) / 3;
                    if (player.Technique >= 14)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 15)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 16)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 17)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 18)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 19)
                    {
                        technique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        technique += 2;
                    }
                    // The tiers test the average of Aggression, Composure and Determination at 15,
                    // 16, 17 and 19; there is no tier at 18.
                    aggression = 30 + player.Aggression * 0.9 + player.Composure * 0.7 + player.Determination * 0.7 + player.OffTheBall * 0.2;
                    if ((player.Aggression + player.Composure + player.Determination) / 3 >= 15)
                    {
                        aggression += 2;
                    }
                    if ((player.Aggression + player.Composure + player.Determination) / 3 >= 16)
                    {
                        aggression += 2;
                    }
                    if ((player.Aggression + player.Composure + player.Determination) / 3 >= 17)
                    {
                        aggression += 2;
                    }
                    if ((player.Aggression + player.Composure + player.Determination) / 3 >= 19)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    // Goalkeeper aggression is averaged with free-kick accuracy and shot accuracy,
                    // so both must be computed first in this block. Values of 70, 60 and 50 give
                    // 60.
                    aggression = (aggression + freeKickAccuracy + shotAccuracy) / 3;
                    // Mentality is shifted by a third of RatingGk's distance from 50, so RatingGk
                    // 80 adds 10. Tiers add 2 at each of 15 to 18.
                    mentality = 40 + player.Determination * 0.5 + player.WorkRate * 0.5 + player.Concentration * 0.6 + player.Teamwork * 0.4 + (player.RatingGk - 50) / 3;
                    if ((player.Determination + player.WorkRate + player.Concentration) / 3 >= 15)
                    {
                        mentality += 2;
                    }
                    if ((player.Determination + player.WorkRate + player.Concentration) / 3 >= 16)
                    {
                        mentality += 2;
                    }
                    if ((player.Determination + player.WorkRate + player.Concentration) / 3 >= 17)
                    {
                        mentality += 2;
                    }
                    if ((player.Determination + player.WorkRate + player.Concentration) / 3 >= 18)
                    {
                        mentality += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        mentality += 2;
                    }
                }
                // CB, SWP
                if (positionBox.Text == "CB" || positionBox.Text == "SWP")
                {
                    averageAttribute = (player.Crossing + player.FirstTouch + player.Dribbling + player.Finishing + player.Marking + player.Passing + player.Tackling + player.Technique + player.Heading + player.LongShots + player.Composure + player.Aggression + player.Anticipation + player.OffTheBall + player.Teamwork + player.Concentration + player.Bravery + player.Creativity + player.Decisions + player.Determination + player.Influence + player.Positioning + player.WorkRate + player.Flair + player.Acceleration + player.Agility + player.Stamina + player.Balance + player.Strength + player.NaturalFitness + player.Jumping + player.Pace) / 32;
                    // This is the same attack-group average as for keepers, but for defenders it
                    // also matches the attributes weighted on the next line.
                    groupAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3;
                    // FirstTouch 10, Finishing 6 and OffTheBall 8 give 38 + 16.8 = 54.8. Their
                    // average of 8 earns no tier.
                    attack = 38 + player.FirstTouch * 0.7 + player.Finishing * 0.7 + player.OffTheBall * 0.7;
                    if (groupAverage >= 13)
                    {
                        attack += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        attack += 2;
                    }
                    groupAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4;
                    // Marking 16, Tackling 16, Anticipation 14 and Positioning 16 give 40 + 40.3 =
                    // 80.3. The group average of 15.5 passes the first tier, for 82.3.
                    defence = 40 + player.Marking * 0.65 + player.Tackling * 0.65 + player.Anticipation * 0.65 + player.Positioning * 0.65;
                    if (groupAverage >= 15)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        defence += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Balance 14, Strength 16 and Determination 12 give 56 + 11.9 + 12 + 2.4 =
                    // 82.3. Their average of 15 adds 2.
                    balance = 56 + player.Balance * 0.85 + player.Strength * 0.75 + player.Determination * 0.2;
                    groupAverage = (player.Balance + player.Strength) / 2;
                    if (groupAverage >= 15)
                    {
                        balance += 2;
                    }
                    // The second balance tier is keyed to the defensive group, not to balance and
                    // strength, so a strong marker earns it even with modest physique.
                    groupAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4;
                    if (groupAverage >= 17)
                    {
                        balance += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Two tiers add 2 each when the stamina and natural-fitness average reaches 15
                    // and 17.
                    stamina = 62 + player.Stamina * 0.65 + player.NaturalFitness * 0.45 + player.Composure * 0.15;
                    groupAverage = (player.Stamina + player.NaturalFitness) / 2;
                    if (groupAverage >= 15)
                    {
                        stamina += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        stamina += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        stamina += 2;
                    }
                    // This is the keeper formula with a base ten points higher: Pace 10 gives 71.
                    topSpeed = 55 + player.Pace * 1.6;
                    if (player.Pace >= 13)
                    {
                        topSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        topSpeed += 2;
                    }
                    // Acceleration 13 gives 50 + 23.4 + 2 = 75.4; 17 or more adds another 2.
                    acceleration = 50 + player.Acceleration * 1.8;
                    if (player.Acceleration >= 13)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 17)
                    {
                        acceleration += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        acceleration += 2;
                    }
                    // Four tiers on the anticipation-decisions average, at 13, 15, 17 and 19, can
                    // add 8, plus 2 for the overall average.
                    response = 49 + player.Anticipation * 0.85 + player.Decisions * 0.85 + player.Concentration * 0.1;
                    groupAverage = (player.Anticipation + player.Decisions) / 2;
                    if (groupAverage >= 13)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        response += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        response += 2;
                    }
                    // The floor of 59 is applied after the tiers, so it only lifts very low
                    // combinations.
                    agility = 56 + player.Agility * 0.65 + player.Technique * 0.25 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.15;
                    if (player.Agility >= 13)
                    {
                        agility += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        agility += 2;
                    }
                    if (agility < 59)
                    {
                        agility = 59;
                    }
                    // Defender dribbling rises gently at 1.1 per point: Dribbling 10 with the
                    // three minor attributes at 10 gives 57 + 11 + 3 = 71.
                    dribbleAccuracy = 57 + player.Dribbling * 1.1 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                    if (player.Dribbling >= 11)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleAccuracy += 2;
                    }
                    // Acceleration and Technique outweigh Pace here; Dribbling 11 or more adds 2.
                    dribbleSpeed = 54 + player.Dribbling * 0.55 + player.Pace * 0.2 + player.Acceleration * 0.4 + player.Technique * 0.225 + player.Flair * 0.1;
                    if (player.Dribbling >= 11)
                    {
                        dribbleSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleSpeed += 2;
                    }
                    // Passing 12, 15 and 17 each add 2 on top of a base of 53 plus 1.1 per passing
                    // point.
                    shortPassAccuracy = 53 + player.Passing * 1.1 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                    if (player.Passing >= 12)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 15)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 17)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassAccuracy += 2;
                    }
                    // One tier at a passing-technique average of 12 adds 2.
                    shortPassSpeed = 52 + player.Passing * 0.7 + player.Technique * 0.6 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                    if ((player.Passing + player.Technique) / 2 >= 12)
                    {
                        shortPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassSpeed += 2;
                    }
                    // Crossing and Passing carry equal 1.1 weights; the tier uses the
                    // passing-technique average.
                    longPassAccuracy = 49 + player.Crossing * 1.1 + player.Passing * 1.1 + player.Technique * 0.1;
                    if ((player.Passing + player.Technique) / 2 >= 12)
                    {
                        longPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassAccuracy += 2;
                    }
                    // The tier here averages Passing with Crossing instead of Technique.
                    longPassSpeed = 54 + player.Crossing * 0.9 + player.Passing * 0.8 + player.Technique * 0.1;
                    if ((player.Passing + player.Crossing) / 2 >= 12)
                    {
                        longPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassSpeed += 2;
                    }
                    // Defender shot accuracy uses the keeper weights with a base of 40 and no
                    // RatingGk term.
                    shotAccuracy = 40 + player.Finishing * 2.1 + player.Creativity * 0.1 + player.LongShots * 0.1 + player.Technique * 0.1;
                    if (player.Finishing >= 10)
                    {
                        shotAccuracy += 2;
                    }
                    if (player.Finishing >= 13)
                    {
                        shotAccuracy += 2;
                    }
                    if (player.Finishing >= 15)
                    {
                        shotAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotAccuracy += 2;
                    }
                    // Technique weighs nearly as much as LongShots; an average of 13 for the two
                    // adds 2.
                    shotPower = 61 + player.LongShots * 0.75 + player.Technique * 0.7 + player.Strength * 0.2;
                    if ((player.LongShots + player.Technique) / 2 >= 13)
                    {
                        shotPower += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotPower += 2;
                    }
                    // Finishing, LongShots and Technique carry about equal weight; the tiers fall
                    // at averages of 10 and 13.
                    shotTechnique = 47 + player.Finishing * 0.5 + player.LongShots * 0.5 + player.Technique * 0.55 + player.Creativity * 0.1;
                    if ((player.Finishing + player.LongShots + player.Technique) / 3 >= 10)
                    {
                        shotTechnique += 2;
                    }
                    if ((player.Finishing + player.LongShots + player.Technique) / 3 >= 13)
                    {
                        shotTechnique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotTechnique += 2;
                    }
                    // Outfield free-kick accuracy is assigned again in the shared outfield step
                    // further down, which replaces this value.
                    freeKickAccuracy = 40 + player.FreeKicks * 2.2 + player.Creativity * 0.1 + player.WorkRate * 0.1;
                    if (player.FreeKicks >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (player.FreeKicks >= 15)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (player.FreeKicks >= 17)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    // Outfield swerve is likewise reassigned in the shared outfield step.
                    swerve = 37 + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKicks * 2.1 + player.Technique * 0.2;
                    if ((player.Crossing + player.Corners + player.FreeKicks) / 3 >= 13)
                    {
                        swerve += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        swerve += 2;
                    }
                    // Heading 16 gives 55 + 20.8 + 2 plus the minor terms, and the tiers continue
                    // at 18 and 19.
                    heading = 55 + player.Heading * 1.3 + player.Finishing * 0.1 + player.Technique * 0.1;
                    if (player.Heading >= 16)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 18)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 19)
                    {
                        heading += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        heading += 2;
                    }
                    // Four tiers from Jumping 16 to 19 add up to 8. For players taller than 187
                    // the shared outfield step replaces this value from Jumping and height alone.
                    jump = 52 + player.Jumping * 1.6 + player.Balance * 0.1 + player.Determination * 0.1;
                    if (player.Jumping >= 16)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 17)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 18)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 19)
                    {
                        jump += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        jump += 2;
                    }
                    // Outfield technique is reassigned in the shared outfield step, which replaces
                    // this value for centre backs and sweepers.
                    technique = 53 + player.Technique * 1.3 + player.FirstTouch * 0.1 + player.Flair * 0.2;
                    if (player.Technique >= 13)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 15)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 17)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 18)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 19)
                    {
                        technique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        technique += 2;
                    }
                    // The centre-back and sweeper tails below recompute aggression from a
                    // different mix, replacing this value for both.
                    aggression = 30 + player.Aggression * 0.9 + player.Composure * 0.7 + player.Determination * 0.7 + player.OffTheBall * 0.2;
                    if ((player.Aggression + player.Composure + player.Determination) / 3 >= 15)
                    {
                        aggression += 2;
                    }
                    if ((player.Aggression + player.Composure + player.Determination) / 3 >= 16)
                    {
                        aggression += 2;
                    }
                    if ((player.Aggression + player.Composure + player.Determination) / 3 >= 17)
                    {
                        aggression += 2;
                    }
                    if ((player.Aggression + player.Composure + player.Determination) / 3 >= 19)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    // Determination, WorkRate and Concentration at 15 give 37 + 31.5 plus half of
                    // Teamwork, and each tier from 15 to 18 adds 2.
                    mentality = 37 + player.Determination * 0.7 + player.WorkRate * 0.7 + player.Concentration * 0.7 + player.Teamwork * 0.5;
                    if ((player.Determination + player.WorkRate + player.Concentration) / 3 >= 15)
                    {
                        mentality += 2;
                    }
                    if ((player.Determination + player.WorkRate + player.Concentration) / 3 >= 16)
                    {
                        mentality += 2;
                    }
                    if ((player.Determination + player.WorkRate + player.Concentration) / 3 >= 17)
                    {
                        mentality += 2;
                    }
                    if ((player.Determination + player.WorkRate + player.Concentration) / 3 >= 18)
                    {
                        mentality += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        mentality += 2;
                    }
                    // Outfield players carry a neutral goalkeeper skill of 50 into the override
                    // and clamp steps.
                    goalkeeperSkills = 50;
                    teamwork = 41 + player.Teamwork * 2 + player.Decisions * 0.3;
                    if (player.Teamwork >= 14)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 15)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 16)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 17)
                    {
                        teamwork += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        teamwork += 2;
                    }
                }
                // SB, WB
                if (positionBox.Text == "SB" || positionBox.Text == "WB")
                {
                    averageAttribute = (player.Crossing + player.FirstTouch + player.Dribbling + player.Finishing + player.Marking + player.Passing + player.Tackling + player.Technique + player.Heading + player.LongShots + player.Composure + player.Aggression + player.Anticipation + player.OffTheBall + player.Teamwork + player.Concentration + player.Bravery + player.Creativity + player.Decisions + player.Determination + player.Influence + player.Positioning + player.WorkRate + player.Flair + player.Acceleration + player.Agility + player.Stamina + player.Balance + player.Strength + player.NaturalFitness + player.Jumping + player.Pace) / 32;
                    groupAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3;
                    // Full backs and wing backs get a higher attack base than centre backs (53
                    // against 38) but lighter 0.4 weights.
                    attack = 53 + player.FirstTouch * 0.4 + player.Finishing * 0.4 + player.OffTheBall * 0.4;
                    if (groupAverage >= 13)
                    {
                        attack += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        attack += 2;
                    }
                    groupAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4;
                    // The 0.5 weights make defence less sensitive to the defensive attributes than
                    // for centre backs; tiers add 2 at 15 and 18.
                    defence = 40 + player.Marking * 0.5 + player.Tackling * 0.5 + player.Anticipation * 0.5 + player.Positioning * 0.5;
                    if (groupAverage >= 15)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        defence += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Balance 15, Strength 15 and Determination 10 give 61 + 7.875 + 6.375 + 1 =
                    // 76.25, plus 2 for the average of 15.
                    balance = 61 + player.Balance * 0.525 + player.Strength * 0.425 + player.Determination * 0.1;
                    groupAverage = (player.Balance + player.Strength) / 2;
                    if (groupAverage >= 15)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        balance += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Stamina tiers fall at 16 and 18 of the stamina-fitness average.
                    stamina = 57 + player.Stamina * 0.85 + player.NaturalFitness * 0.6 + player.Composure * 0.2;
                    groupAverage = (player.Stamina + player.NaturalFitness) / 2;
                    if (groupAverage >= 16)
                    {
                        stamina += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        stamina += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        stamina += 2;
                    }
                    // Pace 17 gives 62 + 19.125 + 4 = 85.125. Tiers add 2 at 15, 17, 18 and 19.
                    topSpeed = 62 + player.Pace * 1.125;
                    if (player.Pace >= 15)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 17)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 18)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 19)
                    {
                        topSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        topSpeed += 2;
                    }
                    // Acceleration tiers mirror the pace tiers at 15, 17, 18 and 19.
                    acceleration = 54 + player.Acceleration * 1.525;
                    if (player.Acceleration >= 15)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 17)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 18)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 19)
                    {
                        acceleration += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        acceleration += 2;
                    }
                    // Concentration has almost no weight here; the tiers use the
                    // anticipation-decisions average at 14 and 16.
                    response = 52 + player.Anticipation * 0.75 + player.Decisions * 0.65 + player.Concentration * 0.05;
                    groupAverage = (player.Anticipation + player.Decisions) / 2;
                    if (groupAverage >= 14)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        response += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        response += 2;
                    }
                    // Unlike the centre-back block, this agility has no floor.
                    agility = 58 + player.Agility * 0.75 + player.Technique * 0.25 + player.Pace * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                    if (player.Agility >= 15)
                    {
                        agility += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        agility += 2;
                    }
                    // Dribbling tiers at 12 and 15 add 2 each on a base of 62.
                    dribbleAccuracy = 62 + player.Dribbling * 0.75 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                    if (player.Dribbling >= 12)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (player.Dribbling >= 15)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleAccuracy += 2;
                    }
                    // The tiers use strict greater-than on the average of Dribbling, Acceleration
                    // and Technique, so an average of exactly 12 earns nothing.
                    dribbleSpeed = 62 + player.Dribbling * 0.5 + player.Pace * 0.1 + player.Acceleration * 0.3 + player.Technique * 0.05 + player.Flair * 0.05;
                    groupAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3;
                    if (groupAverage > 12)
                    {
                        dribbleSpeed += 2;
                    }
                    if (groupAverage > 15)
                    {
                        dribbleSpeed += 2;
                    }
                    if (groupAverage > 17)
                    {
                        dribbleSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleSpeed += 2;
                    }
                    // Passing 15 gives 57 + 12 + 4 plus the small terms, and 17 adds a third tier.
                    shortPassAccuracy = 57 + player.Passing * 0.8 + player.Technique * 0.05 + player.Creativity * 0.05 + player.Teamwork * 0.05 + player.Concentration * 0.05;
                    if (player.Passing >= 13)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 15)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 17)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassAccuracy += 2;
                    }
                    // Passing and Technique weigh the same here; three tiers on their average add
                    // up to 6.
                    shortPassSpeed = 52 + player.Passing * 0.6 + player.Technique * 0.6 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                    if ((player.Passing + player.Technique) / 2 >= 13)
                    {
                        shortPassSpeed += 2;
                    }
                    if ((player.Passing + player.Technique) / 2 >= 15)
                    {
                        shortPassSpeed += 2;
                    }
                    if ((player.Passing + player.Technique) / 2 >= 17)
                    {
                        shortPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassSpeed += 2;
                    }
                    // Long-pass accuracy tiers use the passing-technique average at 14, 16 and 17.
                    longPassAccuracy = 54 + player.Crossing * 0.8 + player.Passing * 0.6 + player.Technique * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 14)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        longPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassAccuracy += 2;
                    }
                    // Crossing enters at full weight, one point per attribute point, on top of
                    // 0.85 per Passing point.
                    longPassSpeed = 51 + player.Crossing + player.Passing * 0.85 + player.Technique * 0.1;
                    groupAverage = (player.Crossing + player.Passing) / 2;
                    // Two tiers add 2 each and the top two add 1 each, so a crossing-passing
                    // average of 19 or more adds 6.
                    if (groupAverage >= 15)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        longPassSpeed += 1;
                    }
                    if (groupAverage >= 19)
                    {
                        longPassSpeed += 1;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassSpeed += 2;
                    }
                    // A single tier at Finishing 10 adds 2.
                    shotAccuracy = 50 + player.Finishing * 1.2 + player.Creativity * 0.1 + player.LongShots * 0.1 + player.Technique * 0.1;
                    if (player.Finishing >= 10)
                    {
                        shotAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotAccuracy += 2;
                    }
                    // Four tiers on the longshots-technique average, at 13, 15, 17 and 19, can add
                    // 8.
                    shotPower = 64 + player.LongShots * 0.65 + player.Technique * 0.4 + player.Strength * 0.1;
                    groupAverage = (player.LongShots + player.Technique) / 2;
                    if (groupAverage >= 13)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        shotPower += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotPower += 2;
                    }
                    // Shot technique tiers fall at averages of 12, 15 and 17.
                    shotTechnique = 51 + player.Finishing * 0.35 + player.LongShots * 0.35 + player.Technique * 0.4 + player.Creativity * 0.05;
                    groupAverage = (player.Finishing + player.LongShots + player.Technique) / 3;
                    if (groupAverage >= 12)
                    {
                        shotTechnique += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        shotTechnique += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shotTechnique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotTechnique += 2;
                    }
                    // Only FreeKicks 13 and the overall average add bonuses here.
                    freeKickAccuracy = 43 + player.FreeKicks * 2.2 + player.Creativity * 0.1 + player.WorkRate * 0.05;
                    if (player.FreeKicks >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    // FreeKicks weighs 1.8 against 0.1 for each of the others.
                    swerve = 49 + player.Crossing * 0.1 + player.Corners * 0.1 + player.FreeKicks * 1.8 + player.Technique * 0.1;
                    groupAverage = (player.Crossing + player.Corners + player.FreeKicks) / 3;
                    if (groupAverage >= 13)
                    {
                        swerve += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        swerve += 2;
                    }
                    // Heading tiers fall at 14, 16 and 18.
                    heading = 53 + player.Heading * 1.2 + player.Finishing * 0.1 + player.Technique * 0.1;
                    if (player.Heading >= 14)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 16)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 18)
                    {
                        heading += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        heading += 2;
                    }
                    // Jumping tiers fall at 14, 16 and 18 on a 1.2 weight.
                    jump = 58 + player.Jumping * 1.2 + player.Balance * 0.1 + player.Determination * 0.1;
                    if (player.Jumping >= 14)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 16)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 18)
                    {
                        jump += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        jump += 2;
                    }
                    // Technique counts one point per attribute point, with tiers at 13, 15, 16 and
                    // 17.
                    technique = 60 + player.Technique * 1 + player.FirstTouch * 0.05 + player.Flair * 0.15;
                    if (player.Technique >= 13)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 15)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 16)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 17)
                    {
                        technique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        technique += 2;
                    }
                    // Five tiers from 15 to 19 on the aggression-composure-determination average
                    // can add 10.
                    aggression = 45 + player.Aggression * 0.6 + player.Composure * 0.5 + player.Determination * 0.5 + player.OffTheBall * 0.1;
                    groupAverage = (player.Aggression + player.Composure + player.Determination) / 3;
                    if (groupAverage >= 15)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    // Seven tiers from 13 to 19 can add 14 to mentality, the widest tier range in
                    // this method.
                    mentality = 48 + player.Determination * 0.45 + player.WorkRate * 0.45 + player.Concentration * 0.45 + player.Teamwork * 0.25;
                    groupAverage = (player.Determination + player.WorkRate + player.Concentration) / 3;
                    if (groupAverage >= 13)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 14)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        mentality += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        mentality += 2;
                    }
                    goalkeeperSkills = 50;
                    // Teamwork 15 gives 40 + 28.5 + 2 plus a quarter of Decisions.
                    teamwork = 40 + player.Teamwork * 1.9 + player.Decisions * 0.25;
                    if (player.Teamwork >= 15)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 16)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 17)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 18)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 19)
                    {
                        teamwork += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        teamwork += 2;
                    }
                }
                // DM
                if (positionBox.Text == "DMF")
                {
                    groupAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3;
                    // Defensive midfielders earn the attack tier from an average of only 11, but
                    // their general bonus needs an overall average of 14.
                    attack = 46 + player.FirstTouch * 0.625 + player.Finishing * 0.625 + player.OffTheBall * 0.625;
                    if (groupAverage >= 11)
                    {
                        attack += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        attack += 2;
                    }
                    groupAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4;
                    // Positioning carries 0.56 instead of 0.55; tiers add 2 at 15, 17 and 18.
                    defence = 40 + player.Marking * 0.55 + player.Tackling * 0.55 + player.Anticipation * 0.55 + player.Positioning * 0.56;
                    if (groupAverage >= 15)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        defence += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        defence += 2;
                    }
                    // Balance tiers fall at 15, 17 and 19 of the balance-strength average.
                    balance = 57 + player.Balance * 0.775 + player.Strength * 0.675 + player.Determination * 0.1;
                    groupAverage = (player.Balance + player.Strength) / 2;
                    if (groupAverage >= 15)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        balance += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        defence += 2;
                    }
                    // One stamina tier at 16 adds 2.
                    stamina = 58 + player.Stamina * 0.8 + player.NaturalFitness * 0.65 + player.Composure * 0.2;
                    groupAverage = (player.Stamina + player.NaturalFitness) / 2;
                    if (groupAverage >= 16)
                    {
                        stamina += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        stamina += 2;
                    }
                    // Pace counts one point per attribute point: Pace 15 gives 62 + 15 + 2 = 79.
                    topSpeed = 62 + player.Pace * 1.0;
                    if (player.Pace >= 15)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 17)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 19)
                    {
                        topSpeed += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        topSpeed += 2;
                    }
                    // Acceleration tiers fall at 15 and 19.
                    acceleration = 54 + player.Acceleration * 1.5;
                    if (player.Acceleration >= 15)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 19)
                    {
                        acceleration += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        acceleration += 2;
                    }
                    // Three tiers at 15, 17 and 19 on the anticipation-decisions average.
                    response = 50 + player.Anticipation * 0.85 + player.Decisions * 0.85 + player.Concentration * 0.05;
                    groupAverage = (player.Anticipation + player.Decisions) / 2;
                    if (groupAverage >= 15)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        response += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        response += 2;
                    }
                    // Four tiers from Agility 14 to 17 add up to 8 on top of a 1.1 weight.
                    agility = 53 + player.Agility * 1.1 + player.Technique * 0.2 + player.Pace * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                    if (player.Agility >= 14)
                    {
                        agility += 2;
                    }
                    if (player.Agility >= 15)
                    {
                        agility += 2;
                    }
                    if (player.Agility >= 16)
                    {
                        agility += 2;
                    }
                    if (player.Agility >= 17)
                    {
                        agility += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        agility += 2;
                    }
                    // Dribbling 12 gives 51 + 21.6 + 2 plus the three minor terms.
                    dribbleAccuracy = 51 + player.Dribbling * 1.8 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                    if (player.Dribbling >= 12)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        dribbleAccuracy += 2;
                    }
                    // The tier uses a strict average above 13 of Dribbling, Acceleration and
                    // Technique.
                    dribbleSpeed = 52 + player.Dribbling * 0.65 + player.Pace * 0.2 + player.Acceleration * 0.5 + player.Technique * 0.2 + player.Flair * 0.1;
                    groupAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3;
                    if (groupAverage > 13)
                    {
                        dribbleSpeed += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        dribbleSpeed += 2;
                    }
                    // Passing 15 gives 45 + 26.25 + 2 plus the small terms; 17 and 19 add more
                    // tiers.
                    shortPassAccuracy = 45 + player.Passing * 1.75 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                    if (player.Passing >= 15)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 17)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 19)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        shortPassAccuracy += 2;
                    }
                    // The overall-average bonus is graded: 1.7 at 13, one more at 14 and one more
                    // at 15, for 3.7 in total.
                    shortPassSpeed = 52 + player.Passing * 0.89 + player.Technique * 0.85 + player.Teamwork * 0.2 + player.Acceleration * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 15)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        shortPassSpeed += 1;
                    }
                    if (groupAverage >= 19)
                    {
                        shortPassSpeed += 1;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassSpeed += 1.7;
                    }
                    if (averageAttribute >= 14)
                    {
                        shortPassSpeed += 1;
                    }
                    if (averageAttribute >= 15)
                    {
                        shortPassSpeed += 1;
                    }
                    // Crossing slightly outweighs Passing; tiers add 2 at passing-technique
                    // averages of 14 and 17.
                    longPassAccuracy = 48 + player.Crossing * 1.05 + player.Passing * 0.95 + player.Technique * 0.15;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 14)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        longPassAccuracy += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        longPassAccuracy += 2;
                    }
                    // The overall-average bonus here needs 13, not the 14 used elsewhere in this
                    // block.
                    longPassSpeed = 54 + player.Crossing * 0.9 + player.Passing * 0.85 + player.Technique * 0.1;
                    groupAverage = (player.Crossing + player.Passing) / 2;
                    if (groupAverage >= 16)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        longPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassSpeed += 2;
                    }
                    // Finishing tiers fall at 11 and 14.
                    shotAccuracy = 45 + player.Finishing * 1.75 + player.Creativity * 0.15 + player.LongShots * 0.15 + player.Technique * 0.15;
                    if (player.Finishing >= 11)
                    {
                        shotAccuracy += 2;
                    }
                    if (player.Finishing >= 14)
                    {
                        shotAccuracy += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        shotAccuracy += 2;
                    }
                    // Tiers on the longshots-technique average add 2 at 14, 15 and 17.
                    shotPower = 55 + player.LongShots * 0.9 + player.Technique * 0.7 + player.Strength * 0.2;
                    groupAverage = (player.LongShots + player.Technique) / 2;
                    if (groupAverage >= 14)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shotPower += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        shotPower += 2;
                    }
                    // This block uses the 13 overall threshold for shot technique.
                    shotTechnique = 38 + player.Finishing * 0.725 + player.LongShots * 0.725 + player.Technique * 0.775 + player.Creativity * 0.2;
                    groupAverage = (player.Finishing + player.LongShots + player.Technique) / 3;
                    if (groupAverage >= 13)
                    {
                        shotTechnique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotTechnique += 2;
                    }
                    // FreeKicks carries a 2.55 weight, the steepest free-kick slope in this
                    // method.
                    freeKickAccuracy = 38 + player.FreeKicks * 2.55 + player.Creativity * 0.1 + player.WorkRate * 0.05;
                    if (player.FreeKicks >= 14)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        freeKickAccuracy += 2;
                    }
                    // One swerve tier at a crossing-corners-freekicks average of 14.
                    swerve = 40 + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKicks * 2.0 + player.Technique * 0.2;
                    groupAverage = (player.Crossing + player.Corners + player.FreeKicks) / 3;
                    if (groupAverage >= 14)
                    {
                        swerve += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        swerve += 2;
                    }
                    // Heading tiers fall at 13 and 17.
                    heading = 49 + player.Heading * 1.6 + player.Finishing * 0.15 + player.Technique * 0.15;
                    if (player.Heading >= 13)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 17)
                    {
                        heading += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        heading += 2;
                    }
                    // Jumping tiers fall at 14, 17 and 19.
                    jump = 57 + player.Jumping * 1.3 + player.Balance * 0.1 + player.Determination * 0.1;
                    if (player.Jumping >= 14)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 17)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 19)
                    {
                        jump += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        jump += 2;
                    }
                    // Technique 15 gives 48 + 27 + 2 plus the minor terms; tiers continue to 18.
                    technique = 48 + player.Technique * 1.8 + player.FirstTouch * 0.05 + player.Flair * 0.15;
                    if (player.Technique >= 15)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 16)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 17)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 18)
                    {
                        technique += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        technique += 2;
                    }
                    // Aggression tiers begin at 16, later than in most blocks.
                    aggression = 36 + player.Aggression * 0.7 + player.Composure * 0.6 + player.Determination * 0.6 + player.OffTheBall * 0.2;
                    groupAverage = (player.Aggression + player.Composure + player.Determination) / 3;
                    if (groupAverage >= 16)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        aggression += 2;
                    }
                    // Mentality tiers fall at 14, 17 and 18.
                    mentality = 39 + player.Determination * 0.675 + player.WorkRate * 0.65 + player.Concentration * 0.65 + player.Teamwork * 0.45;
                    groupAverage = (player.Determination + player.WorkRate + player.Concentration) / 3;
                    if (groupAverage >= 14)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        mentality += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        mentality += 2;
                    }
                    goalkeeperSkills = 50;
                    // Teamwork 16 gives 37 + 33.6 + 2 plus Decisions times 0.35.
                    teamwork = 37 + player.Teamwork * 2.1 + player.Decisions * 0.35;
                    if (player.Teamwork >= 16)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 17)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 18)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 19)
                    {
                        teamwork += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        teamwork += 2;
                    }
                }
                //  CMF
                if (positionBox.Text == "CMF")
                {
                    groupAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3;
                    // Centre midfielders get the highest attack base (56) but the lightest 0.375
                    // weights; tiers fall at 13, 15 and 17.
                    attack = 56 + player.FirstTouch * 0.375 + player.Finishing * 0.375 + player.OffTheBall * 0.375;
                    if (groupAverage >= 13)
                    {
                        attack += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        attack += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        attack += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        attack += 2;
                    }
                    groupAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4;
                    // Defence tiers fall at 14, 16 and 18 of the defensive-group average.
                    defence = 38 + player.Marking * 0.55 + player.Tackling * 0.55 + player.Anticipation * 0.55 + player.Positioning * 0.55;
                    if (groupAverage >= 14)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        defence += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        defence += 2;
                    }
                    // Balance tiers fall at 14, 16 and 18.
                    balance = 57 + player.Balance * 0.7 + player.Strength * 0.6 + player.Determination * 0.1;
                    groupAverage = (player.Balance + player.Strength) / 2;
                    if (groupAverage >= 14)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        balance += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        defence += 2;
                    }
                    // Stamina and NaturalFitness carry 0.95 and 0.85, the heaviest stamina weights
                    // in this method.
                    stamina = 54 + player.Stamina * 0.95 + player.NaturalFitness * 0.85 + player.Composure * 0.2;
                    groupAverage = (player.Stamina + player.NaturalFitness) / 2;
                    if (groupAverage >= 15)
                    {
                        stamina += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        stamina += 2;
                    }
                    // Pace 14 gives 62 + 15.4 + 2 = 79.4.
                    topSpeed = 62 + player.Pace * 1.1;
                    if (player.Pace >= 14)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 17)
                    {
                        topSpeed += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        topSpeed += 2;
                    }
                    // Acceleration tiers fall at 14 and 17.
                    acceleration = 55 + player.Acceleration * 1.5;
                    if (player.Acceleration >= 14)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 17)
                    {
                        acceleration += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        acceleration += 2;
                    }
                    // Two tiers on the anticipation-decisions average, at 14 and 16.
                    response = 52 + player.Anticipation * 0.8 + player.Decisions * 0.8 + player.Concentration * 0.05;
                    groupAverage = (player.Anticipation + player.Decisions) / 2;
                    if (groupAverage >= 14)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        response += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        response += 2;
                    }
                    // Agility tiers fall at 14, 16 and 18.
                    agility = 51 + player.Agility * 1.1 + player.Technique * 0.3 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.1;
                    if (player.Agility >= 14)
                    {
                        agility += 2;
                    }
                    if (player.Agility >= 16)
                    {
                        agility += 2;
                    }
                    if (player.Agility >= 18)
                    {
                        agility += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        agility += 2;
                    }
                    // Here the overall-average bonus needs 13, while most of this block uses 14.
                    dribbleAccuracy = 55 + player.Dribbling * 1.65 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.125;
                    if (player.Dribbling >= 15)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleAccuracy += 2;
                    }
                    // One tier when the dribbling-acceleration-technique average is strictly above
                    // 15.
                    dribbleSpeed = 53 + player.Dribbling * 0.6 + player.Pace * 0.2 + player.Acceleration * 0.5 + player.Technique * 0.2 + player.Flair * 0.1;
                    groupAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3;
                    if (groupAverage > 15)
                    {
                        dribbleSpeed += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        dribbleSpeed += 2;
                    }
                    // Passing tiers start at 16 and run to 19, one per point.
                    shortPassAccuracy = 52 + player.Passing * 1.25 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                    if (player.Passing >= 16)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 17)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 18)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 19)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        shortPassAccuracy += 2;
                    }
                    // This is the same formula and graded bonus as the defensive-midfield block.
                    shortPassSpeed = 52 + player.Passing * 0.89 + player.Technique * 0.85 + player.Teamwork * 0.2 + player.Acceleration * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 15)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        shortPassSpeed += 1;
                    }
                    if (groupAverage >= 19)
                    {
                        shortPassSpeed += 1;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassSpeed += 1.7;
                    }
                    if (averageAttribute >= 14)
                    {
                        shortPassSpeed += 1;
                    }
                    if (averageAttribute >= 15)
                    {
                        shortPassSpeed += 1;
                    }
                    // Long-pass accuracy tiers fall at 15, 17 and 19.
                    longPassAccuracy = 49 + player.Crossing * 1.0 + player.Passing * 0.9 + player.Technique * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 15)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        longPassAccuracy += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        longPassAccuracy += 2;
                    }
                    // This formula is identical to the defensive-midfield one.
                    longPassSpeed = 54 + player.Crossing * 0.9 + player.Passing * 0.85 + player.Technique * 0.1;
                    groupAverage = (player.Crossing + player.Passing) / 2;
                    if (groupAverage >= 16)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        longPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassSpeed += 2;
                    }
                    // A single tier at Finishing 12.
                    shotAccuracy = 49 + player.Finishing * 1.4 + player.Creativity * 0.15 + player.LongShots * 0.15 + player.Technique * 0.15;
                    if (player.Finishing >= 12)
                    {
                        shotAccuracy += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        shotAccuracy += 2;
                    }
                    // Tiers at 14, 16 and 18 on the longshots-technique average.
                    shotPower = 59 + player.LongShots * 0.85 + player.Technique * 0.6 + player.Strength * 0.1;
                    groupAverage = (player.LongShots + player.Technique) / 2;
                    if (groupAverage >= 14)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        shotPower += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        shotPower += 2;
                    }
                    // Four tiers at 13, 15, 17 and 19 can add 8, with the overall bonus at 13.
                    shotTechnique = 49 + player.Finishing * 0.5 + player.LongShots * 0.5 + player.Technique * 0.55 + player.Creativity * 0.1;
                    groupAverage = (player.Finishing + player.LongShots + player.Technique) / 3;
                    if (groupAverage >= 13)
                    {
                        shotTechnique += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        shotTechnique += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shotTechnique += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        shotTechnique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotTechnique += 2;
                    }
                    // One tier at FreeKicks 13, on a 2.4 weight.
                    freeKickAccuracy = 40 + player.FreeKicks * 2.4 + player.Creativity * 0.1 + player.WorkRate * 0.05;
                    if (player.FreeKicks >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        freeKickAccuracy += 2;
                    }
                    // Swerve tiers fall at 13 and 17.
                    swerve = 42 + player.Crossing * 0.1 + player.Corners * 0.1 + player.FreeKicks * 2.0 + player.Technique * 0.1;
                    groupAverage = (player.Crossing + player.Corners + player.FreeKicks) / 3;
                    if (groupAverage >= 13)
                    {
                        swerve += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        swerve += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        swerve += 2;
                    }
                    // Heading tiers fall at 13 and 15.
                    heading = 49 + player.Heading * 1.7 + player.Finishing * 0.15 + player.Technique * 0.15;
                    if (player.Heading >= 13)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 15)
                    {
                        heading += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        heading += 2;
                    }
                    // Jumping tiers fall at 13 and 15.
                    jump = 55 + player.Jumping * 1.6 + player.Balance * 0.1 + player.Determination * 0.1;
                    if (player.Jumping >= 13)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 15)
                    {
                        jump += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        jump += 2;
                    }
                    // Technique tiers fall at 14, 16 and 18.
                    technique = 51 + player.Technique * 1.725 + player.FirstTouch * 0.05 + player.Flair * 0.15;
                    if (player.Technique >= 14)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 16)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 18)
                    {
                        technique += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        technique += 2;
                    }
                    // Five aggression tiers, from 15 to 19.
                    aggression = 40 + player.Aggression * 0.7 + player.Composure * 0.6 + player.Determination * 0.6 + player.OffTheBall * 0.2;
                    groupAverage = (player.Aggression + player.Composure + player.Determination) / 3;
                    if (groupAverage >= 15)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        aggression += 2;
                    }
                    // Mentality tiers fall at 14, 16, 17 and 18.
                    mentality = 43 + player.Determination * 0.6 + player.WorkRate * 0.55 + player.Concentration * 0.55 + player.Teamwork * 0.35;
                    groupAverage = (player.Determination + player.WorkRate + player.Concentration) / 3;
                    if (groupAverage >= 14)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        mentality += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        mentality += 2;
                    }
                    goalkeeperSkills = 50;
                    // Teamwork carries its steepest weight here, 2.4 per point: Teamwork 16 gives
                    // 34 + 38.4 + 2 plus a fifth of Decisions.
                    teamwork = 34 + player.Teamwork * 2.4 + player.Decisions * 0.2;
                    if (player.Teamwork >= 16)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 17)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 18)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 19)
                    {
                        teamwork += 2;
                    }
                    if (averageAttribute >= 14)
                    {
                        teamwork += 2;
                    }
                }
                // SMF, WF
                if ((positionBox.Text == "SMF") || (positionBox.Text == "WF"))
                {
                    // Side midfielders and wing forwards share this block; the WF-only tail and
                    // the shared attacker tail adjust wing forwards afterwards.
                    groupAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3;
                    // Finishing weighs 0.55 against 0.5 for FirstTouch and OffTheBall.
                    attack = 55 + player.FirstTouch * 0.5 + player.Finishing * 0.55 + player.OffTheBall * 0.5;
                    if (groupAverage >= 13)
                    {
                        attack += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        attack += 2;
                    }
                    groupAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4;
                    // Defence tiers fall at 13, 15 and 17.
                    defence = 36 + player.Marking * 0.45 + player.Tackling * 0.45 + player.Anticipation * 0.45 + player.Positioning * 0.45;
                    if (groupAverage >= 13)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        defence += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // One balance tier at a balance-strength average of 14.
                    balance = 51 + player.Balance * 0.9 + player.Strength * 0.8 + player.Determination * 0.1;
                    groupAverage = (player.Balance + player.Strength) / 2;
                    if (groupAverage >= 14)
                    {
                        balance += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // One stamina tier at 15.
                    stamina = 60 + player.Stamina * 0.7 + player.NaturalFitness * 0.6 + player.Composure * 0.2;
                    groupAverage = (player.Stamina + player.NaturalFitness) / 2;
                    if (groupAverage >= 15)
                    {
                        stamina += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        stamina += 2;
                    }
                    // Pace tiers fall at 15, 17 and 19.
                    topSpeed = 61 + player.Pace * 1.325;
                    if (player.Pace >= 15)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 17)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 19)
                    {
                        topSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        topSpeed += 2;
                    }
                    // Acceleration tiers fall at 15 and 17.
                    acceleration = 54 + player.Acceleration * 1.725;
                    if (player.Acceleration >= 15)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 17)
                    {
                        acceleration += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        acceleration += 2;
                    }
                    // Two response tiers, at 14 and 16.
                    response = 50 + player.Anticipation * 0.85 + player.Decisions * 0.85 + player.Concentration * 0.05;
                    groupAverage = (player.Anticipation + player.Decisions) / 2;
                    if (groupAverage >= 14)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        response += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        response += 2;
                    }
                    // Agility tiers fall at 15 and 17.
                    agility = 57 + player.Agility * 0.9 + player.Technique * 0.35 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.1;
                    if (player.Agility >= 15)
                    {
                        agility += 2;
                    }
                    if (player.Agility >= 17)
                    {
                        agility += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        agility += 2;
                    }
                    // The dribbling tiers shrink as they rise: +2 at 15, +1.5 at 17 and +1 at 18.
                    dribbleAccuracy = 53 + player.Dribbling * 1.45 + player.Technique * 0.15 + player.FirstTouch * 0.15 + player.Flair * 0.15;
                    if (player.Dribbling >= 15)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (player.Dribbling >= 17)
                    {
                        dribbleAccuracy += 1.5;
                    }
                    if (player.Dribbling >= 18)
                    {
                        dribbleAccuracy += 1;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleAccuracy += 2;
                    }
                    // Acceleration matches Dribbling at 0.8; tiers need the three-way average
                    // strictly above 17 and 18.
                    dribbleSpeed = 52 + player.Dribbling * 0.8 + player.Pace * 0.2 + player.Acceleration * 0.8 + player.Technique * 0.2 + player.Flair * 0.1;
                    groupAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3;
                    if (groupAverage > 17)
                    {
                        dribbleSpeed += 2;
                    }
                    if (groupAverage > 18)
                    {
                        dribbleSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleSpeed += 2;
                    }
                    // Passing tiers fall at 15, 17 and 18.
                    shortPassAccuracy = 46 + player.Passing * 1.6 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                    if (player.Passing >= 15)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 17)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 18)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassAccuracy += 2;
                    }
                    // Four tiers from 15 to 18 on the passing-technique average.
                    shortPassSpeed = 44 + player.Passing * 0.85 + player.Technique * 0.85 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 15)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        shortPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassSpeed += 2;
                    }
                    // The base has a half point: 50.5. Four tiers from 15 to 19 can add 8.
                    longPassAccuracy = 50.5 + player.Crossing * 0.95 + player.Passing * 0.85 + player.Technique * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 15)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        longPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassAccuracy += 2;
                    }
                    // Two tiers of 2 at 15 and 17, then 1 each at 18 and 19.
                    longPassSpeed = 51 + player.Crossing * 0.95 + player.Passing * 0.9 + player.Technique * 0.1;
                    groupAverage = (player.Crossing + player.Passing) / 2;
                    if (groupAverage >= 15)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        longPassSpeed += 1;
                    }
                    if (groupAverage >= 19)
                    {
                        longPassSpeed += 1;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassSpeed += 2;
                    }
                    // A single tier at Finishing 12.
                    shotAccuracy = 49 + player.Finishing * 1.5 + player.Creativity * 0.15 + player.LongShots * 0.15 + player.Technique * 0.15;
                    if (player.Finishing >= 12)
                    {
                        shotAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotAccuracy += 2;
                    }
                    // Tiers at 15, 17 and 19 on the longshots-technique average.
                    shotPower = 59 + player.LongShots * 0.8 + player.Technique * 0.6 + player.Strength * 0.1;
                    groupAverage = (player.LongShots + player.Technique) / 2;
                    if (groupAverage >= 15)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        shotPower += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotPower += 2;
                    }
                    // One tier at a finishing-longshots-technique average of 13.
                    shotTechnique = 45 + player.Finishing * 0.6 + player.LongShots * 0.6 + player.Technique * 0.65 + player.Creativity * 0.2;
                    groupAverage = (player.Finishing + player.LongShots + player.Technique) / 3;
                    if (groupAverage >= 13)
                    {
                        shotTechnique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotTechnique += 2;
                    }
                    // FreeKicks tiers fall at 13 and 17.
                    freeKickAccuracy = 41 + player.FreeKicks * 2.4 + player.Creativity * 0.1 + player.WorkRate * 0.05;
                    if (player.FreeKicks >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (player.FreeKicks >= 17)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    // One swerve tier at a crossing-corners-freekicks average of 15.
                    swerve = 46 + player.Crossing * 0.1 + player.Corners * 0.1 + player.FreeKicks * 2.0 + player.Technique * 0.1;
                    groupAverage = (player.Crossing + player.Corners + player.FreeKicks) / 3;
                    if (groupAverage >= 15)
                    {
                        swerve += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        swerve += 2;
                    }
                    // One heading tier at 13.
                    heading = 49 + player.Heading * 1.7 + player.Finishing * 0.15 + player.Technique * 0.15;
                    if (player.Heading >= 13)
                    {
                        heading += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        heading += 2;
                    }
                    // One jumping tier at 13.
                    jump = 55 + player.Jumping * 1.5 + player.Balance * 0.1 + player.Determination * 0.1;
                    if (player.Jumping >= 13)
                    {
                        jump += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        jump += 2;
                    }
                    // One technique tier at 15.
                    technique = 49 + player.Technique * 1.825 + player.FirstTouch * 0.1 + player.Flair * 0.15;
                    if (player.Technique >= 15)
                    {
                        technique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        technique += 2;
                    }
                    // Aggression tiers run from 15 to 18.
                    aggression = 51 + player.Aggression * 0.6 + player.Composure * 0.5 + player.Determination * 0.5 + player.OffTheBall * 0.1;
                    groupAverage = (player.Aggression + player.Composure + player.Determination) / 3;
                    if (groupAverage >= 15)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    // Mentality tiers fall at 13, 15, 16, 17 and 18.
                    mentality = 42 + player.Determination * 0.6 + player.WorkRate * 0.55 + player.Concentration * 0.55 + player.Teamwork * 0.35;
                    groupAverage = (player.Determination + player.WorkRate + player.Concentration) / 3;
                    if (groupAverage >= 13)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        mentality += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        mentality += 2;
                    }
                    goalkeeperSkills = 50;
                    // Teamwork tiers fall at 14, 16, 17 and 18.
                    teamwork = 38 + player.Teamwork * 2.2 + player.Decisions * 0.2;
                    if (player.Teamwork >= 14)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 16)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 17)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 18)
                    {
                        teamwork += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        teamwork += 2;
                    }
                }
                // AMF
                if (positionBox.Text == "AMF")
                {
                    groupAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3;
                    // Finishing carries 0.63 against 0.61 for the other two; tiers fall at 15 and
                    // 18.
                    attack = 53 + player.FirstTouch * 0.61 + player.Finishing * 0.63 + player.OffTheBall * 0.61;
                    if (groupAverage >= 15)
                    {
                        attack += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        attack += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        attack += 2;
                    }
                    groupAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4;
                    // A low base of 33 with one tier at a defensive average of 13.
                    defence = 33 + player.Marking * 0.55 + player.Tackling * 0.55 + player.Anticipation * 0.55 + player.Positioning * 0.55;
                    if (groupAverage >= 13)
                    {
                        defence += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Four balance tiers at 13, 15, 17 and 18.
                    balance = 53 + player.Balance * 0.85 + player.Strength * 0.75 + player.Determination * 0.1;
                    groupAverage = (player.Balance + player.Strength) / 2;
                    if (groupAverage >= 13)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        balance += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Stamina tiers fall at 14 and 18.
                    stamina = 61 + player.Stamina * 0.7 + player.NaturalFitness * 0.6 + player.Composure * 0.2;
                    groupAverage = (player.Stamina + player.NaturalFitness) / 2;
                    if (groupAverage >= 14)
                    {
                        stamina += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        stamina += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        stamina += 2;
                    }
                    // Pace 16 gives 57 + 24.4 + 4 = 85.4; the tiers run 15 to 18.
                    topSpeed = 57 + player.Pace * 1.525;
                    if (player.Pace >= 15)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 16)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 17)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 18)
                    {
                        topSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        topSpeed += 2;
                    }
                    // Acceleration carries 1.925 per point, with tiers at 15, 17 and 18.
                    acceleration = 51 + player.Acceleration * 1.925;
                    if (player.Acceleration >= 15)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 17)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 18)
                    {
                        acceleration += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        acceleration += 2;
                    }
                    // Four response tiers, at 14, 16, 18 and 19.
                    response = 52 + player.Anticipation * 0.85 + player.Decisions * 0.85 + player.Concentration * 0.05;
                    groupAverage = (player.Anticipation + player.Decisions) / 2;
                    if (groupAverage >= 14)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        response += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        response += 2;
                    }
                    // Agility carries 1.35 per point, with tiers at 15, 17 and 18.
                    agility = 50 + player.Agility * 1.35 + player.Technique * 0.35 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.1;
                    if (player.Agility >= 15)
                    {
                        agility += 2;
                    }
                    if (player.Agility >= 17)
                    {
                        agility += 2;
                    }
                    if (player.Agility >= 18)
                    {
                        agility += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        agility += 2;
                    }
                    // This is the same dribbling-accuracy formula as for centre midfielders.
                    dribbleAccuracy = 55 + player.Dribbling * 1.65 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.125;
                    if (player.Dribbling >= 15)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleAccuracy += 2;
                    }
                    // Tiers need the dribbling-acceleration-technique average strictly above 15,
                    // 17 and 19.
                    dribbleSpeed = 49 + player.Dribbling * 0.85 + player.Pace * 0.25 + player.Acceleration * 0.6 + player.Technique * 0.4 + player.Flair * 0.1;
                    groupAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3;
                    if (groupAverage > 15)
                    {
                        dribbleSpeed += 2;
                    }
                    if (groupAverage > 17)
                    {
                        dribbleSpeed += 2;
                    }
                    if (groupAverage > 19)
                    {
                        dribbleSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleSpeed += 2;
                    }
                    // Passing tiers fall only at 15 and 19.
                    shortPassAccuracy = 52 + player.Passing * 1.65 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                    if (player.Passing >= 15)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 19)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassAccuracy += 2;
                    }
                    // Four tiers from 15 to 19 on the passing-technique average, skipping 16.
                    shortPassSpeed = 47 + player.Passing * 0.9 + player.Technique * 0.9 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 15)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        shortPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassSpeed += 2;
                    }
                    // Long-pass tiers fall at 15 and 18.
                    longPassAccuracy = 52 + player.Crossing * 1 + player.Passing * 0.9 + player.Technique * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 15)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        longPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassAccuracy += 2;
                    }
                    // Long-pass speed tiers fall at 16 and 18.
                    longPassSpeed = 53 + player.Crossing * 0.9 + player.Passing * 0.85 + player.Technique * 0.1;
                    groupAverage = (player.Crossing + player.Passing) / 2;
                    if (groupAverage >= 16)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        longPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassSpeed += 2;
                    }
                    // Finishing tiers fall at 13 and 18.
                    shotAccuracy = 50 + player.Finishing * 1.7 + player.Creativity * 0.1 + player.LongShots * 0.1 + player.Technique * 0.1;
                    if (player.Finishing >= 13)
                    {
                        shotAccuracy += 2;
                    }
                    if (player.Finishing >= 18)
                    {
                        shotAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotAccuracy += 2;
                    }
                    // Tiers at 15, 17 and 18.
                    shotPower = 59 + player.LongShots * 0.8 + player.Technique * 0.6 + player.Strength * 0.1;
                    groupAverage = (player.LongShots + player.Technique) / 2;
                    if (groupAverage >= 15)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        shotPower += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotPower += 2;
                    }
                    // Creativity carries 0.25 here; tiers fall at 13, 17 and 18.
                    shotTechnique = 47 + player.Finishing * 0.6 + player.LongShots * 0.6 + player.Technique * 0.65 + player.Creativity * 0.25;
                    groupAverage = (player.Finishing + player.LongShots + player.Technique) / 3;
                    if (groupAverage >= 13)
                    {
                        shotTechnique += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shotTechnique += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        shotTechnique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotTechnique += 2;
                    }
                    // FreeKicks weighs 2.275 with one tier at 13.
                    freeKickAccuracy = 46 + player.FreeKicks * 2.275 + player.Creativity * 0.1 + player.WorkRate * 0.05;
                    if (player.FreeKicks >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    // One swerve tier at 14.
                    swerve = 44 + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKicks * 1.9 + player.Technique * 0.2;
                    groupAverage = (player.Crossing + player.Corners + player.FreeKicks) / 3;
                    if (groupAverage >= 14)
                    {
                        swerve += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        swerve += 2;
                    }
                    // Heading tiers fall at 13, 18 and 19.
                    heading = 52 + player.Heading * 1.6 + player.Finishing * 0.1 + player.Technique * 0.1;
                    if (player.Heading >= 13)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 18)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 19)
                    {
                        heading += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        heading += 2;
                    }
                    // Jumping tiers fall at 13, 18 and 19.
                    jump = 54 + player.Jumping * 1.6 + player.Balance * 0.1 + player.Determination * 0.1;
                    if (player.Jumping >= 13)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 18)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 19)
                    {
                        jump += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        jump += 2;
                    }
                    // Technique tiers fall at 15, 18 and 19.
                    technique = 56 + player.Technique * 1.5 + player.FirstTouch * 0.1 + player.Flair * 0.2;
                    if (player.Technique >= 15)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 18)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 19)
                    {
                        technique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        technique += 2;
                    }
                    // A single aggression tier at 14.
                    aggression = 53 + player.Aggression * 0.625 + player.Composure * 0.525 + player.Determination * 0.525 + player.OffTheBall * 0.125;
                    groupAverage = (player.Aggression + player.Composure + player.Determination) / 3;
                    if (groupAverage >= 14)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    // Six mentality tiers, from 14 to 19.
                    mentality = 48 + player.Determination * 0.5 + player.WorkRate * 0.45 + player.Concentration * 0.45 + player.Teamwork * 0.3;
                    groupAverage = (player.Determination + player.WorkRate + player.Concentration) / 3;
                    if (groupAverage >= 14)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        mentality += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        mentality += 2;
                    }
                    goalkeeperSkills = 50;
                    // Teamwork tiers fall at 14, 16, 18 and 19.
                    teamwork = 48 + player.Teamwork * 1.6 + player.Decisions * 0.2;
                    if (player.Teamwork >= 14)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 16)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 18)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 19)
                    {
                        teamwork += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        teamwork += 2;
                    }
                }
                // SS, CF
                if (positionBox.Text == "SS" || positionBox.Text == "CF")
                {
                    groupAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3;
                    // Forwards weigh all three attack attributes at 0.65; tiers fall at 15, 17 and
                    // 18.
                    attack = 52 + player.FirstTouch * 0.65 + player.Finishing * 0.65 + player.OffTheBall * 0.65;
                    if (groupAverage >= 15)
                    {
                        attack += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        attack += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        attack += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        attack += 2;
                    }
                    groupAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4;
                    // The SS and CF tails later assign defence entirely from other formulas,
                    // replacing this value for both positions.
                    defence = 17 + player.Marking * 0.55 + player.Tackling * 0.55 + player.Anticipation * 0.55 + player.Positioning * 0.55;
                    if (groupAverage >= 11)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 12)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 13)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 14)
                    {
                        defence += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        defence += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Balance 16, Strength 16 and Determination 12 give 52 + 15.2 + 13.6 + 2.4 =
                    // 83.2, plus 2 at an average of 15.
                    balance = 52 + player.Balance * 0.95 + player.Strength * 0.85 + player.Determination * 0.2;
                    groupAverage = (player.Balance + player.Strength) / 2;
                    if (groupAverage >= 15)
                    {
                        balance += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        balance += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        defence += 2;
                    }
                    // Stamina tiers fall at 15, 17 and 18.
                    stamina = 57 + player.Stamina * 0.8 + player.NaturalFitness * 0.7 + player.Composure * 0.15;
                    groupAverage = (player.Stamina + player.NaturalFitness) / 2;
                    if (groupAverage >= 15)
                    {
                        stamina += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        stamina += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        stamina += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        stamina += 2;
                    }
                    // Pace 16 gives 54 + 30 + 2 = 86. Tiers continue at 19 and 20.
                    topSpeed = 54 + player.Pace * 1.875;
                    if (player.Pace >= 16)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 19)
                    {
                        topSpeed += 2;
                    }
                    if (player.Pace >= 20)
                    {
                        topSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        topSpeed += 2;
                    }
                    // Acceleration carries 2.075 per point, the steepest acceleration slope in
                    // this method, so it is capped at 99 right away. Later body-size and striker
                    // steps can still move it.
                    acceleration = 51 + player.Acceleration * 2.075;
                    if (player.Acceleration >= 16)
                    {
                        acceleration += 2;
                    }
                    if (player.Acceleration >= 18)
                    {
                        acceleration += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        acceleration += 2;
                    }
                    if (acceleration > 99)
                    {
                        acceleration = 99;
                    }
                    // Response tiers fall at 14 and 18.
                    response = 56 + player.Anticipation * 0.85 + player.Decisions * 0.9 + player.Concentration * 0.1;
                    groupAverage = (player.Anticipation + player.Decisions) / 2;
                    if (groupAverage >= 14)
                    {
                        response += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        response += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        response += 2;
                    }
                    // Agility 18 gives 50 + 25.2 + 4 plus the minor terms, often near the 98 cap
                    // applied below.
                    agility = 50 + player.Agility * 1.4 + player.Technique * 0.4 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.2;
                    if (player.Agility >= 15)
                    {
                        agility += 2;
                    }
                    if (player.Agility >= 18)
                    {
                        agility += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        agility += 2;
                    }
                    if (agility > 98)
                    {
                        agility = 98;
                    }
                    // Dribbling 18 gives 51 + 32.4 + 2 plus the minor terms, then the 98 cap.
                    dribbleAccuracy = 51 + player.Dribbling * 1.8 + player.Technique * 0.125 + player.FirstTouch * 0.125 + player.Flair * 0.125;
                    if (player.Dribbling >= 15)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleAccuracy += 2;
                    }
                    if (dribbleAccuracy > 98)
                    {
                        dribbleAccuracy = 98;
                    }
                    // Four strict tiers on the dribbling-acceleration-technique average, above 15,
                    // 17, 18 and 19.
                    dribbleSpeed = 49 + player.Dribbling * 0.775 + player.Pace * 0.25 + player.Acceleration * 0.65 + player.Technique * 0.275 + player.Flair * 0.1;
                    groupAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3;
                    if (groupAverage > 15)
                    {
                        dribbleSpeed += 2;
                    }
                    if (groupAverage > 17)
                    {
                        dribbleSpeed += 2;
                    }
                    if (groupAverage > 18)
                    {
                        dribbleSpeed += 2;
                    }
                    if (groupAverage > 19)
                    {
                        dribbleSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        dribbleSpeed += 2;
                    }
                    if (dribbleSpeed > 98)
                    {
                        dribbleSpeed = 98;
                    }
                    // Passing tiers fall at 14, 16, 17 and 18, then the 98 cap.
                    shortPassAccuracy = 47 + player.Passing * 1.7 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                    if (player.Passing >= 14)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 16)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 17)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (player.Passing >= 18)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassAccuracy += 2;
                    }
                    if (shortPassAccuracy > 98)
                    {
                        shortPassAccuracy = 98;
                    }
                    // Five tiers from 14 to 18 on the passing-technique average, then the 98 cap.
                    shortPassSpeed = 46 + player.Passing * 0.85 + player.Technique * 0.85 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 14)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        shortPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        shortPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shortPassSpeed += 2;
                    }
                    if (shortPassSpeed > 98)
                    {
                        shortPassSpeed = 98;
                    }
                    // Long-pass tiers fall at 13, 15, 17 and 18.
                    longPassAccuracy = 46 + player.Crossing * 1.1 + player.Passing * 0.9 + player.Technique * 0.1;
                    groupAverage = (player.Passing + player.Technique) / 2;
                    if (groupAverage >= 13)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        longPassAccuracy += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        longPassAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassAccuracy += 2;
                    }
                    // Five long-pass speed tiers, at 13, 15, 16, 17 and 18.
                    longPassSpeed = 47 + player.Crossing * 0.95 + player.Passing * 0.9 + player.Technique * 0.1;
                    groupAverage = (player.Crossing + player.Passing) / 2;
                    if (groupAverage >= 13)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 15)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        longPassSpeed += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        longPassSpeed += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        longPassSpeed += 2;
                    }
                    // Finishing 15 adds 2, and each point from 16 to 19 adds one more, so
                    // Finishing 19 adds 6 in total.
                    shotAccuracy = 53 + player.Finishing * 1.7 + player.Creativity * 0.05 + player.LongShots * 0.05 + player.Technique * 0.05;
                    if (player.Finishing >= 15)
                    {
                        shotAccuracy += 2;
                    }
                    if (player.Finishing >= 16)
                    {
                        shotAccuracy += 1;
                    }
                    if (player.Finishing >= 17)
                    {
                        shotAccuracy += 1;
                    }
                    if (player.Finishing >= 18)
                    {
                        shotAccuracy += 1;
                    }
                    if (player.Finishing >= 19)
                    {
                        shotAccuracy += 1;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotAccuracy += 2;
                    }
                    // Forward shot power ignores Technique and weighs LongShots and Strength, with
                    // tiers on their average at 16 and 19. The overall bonus is split as 1 at 13
                    // and 1 more at 14.
                    shotPower = 58 + player.LongShots * 1.45 + player.Strength * 0.35;
                    groupAverage = (player.LongShots + player.Strength) / 2;
                    if (groupAverage >= 16)
                    {
                        shotPower += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        shotPower += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotPower += 1;
                    }
                    if (averageAttribute >= 14)
                    {
                        shotPower += 1;
                    }
                    // Shot technique tiers fall at 16 and 19.
                    shotTechnique = 55 + player.Finishing * 0.625 + player.LongShots * 0.5 + player.Technique * 0.65 + player.Creativity * 0.15;
                    groupAverage = (player.Finishing + player.LongShots + player.Technique) / 3;
                    if (groupAverage >= 16)
                    {
                        shotTechnique += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        shotTechnique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        shotTechnique += 2;
                    }
                    // Four FreeKicks tiers can add 8 before the 98 cap; outfield free-kick
                    // accuracy is assigned again in the shared step further down.
                    freeKickAccuracy = 46 + player.FreeKicks * 2.0 + player.Creativity * 0.1 + player.WorkRate * 0.05;
                    if (player.FreeKicks >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (player.FreeKicks >= 15)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (player.FreeKicks >= 16)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (player.FreeKicks >= 17)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (freeKickAccuracy > 98)
                    {
                        freeKickAccuracy = 98;
                    }
                    // The shared outfield step below assigns swerve again with this same formula
                    // and tiers.
                    swerve = 40 + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKicks * 2.1 + player.Technique * 0.2;
                    groupAverage = (player.Crossing + player.Corners + player.FreeKicks) / 3;
                    if (groupAverage >= 15)
                    {
                        swerve += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        swerve += 2;
                    }
                    // Heading 17 gives 47 + 32.3 + 4 plus the minor terms.
                    heading = 47 + player.Heading * 1.9 + player.Finishing * 0.15 + player.Technique * 0.15;
                    if (player.Heading >= 15)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 17)
                    {
                        heading += 2;
                    }
                    if (player.Heading >= 19)
                    {
                        heading += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        heading += 2;
                    }
                    // Jumping tiers fall at 14 and 19.
                    jump = 53 + player.Jumping * 1.8 + player.Balance * 0.1 + player.Determination * 0.1;
                    if (player.Jumping >= 14)
                    {
                        jump += 2;
                    }
                    if (player.Jumping >= 19)
                    {
                        jump += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        jump += 2;
                    }
                    // Technique tiers fall at 15 and 19.
                    technique = 50 + player.Technique * 1.85 + player.FirstTouch * 0.125 + player.Flair * 0.2;
                    if (player.Technique >= 15)
                    {
                        technique += 2;
                    }
                    if (player.Technique >= 19)
                    {
                        technique += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        technique += 2;
                    }
                    // Aggression tiers fall at 15 and 19.
                    aggression = 57 + player.Aggression * 0.625 + player.Composure * 0.525 + player.Determination * 0.525 + player.OffTheBall * 0.125;
                    groupAverage = (player.Aggression + player.Composure + player.Determination) / 3;
                    if (groupAverage >= 15)
                    {
                        aggression += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    // Five mentality tiers, from 15 to 19.
                    mentality = 46 + player.Determination * 0.55 + player.WorkRate * 0.5 + player.Concentration * 0.5 + player.Teamwork * 0.35;
                    groupAverage = (player.Determination + player.WorkRate + player.Concentration) / 3;
                    if (groupAverage >= 15)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 18)
                    {
                        mentality += 2;
                    }
                    if (groupAverage >= 19)
                    {
                        mentality += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        mentality += 2;
                    }
                    goalkeeperSkills = 50;
                    // Teamwork tiers fall at 13, 15, 17 and 19.
                    teamwork = 49 + player.Teamwork * 1.7 + player.Decisions * 0.25;
                    if (player.Teamwork >= 13)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 15)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 17)
                    {
                        teamwork += 2;
                    }
                    if (player.Teamwork >= 19)
                    {
                        teamwork += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        teamwork += 2;
                    }
                }
                // The stored defending rating sets a base that most tails average with defence.
                // RatingDc 80 gives 16 + 62 = 78.
                defenceBase = 1 * (player.RatingDc / 5) + 62;
                double attackBase = 57;
                attackBase /= 20;
                // The attack base scales 57/20 = 2.85 by current ability: CurrentAbility 150 gives
                // 2.85 × 16 = 45.6. Each position tail then adds its own offset.
                attackBase *= (player.CurrentAbility + 10) / 10;
                // If either height or weight is zero, the whole body-size step is skipped and the
                // position values pass through unchanged.
                if (player.Height != 0 && player.Weight != 0)
                {
                    // The body index averages height above 100 with weight: height 186 and weight
                    // 80 give (86 + 80) / 2 = 83.
                    var height = player.Height; var weight = player.Weight; var bodyIndex = (height - 100 + weight) / 2;
                    // Balance is pulled toward the body index, weighted 1.3 to 0.7. Balance 80
                    // with index 83 gives (104 + 58.1) / 2 = 81.05.
                    balance = (balance * 1.3 + bodyIndex * 0.7) / 2;
                    // Goalkeepers skip the height-based agility blend; their agility is adjusted
                    // from the body index in the goalkeeper tail instead.
                    if (positionBox.Text != "GK")
                    {
                        // Shorter players score higher here: height 186 gives 260 - 186 = 74, and
                        // 170 gives 90.
                        var agilityFromHeight = 180 - height + 80;
                        // Agility 80 with a height score of 74 gives (104 + 51.8) / 2 = 77.9.
                        agility = (agility * 1.3 + agilityFromHeight * 0.7) / 2;
                    }
                    // Shot power is blended with the balance just adjusted above, so that
                    // adjustment must come first.
                    shotPower = (shotPower * 1.25 + balance * 0.75) / 2;
                    // Height 186 contributes 86: short-pass speed 75 becomes (112.5 + 43) / 2 =
                    // 77.75.
                    shortPassSpeed = (shortPassSpeed * 1.5 + (player.Height - 100) * 0.5) / 2;
                    // Height counts less for long passes: 75 with height 186 gives (127.5 + 25.8)
                    // / 2 = 76.65.
                    longPassSpeed = (longPassSpeed * 1.7 + (player.Height - 100) * 0.3) / 2;
                    // A body index of 83 gives a factor of 1; heavier or taller builds fall below
                    // 1 and lighter ones rise above.
                    var speedFactor = 83 / bodyIndex;
                    // Height 186 and weight 80 give a gap of 6; heavier-for-height players get a
                    // negative gap.
                    var heightWeightGap = height - 100 - weight;
                    // With the example build the factor is 1 and the terms add 6 + 183 - 186 = 3,
                    // so top speed 80 gives 83 before clamping.
                    double adjustedTopSpeed = (topSpeed + heightWeightGap + 183 - height) * speedFactor;
                    // The intermediate value is held between 66 and 99 before it is blended back.
                    if (adjustedTopSpeed > 99)
                    {
                        adjustedTopSpeed = 99;
                    }
                    if (adjustedTopSpeed < 66)
                    {
                        adjustedTopSpeed = 66;
                    }
                    // Age pulls the estimate down by half the player's age: 83 with top speed 80
                    // at age 24 gives (83 + 68) / 2 = 75.5.
                    adjustedTopSpeed = (adjustedTopSpeed + (topSpeed - player.Age / 2)) / 2;
                    // Acceleration uses the same build terms, but only half the distance of the
                    // speed factor from 1, so build affects it less than top speed.
                    double adjustedAcceleration = (acceleration + heightWeightGap + 183 - height) * ((speedFactor + 1) / 2);
                    // Above 99 the result depends on age: over 25 it becomes 97; 24 or younger at
                    // 100 or more it is averaged with 100; otherwise, including age 25 and values
                    // between 99 and 100, it is averaged with 97.
                    if (adjustedAcceleration > 99)
                    {
                        if (player.Age > 25)
                        {
                            adjustedAcceleration = 97;
                        }
                        else if (player.Age <= 24 && adjustedAcceleration >= 100)
                        {
                            adjustedAcceleration = (adjustedAcceleration + 100) / 2;
                        }
                        else
                        {
                            adjustedAcceleration = (adjustedAcceleration + 97) / 2;
                        }
                    }
                    // Low results are lifted to 66, the same floor as top speed.
                    if (adjustedAcceleration < 66)
                    {
                        adjustedAcceleration = 66;
                    }
                    // Players over 25 lose half their age from the acceleration they are blended
                    // with; younger players lose a flat 11. At age 24 an estimate of 83 with
                    // acceleration 80 gives (83 + 69) / 2 = 76.
                    if (player.Age > 25)
                    {
                        adjustedAcceleration = (adjustedAcceleration + (acceleration - player.Age / 2)) / 2;
                    }
                    else
                    {
                        adjustedAcceleration = (adjustedAcceleration + (acceleration - 11)) / 2;
                    }
                    // Acceleration and top speed each end as the average of the position value and
                    // the adjusted estimate: acceleration 80 and 76 give 78, top speed 80 and 75.5
                    // give 77.75.
                    acceleration = (acceleration + adjustedAcceleration) / 2;
                    topSpeed = (topSpeed + adjustedTopSpeed) / 2;
                    double jumpAdjustment;
                    if (positionBox.Text == "GK")
                    {
                        // For keepers, height relative to 187 moves jump: 179 adds 8 / 1.6 = 5,
                        // while 195 subtracts 5.
                        jumpAdjustment = 187 - height;
                        // Jump above 95 is left alone except that keepers taller than 189 lose 5;
                        // only jump of 95 or less gets the height shift.
                        if (jump > 95)
                        {
                            if (height > 189)
                            {
                                jump -= 5;
                            }
                        }
                        else
                        {
                            jump += jumpAdjustment / 1.6;
                        }
                        // Only the first matching case runs. A high jump on a keeper rated below
                        // 74 and taller than 180 is pulled down by the height over 180: height 189
                        // subtracts 5.
                        if ((jump > 90) && player.RatingGk < 74)
                        {
                            if (height > 180)
                            {
                                jumpAdjustment = 180 - height;
                                jump += jumpAdjustment / 1.8;
                            }
                        }
                        else if (jump > 90 && (height >= 190) & player.RatingGk >= 74)
                        {
                            // Tall, well-rated keepers with jump above 90 are scaled by (jump +
                            // 90) / height: jump 92 at height 190 gives 92 × 182 / 190 ≈ 88.1.
                            jumpAdjustment = (jump + 90) / height;
                            jump *= jumpAdjustment;
                        }
                        else if (jump < 81.2 && height < 183)
                        {
                            // Short keepers with jump below 81.2 get a flat 3.1.
                            jump += 3.1;
                        }
                    }
                }
                // Outfield players
                if (positionBox.Text != "GK")
                {
                    // For outfield players taller than 187, jump is replaced by a value from
                    // Jumping and height alone. The penalty is 20 - 20 × height / 215: height 193
                    // gives about 2.05, so Jumping 15 yields about 72.05.
                    if (player.Height > 187)
                    {
                        double heightPenalty = 20;
                        heightPenalty /= 215;
                        heightPenalty *= player.Height;
                        heightPenalty = 20 - heightPenalty;
                        jump = 2 * ((player.Jumping + heightPenalty) / 2) + 55;
                    }
                    // Heading is blended with the body index only for players whose overall
                    // average is 12.1 or lower. Heading 70 with index 83 gives 76.5.
                    if (player.Height != 0 && player.Weight != 0)
                    {
                        var headingHeight = player.Height; var headingWeight = player.Weight; var headingBodyIndex = (headingHeight - 100 + headingWeight) / 2;
                        if (averageAttribute <= 12.1)
                        {
                            heading = (heading + headingBodyIndex) / 2;
                        }
                    }
                    // Every non-goalkeeper position gets free-kick accuracy from this one formula,
                    // replacing the position block's value. FreeKicks 16 with Creativity and
                    // WorkRate at 10 gives 50 + 32 + 1 + 0.5 + 2 = 85.5.
                    freeKickAccuracy = 50 + player.FreeKicks * 2 + player.Creativity * 0.1 + player.WorkRate * 0.05;
                    if (player.FreeKicks >= 16)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (player.FreeKicks >= 17)
                    {
                        freeKickAccuracy += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        freeKickAccuracy += 2;
                    }
                    // The cap at 98 comes before the small bumps below. Each bump applies only
                    // while accuracy is still under its limit, so high values gain little:
                    // FreeKicks 19 reaches 93.5 and only the last bump, to 95.5, applies.
                    if (freeKickAccuracy > 98)
                    {
                        freeKickAccuracy = 98;
                    }
                    if (player.FreeKicks > 16 && freeKickAccuracy <= 80)
                    {
                        freeKickAccuracy += 1;
                    }
                    if (player.FreeKicks > 17 && freeKickAccuracy <= 85)
                    {
                        freeKickAccuracy += 1;
                    }
                    if (player.FreeKicks >= 18 && freeKickAccuracy <= 90)
                    {
                        freeKickAccuracy += 1;
                        // Swerve below 85 gets 2 points at FreeKicks 18 and again at 19.
                        if (swerve < 85)
                        {
                            swerve += 2;
                        }
                    }
                    if (player.FreeKicks >= 19 && freeKickAccuracy <= 95)
                    {
                        freeKickAccuracy += 2;
                        if (swerve < 85)
                        {
                            swerve += 2;
                        }
                    }
                    // Outfield swerve is assigned here from a single formula for every
                    // non-goalkeeper position.
                    swerve = 40 + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKicks * 2.1 + player.Technique * 0.2;
                    groupAverage = (player.Crossing + player.Corners + player.FreeKicks) / 3;
                    if (groupAverage >= 15)
                    {
                        swerve += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        swerve += 2;
                    }
                    // Awareness is a separate estimate from Anticipation, Decisions and
                    // Concentration. All three at 14 give 60 + 6.44 + 4.34 + 6.44 = 77.22, and the
                    // tiers at 13 and 14 bring it to 82.22.
                    var awareness = 60 + player.Anticipation * 0.46 + player.Decisions * 0.31 + player.Concentration * 0.46;
                    // The awareness tiers shrink as they rise: 2.5, 2.5, 2, 2, 1.5 and 1.5 for
                    // averages of 13 to 18.
                    groupAverage = (player.Anticipation + player.Decisions + player.Concentration) / 3;
                    if (groupAverage >= 13)
                    {
                        awareness += 2.5;
                    }
                    if (groupAverage >= 14)
                    {
                        awareness += 2.5;
                    }
                    if (groupAverage >= 15)
                    {
                        awareness += 2;
                    }
                    if (groupAverage >= 16)
                    {
                        awareness += 2;
                    }
                    if (groupAverage >= 17)
                    {
                        awareness += 1.5;
                    }
                    if (groupAverage >= 18)
                    {
                        awareness += 1.5;
                    }
                    if (averageAttribute >= 13)
                    {
                        awareness += 2;
                    }
                    // Outfield response becomes the average of the position value and awareness:
                    // 80 and 82.22 give 81.11.
                    response = (response + awareness) / 2;
                    // Outfield technique is assigned from this shared formula for every
                    // non-goalkeeper position. Technique 16 with FirstTouch and Flair at 10 gives
                    // 53.5 + 24 + 1 + 2 = 80.5, plus the tiers below.
                    technique = 53.5 + player.Technique * 1.5 + player.FirstTouch * 0.1 + player.Flair * 0.2;
                    if (player.Technique >= 16)
                    {
                        technique += 1.5;
                    }
                    if (player.Technique >= 17)
                    {
                        technique += 1.5;
                    }
                    if (player.Technique >= 18)
                    {
                        technique += 1;
                    }
                    if (player.Technique >= 19)
                    {
                        technique += 1;
                    }
                    // The overall-average bonus is graded here, 1.5, 1.3, 1.1 and 1 at averages of
                    // 12 to 15, for up to 4.9.
                    if (averageAttribute >= 12)
                    {
                        technique += 1.5;
                    }
                    if (averageAttribute >= 13)
                    {
                        technique += 1.3;
                    }
                    if (averageAttribute >= 14)
                    {
                        technique += 1.1;
                    }
                    if (averageAttribute >= 15)
                    {
                        technique += 1;
                    }
                }
                teamwork += 3;
                // Every position, including one no block matched, gets four points of mentality
                // here before overrides and the clamp.
                mentality += 4;
                if (positionBox.Text == "GK")
                {
                    // Keepers scale the defence base by 1.2 and average it with their own defence:
                    // RatingDc 80 gives 93.6, and defence 92 becomes 92.8.
                    defenceBase *= 1.2;
                    defence = (defence + defenceBase) / 2;
                    // Only the first matching case runs. Tall keepers with jump above 90 are
                    // scaled down, by 0.9 below a rating of 70 and by 0.97 otherwise; shorter,
                    // well-rated keepers are scaled up.
                    if ((jump > 90) && player.Height >= 190 && player.RatingGk < 70)
                    {
                        jump *= 0.9;
                    }
                    else if ((jump > 90) && player.Height >= 190 && player.RatingGk >= 70)
                    {
                        jump *= 0.97;
                    }
                    else if (jump < 91 && player.Height < 185 && player.RatingGk >= 77)
                    {
                        // Keepers under 185 rated 77 or more gain 4% while jump is below 91.
                        jump *= 1.04;
                    }
                    else if (jump < 70 && player.Height <= 185 && player.RatingGk >= 61)
                    {
                        // Low jumps under 70 on keepers no taller than 185 rated 61 or more gain
                        // 12%.
                        jump *= 1.12;
                    }
                    else if ((jump > 90) && player.Height > 185 && player.Height < 190 && player.RatingGk < 70)
                    {
                        jump *= 0.92;
                    }
                    if (player.Height != 0 && player.Weight != 0)
                    {
                        // Keepers lighter for their height than a body index of 80 gain agility:
                        // index 76 adds 2 after halving, while index 83 costs 1.5.
                        var gkHeight = player.Height; var gkWeight = player.Weight; var gkBodyIndex = (gkHeight - 100 + gkWeight) / 2; var agilityBonus = 80 - gkBodyIndex;
                        agility += agilityBonus * 0.5;
                    }
                    if (teamwork >= 63)
                    {
                        teamwork -= 9;
                    }
                    // Keeper outfield skills above 75 are scaled to three quarters: 80 becomes 60,
                    // and 76 becomes 57, while 75 itself is unchanged.
                    if (dribbleAccuracy > 75)
                    {
                        dribbleAccuracy *= 0.75;
                    }
                    if (dribbleSpeed > 75)
                    {
                        dribbleSpeed *= 0.75;
                    }
                    if (shortPassAccuracy > 75)
                    {
                        shortPassAccuracy *= 0.75;
                    }
                    if (shortPassSpeed > 75)
                    {
                        shortPassSpeed *= 0.75;
                    }
                }
                if (positionBox.Text == "CB" || positionBox.Text == "SWP")
                {
                    // Centre backs and sweepers scale the defence base by 1.1, so RatingDc 80
                    // gives 85.8 before their tails average it in.
                    defenceBase *= 1.1;
                    // The two overall-average steps compound: above 13 defence gains about 4%.
                    if (averageAttribute > 12)
                    {
                        defence *= 1.02;
                    }
                    if (averageAttribute > 13)
                    {
                        defence *= 1.02;
                    }
                    // Older defenders gain: over 31 adds a point, and each year past 32, 33 and 34
                    // multiplies by 1.01.
                    if (player.Age > 31)
                    {
                        defence += 1;
                    }
                    if (player.Age > 32)
                    {
                        defence *= 1.01;
                    }
                    if (player.Age > 33)
                    {
                        defence *= 1.01;
                    }
                    if (player.Age > 34)
                    {
                        defence *= 1.01;
                    }
                }
                // SWP
                if (positionBox.Text == "SWP")
                {
                    // Sweepers pass through the centre-back steps above and then get these
                    // multipliers, trading attack for defence, response and passing.
                    attack *= 0.97;
                    defence *= 1.03;
                    response *= 1.05;
                    longPassAccuracy *= 1.03;
                    longPassSpeed *= 1.03;
                    shortPassSpeed *= 1.03;
                    // The sweeper attack base is 45.6 + 13 = 58.6, times 0.97 = 56.84, with a
                    // floor of 50 below.
                    attackBase += 13;
                    attackBase *= 0.97;
                    if (attackBase < 50)
                    {
                        attackBase = 50;
                    }
                    // Attack becomes the plain average of attack base and position attack.
                    attack = (attackBase + attack) / 2;
                    // Defence averages in the 1.1-scaled base from the shared defender step.
                    defence = (defence + defenceBase) / 2;
                    if (teamwork >= 64)
                    {
                        teamwork *= 0.92;
                    }
                    // Sweeper aggression is rebuilt with OffTheBall weighted 0.7. Aggression 12,
                    // Composure 14, Determination 14 and OffTheBall 10 give 54 + 4.2 + 7 + 4.9 + 7
                    // = 77.1, then the 0.85 factor gives about 65.5.
                    aggression = 54 + player.Aggression * 0.35 + player.Composure * 0.5 + player.Determination * 0.35 + player.OffTheBall * 0.7;
                    groupAverage = (player.Aggression + player.OffTheBall) / 2;
                    if (groupAverage >= 15)
                    {
                        aggression += 1;
                    }
                    if (groupAverage >= 18)
                    {
                        aggression += 1;
                    }
                    if (player.OffTheBall > 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    aggression *= 0.85;
                }
                if (positionBox.Text == "CB")
                {
                    // The centre-back attack base adds 14 with a floor of 53: base 45.6 becomes
                    // 59.6, and attack 60 then averages to 59.8.
                    attackBase += 14;
                    if (attackBase < 53)
                    {
                        attackBase = 53;
                    }
                    attack = (attackBase + attack) / 2;
                    // Defence is averaged with the 1.1-scaled defence base.
                    defence = (defence + defenceBase) / 2;
                    if (teamwork >= 63)
                    {
                        teamwork *= 0.92;
                    }
                    // This is the same aggression rebuild as for sweepers; only the closing
                    // factor, 0.875, differs.
                    aggression = 54 + player.Aggression * 0.35 + player.Composure * 0.5 + player.Determination * 0.35 + player.OffTheBall * 0.7;
                    groupAverage = (player.Aggression + player.OffTheBall) / 2;
                    if (groupAverage >= 15)
                    {
                        aggression += 1;
                    }
                    if (groupAverage >= 18)
                    {
                        aggression += 1;
                    }
                    if (player.OffTheBall > 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    aggression *= 0.875;
                }
                // SB
                if (positionBox.Text == "SB")
                {
                    // Full backs gain 4% stamina and balance and 3% defence before the age steps.
                    stamina *= 1.04;
                    balance *= 1.04;
                    defence *= 1.03;
                    // Each year past 31 to 34 compounds another 1% on defence.
                    if (player.Age > 31)
                    {
                        defence *= 1.01;
                    }
                    if (player.Age > 32)
                    {
                        defence *= 1.01;
                    }
                    if (player.Age > 33)
                    {
                        defence *= 1.01;
                    }
                    if (player.Age > 34)
                    {
                        defence *= 1.01;
                    }
                    if (teamwork >= 67)
                    {
                        teamwork *= 0.93;
                    }
                    // The full-back attack base adds 26: 45.6 becomes 71.6 before averaging with
                    // attack.
                    attackBase += 26;
                    attack = (attackBase + attack) / 2;
                    defence = (defence + defenceBase) / 2;
                    // Full-back and wing-back aggression weighs OffTheBall at 0.9 and Aggression
                    // at only 0.15. OffTheBall 16 with the rest at 12 gives 60 + 1.8 + 5.4 + 1.8 +
                    // 14.4 = 83.4, then 0.93 gives about 77.6.
                    aggression = 60 + player.Aggression * 0.15 + player.Composure * 0.45 + player.Determination * 0.15 + player.OffTheBall * 0.9;
                    if (player.OffTheBall > 16)
                    {
                        aggression += 2;
                    }
                    if (player.OffTheBall > 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    aggression *= 0.93;
                }
                // WB
                if (positionBox.Text == "WB")
                {
                    // Wing backs trade 4% defence for 4% attack and get small speed multipliers.
                    attack *= 1.04;
                    defence *= 0.96;
                    topSpeed *= 1.03;
                    dribbleSpeed *= 1.02;
                    acceleration *= 1.02;
                    if (teamwork >= 66)
                    {
                        teamwork *= 0.94;
                    }
                    // The wing-back attack base adds 30, the highest of the defender tails.
                    attackBase += 30;
                    attack = (attackBase + attack) / 2;
                    defence = (defence + defenceBase) / 2;
                    aggression = 60 + player.Aggression * 0.15 + player.Composure * 0.45 + player.Determination * 0.15 + player.OffTheBall * 0.9;
                    if (player.OffTheBall > 16)
                    {
                        aggression += 2;
                    }
                    if (player.OffTheBall > 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    // Wing backs use the full-back aggression rebuild with a softer closing factor
                    // of 0.95.
                    aggression *= 0.95;
                }
                // DM
                if (positionBox.Text == "DMF")
                {
                    // The defensive-midfield attack base adds 22, and the defence base is scaled
                    // by 1.065 before averaging.
                    attackBase += 22;
                    attack = (attackBase + attack) / 2;
                    defenceBase *= 1.065;
                    defence = (defence + defenceBase) / 2;
                    // This is the centre-back aggression mix, closed with a factor of 0.91.
                    aggression = 54 + player.Aggression * 0.35 + player.Composure * 0.5 + player.Determination * 0.35 + player.OffTheBall * 0.7;
                    groupAverage = (player.Aggression + player.OffTheBall) / 2;
                    if (groupAverage >= 15)
                    {
                        aggression += 1;
                    }
                    if (groupAverage >= 18)
                    {
                        aggression += 1;
                    }
                    if (player.OffTheBall > 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    aggression *= 0.91;
                }
                // SMF
                if (positionBox.Text == "SMF")
                {
                    // Side midfielders under 27 gain top speed and acceleration; every side
                    // midfielder gets 3 shot power and 1 stamina.
                    balance *= 1.01;
                    if (player.Age < 27)
                    {
                        topSpeed *= 1.023;
                        acceleration *= 1.03;
                    }
                    shotPower += 3;
                    stamina += 1;
                    // The attack base 45.6 becomes (45.6 + 36) × 0.95 = 77.52.
                    attackBase += 36;
                    attackBase *= 0.95;
                    // Unlike the other tails, attack outweighs the base 1.35 to 0.65. With attack
                    // 70 this gives (50.39 + 94.5) / 2 ≈ 72.44, and defence is not averaged with
                    // the defence base here.
                    attack = (attackBase * 0.65 + attack * 1.35) / 2;
                    aggression = 60 + player.Aggression * 0.15 + player.Composure * 0.45 + player.Determination * 0.15 + player.OffTheBall * 0.9;
                    if (player.OffTheBall > 16)
                    {
                        aggression += 2;
                    }
                    if (player.OffTheBall > 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    // Side-midfield aggression is shifted down 14 and stretched by 1.163: 80
                    // becomes 66 × 1.163 ≈ 76.76.
                    aggression -= 14;
                    aggression *= 1.163;
                }
                // CM
                if (positionBox.Text == "CMF")
                {
                    // Centre midfielders get a 2.3% defence lift before averaging with the defence
                    // base.
                    dribbleSpeed *= 1.01;
                    defence *= 1.023;
                    defence = (defence + defenceBase) / 2;
                    // The attack base becomes (45.6 + 33) × 0.95 = 74.67, then the same 0.65 to
                    // 1.35 weighting as side midfielders applies.
                    attackBase += 33;
                    attackBase *= 0.95;
                    attack = (attackBase * 0.65 + attack * 1.35) / 2;
                    // Centre-midfield aggression weighs Aggression at 0.55, more than any other
                    // rebuild here, closed with 0.925.
                    aggression = 54 + player.Aggression * 0.55 + player.Composure * 0.4 + player.Determination * 0.35 + player.OffTheBall * 0.6;
                    groupAverage = (player.Aggression + player.OffTheBall) / 2;
                    if (groupAverage >= 15)
                    {
                        aggression += 1;
                    }
                    if (groupAverage >= 18)
                    {
                        aggression += 1;
                    }
                    if (player.OffTheBall > 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    aggression *= 0.925;
                }
                // AMF
                if (positionBox.Text == "AMF")
                {
                    // Attacking midfielders under 27 get smaller speed lifts than side
                    // midfielders.
                    if (player.Age < 27)
                    {
                        topSpeed *= 1.017;
                        acceleration *= 1.025;
                    }
                    // The attack base becomes (45.6 + 75) × 0.66 ≈ 79.6; defence is not averaged
                    // with the defence base here.
                    attackBase += 75;
                    attackBase *= 0.66;
                    attack = (attackBase + attack) / 2;
                    // This is the centre-back aggression mix with a base of 56, closed with 0.95.
                    aggression = 56 + player.Aggression * 0.35 + player.Composure * 0.5 + player.Determination * 0.35 + player.OffTheBall * 0.7;
                    if (player.OffTheBall > 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                    aggression *= 0.95;
                }
                // CF, WF, SS
                if (positionBox.Text == "WF" || positionBox.Text == "SS" || positionBox.Text == "CF")
                {
                    // Wing forwards, second strikers and centre forwards lose 5 top speed and
                    // regain a tenth of RatingFs, so RatingFs 80 nets +3.
                    topSpeed -= 5;
                    topSpeed += player.RatingFs / 10;
                    // These three tests overlap: balance of 65 or less passes all three, so a
                    // young forward can gain RatingFs / 50 up to three times, and under 18 gains
                    // RatingFs / 20 more.
                    if (balance <= 65 && averageAttribute > 10.5 && player.Age < 28)
                    {
                        acceleration += player.RatingFs / 50;
                    }
                    if (balance < 71 && averageAttribute > 10.5 && player.Age < 28)
                    {
                        acceleration += player.RatingFs / 50;
                    }
                    if (balance < 75 && averageAttribute > 10.5 && player.Age < 28)
                    {
                        acceleration += player.RatingFs / 50;
                    }
                    if (player.Age < 18)
                    {
                        acceleration += player.RatingFs / 20;
                    }
                    // Attacker aggression uses the full-back mix with a base of 62; the WF and SS
                    // tails then shift and stretch it.
                    aggression = 62 + player.Aggression * 0.15 + player.Composure * 0.45 + player.Determination * 0.15 + player.OffTheBall * 0.9;
                    if (player.OffTheBall > 18)
                    {
                        aggression += 2;
                    }
                    if (averageAttribute >= 13)
                    {
                        aggression += 2;
                    }
                }
                // WF
                if (positionBox.Text == "WF")
                {
                    // Wing forwards also get the shared attacker steps above; here attack rises 4%
                    // and defence drops 5%.
                    attack *= 1.04;
                    defence *= 0.95;
                    if (player.Age < 27)
                    {
                        topSpeed *= 1.02;
                    }
                    response *= 1.02;
                    agility *= 1.04;
                    dribbleSpeed *= 1.01;
                    shortPassAccuracy *= 1.02;
                    shortPassSpeed *= 1.02;
                    shotTechnique *= 1.02;
                    swerve *= 1.02;
                    // The same shift and stretch as for side midfielders, applied after the
                    // base-62 rebuild: 80 becomes about 76.76.
                    aggression -= 14;
                    aggression *= 1.163;
                    mentality *= 0.97;
                    if (teamwork >= 65)
                    {
                        teamwork *= 0.96;
                    }
                    // The wing-forward attack base adds 37 before averaging.
                    attackBase += 37;
                    attack = (attackBase + attack) / 2;
                }
                // SS
                if (positionBox.Text == "SS")
                {
                    defenceBase -= 14;
                    // Second-striker defence is assigned directly here, without the defence base:
                    // RatingDc 45 gives 10, and WorkRate, Teamwork, Influence and Stamina summing
                    // to 56 give 42, for 52.
                    defence = player.RatingDc / 4.5 + (player.WorkRate + player.Teamwork + player.Influence + player.Stamina) * 0.75;
                    // Second strikers get a spread of small multipliers, up for balance, stamina,
                    // agility, dribbling, short-pass speed and shot power, and down for
                    // acceleration, response, shot technique, swerve, heading and jump.
                    balance *= 1.02;
                    stamina *= 1.03;
                    acceleration *= 0.97;
                    response *= 0.98;
                    agility *= 1.02;
                    dribbleAccuracy *= 1.02;
                    dribbleSpeed *= 1.02;
                    shortPassSpeed *= 1.025;
                    shotPower *= 1.03;
                    shotTechnique *= 0.97;
                    swerve *= 0.99;
                    heading *= 0.98;
                    jump *= 0.97;
                    aggression -= 14;
                    aggression *= 1.163;
                    if (teamwork >= 63)
                    {
                        teamwork *= 0.97;
                    }
                    // The second-striker attack base adds 38.5.
                    attackBase += 38.5;
                    attack = (attackBase + attack) / 2;
                }
                // CF
                if (positionBox.Text == "CF")
                {
                    // Centre-forward attack gains a thirtieth of RatingTs plus RatingFs, minus 2:
                    // ratings of 80 and 70 add 3.
                    attack += (player.RatingTs + player.RatingFs) / 30 - 2;
                    if (teamwork >= 65)
                    {
                        teamwork *= 0.96;
                    }
                    // The centre-forward attack base adds 40, the highest forward offset.
                    attackBase += 40;
                    attack = (attackBase + attack) / 2;
                    // Centre-forward defence is assigned directly: WorkRate, Teamwork and Stamina
                    // summing to 36 give 8 + 30.6 = 38.6.
                    defence = 8 + (player.WorkRate + player.Teamwork + player.Stamina) * 0.85;
                }
                // Specials are judged on the final positionBox value and, where they use them, on
                // stats after the position tails but before overrides and the clamp.
                if (positionBox.Text == "GK")
                {
                    // Anticipation plus Determination must exceed 31 and Positioning must exceed
                    // 14, so 16 plus 16 with Positioning 15 qualifies.
                    if (player.Anticipation + player.Determination > 31 && player.Positioning > 14)
                    {
                        oneOnOneKeeper = true;
                    }
                    if (player.Determination > 14.5)
                    {
                        penaltySaver = true;
                    }
                }
                else
                {
                    // Outfield specials start here; each test is independent, so a player can earn
                    // any combination.
                    if (player.Dribbling > 16.5)
                    {
                        speedyDribbler = true;
                    }
                    if (player.FirstTouch + player.Dribbling + player.Technique + player.Creativity > 70)
                    {
                        technicalFlair = true;
                    }
                    // Anticipation plus Determination above 31 marks attacking movement for
                    // forwards; midfielders need 33 or more, and defenders get nothing from this
                    // test.
                    if (player.Anticipation + player.Determination > 31)
                    {
                        if (positionBox.Text == "CF" || positionBox.Text == "SS" || positionBox.Text == "WF")
                        {
                            poacherMovement = true;
                        }
                        else if (positionBox.Text == "AMF" || positionBox.Text == "CMF" || positionBox.Text == "DMF")
                        {
                            if (player.Anticipation + player.Determination >= 33)
                            {
                                poacherMovement = true;
                            }
                        }
                    }
                    // Response above 80 with WorkRate, Bravery, Concentration and Determination
                    // summing to at least 62 grants reaction to wide, central and defensive roles.
                    // Attackers instead need a sum of 68 and earn attacking movement.
                    if (response > 80 && player.WorkRate + player.Bravery + player.Concentration + player.Determination >= 62)
                    {
                        if (positionBox.Text == "SMF" || positionBox.Text == "CMF" || positionBox.Text == "WB" || positionBox.Text == "SB" || positionBox.Text == "DMF")
                        {
                            reaction = true;
                        }
                        else if (positionBox.Text == "CF" || positionBox.Text == "SS" || positionBox.Text == "WF" || positionBox.Text == "AMF")
                        {
                            if (player.WorkRate + player.Bravery + player.Concentration + player.Determination >= 68)
                            {
                                poacherMovement = true;
                            }
                        }
                    }
                    // Composure, Concentration and Creativity summing to 51 or more set vision,
                    // which grants two specials at the end.
                    if (player.Composure + player.Concentration + player.Creativity >= 51.0)
                    {
                        vision = true;
                    }
                    if (player.Passing > 16.5)
                    {
                        passer = true;
                    }
                    // Finishing quality for the poacher test comes from the stored RatingTs, not
                    // from Finishing.
                    if (player.RatingTs > 75)
                    {
                        poacherFinishing = true;
                    }
                    if (player.Finishing > 17.5)
                    {
                        oneOnOneFinish = true;
                    }
                    // Two stored ratings and Finishing combine: RatingTs and RatingFs of 80 give
                    // 16, so Finishing 16 reaches the required 32.
                    if ((player.RatingTs + player.RatingFs) / 10 + player.Finishing >= 32.0)
                    {
                        foxInTheBox = true;
                    }
                    if (player.PenaltyTaking > 16.5)
                    {
                        penaltyTaker = true;
                    }
                    // The long-range test sums Crossing and LongShots and needs more than 36.
                    if (player.Crossing + player.LongShots > 36)
                    {
                        longRanger = true;
                    }
                    if ((player.Technique + player.Finishing + player.Creativity) > 50)
                    {
                        oneTouchPlay = true;
                    }
                    if (player.Technique + player.Passing >= 33)
                    {
                        outsideCurve = true;
                    }
                    if (player.Marking > 16.5)
                    {
                        manMarking = true;
                    }
                    if (player.Tackling > 16.5)
                    {
                        slideTackle = true;
                    }
                    if (player.Teamwork + player.Positioning >= 32)
                    {
                        covering = true;
                    }
                    // The same threshold, 49 for Teamwork, Anticipation and Positioning, gives
                    // defenders the leader special and every other outfield role the awareness
                    // part of the poacher test.
                    if (player.Teamwork + player.Anticipation + player.Positioning >= 49)
                    {
                        if (positionBox.Text == "CB" || positionBox.Text == "SWP" || positionBox.Text == "SB" || positionBox.Text == "WB" || positionBox.Text == "DMF")
                        {
                            defenceLeader = true;
                        }
                        else
                        {
                            poacherAwareness = true;
                        }
                    }
                    if (player.LongThrows > 16.5)
                    {
                        longThrow = true;
                    }
                }
                if (positionBox.Text == "GK")
                {
                    // Final teamwork is assigned here. For keepers it is 50 + 2.5 × Teamwork, so
                    // Teamwork 12 gives 80.
                    teamwork = 50 + player.Teamwork * 2.5;
                }
                else
                {
                    // Outfield teamwork blends the same Teamwork score, weighted 1.2, with the
                    // final short-pass accuracy, weighted 0.8. Teamwork 14 gives 85 and short-pass
                    // accuracy 80 then yields (102 + 64) / 2 = 83.
                    teamwork = ((50 + player.Teamwork * 2.5) * 1.2 + shortPassAccuracy * 0.8) / 2;
                }
                double weakFootAccuracy = 4, weakFootFrequency = 4;
                // The rating reads the opposite foot's attribute: a right-footed player is rated
                // from LeftFoot. "Both" and any other value fall through to RightFoot.
                if (player.PreferredFoot == "Right")
                {
                    // Accuracy is four tenths of the chosen foot value: 15 gives 6.
                    weakFootAccuracy = 0.4 * player.LeftFoot;
                }
                else
                {
                    weakFootAccuracy = 0.4 * player.RightFoot;
                }
                // Frequency scales accuracy by technique, relative to 57 for keepers and 90 for
                // outfielders. Technique 90 with accuracy 6 gives 6, and a keeper with technique
                // 57 also gets 6.
                if (positionBox.Text == "GK")
                {
                    weakFootFrequency = technique / 57 * weakFootAccuracy;
                }
                else
                {
                    weakFootFrequency = technique / 90 * weakFootAccuracy;
                }
                // Frequency is held between 1 and 8 here, and accuracy gets its floor of 1; the
                // upper limit of 8 for accuracy is applied in the final clamp.
                if (weakFootFrequency > 8)
                {
                    weakFootFrequency = 8;
                }
                if (weakFootAccuracy < 1)
                {
                    weakFootAccuracy = 1;
                }
                if (weakFootFrequency < 1)
                {
                    weakFootFrequency = 1;
                }
                // Banker's rounding puts 6.5 at 6 and 7.5 at 8.
                weakFootAccuracyLabel.Text = Convert.ToString(Math.Round(weakFootAccuracy, 0, MidpointRounding.ToEven));
                weakFootFrequencyLabel.Text = Convert.ToString(Math.Round(weakFootFrequency, 0, MidpointRounding.ToEven));
                double condition = 4;
                if (conditionBox.Text != "")
                {
                    condition = Convert.ToDouble(conditionBox.Text);
                }
                // Team overrides apply only when enabled in configuration, after all formulas and
                // specials tests but before the clamp.
                if (Configuration.Appearance.OverridesEnabled)
                {
                    // Every override whose Position equals positionBox.Text is applied in list
                    // order, so two entries for the same position compound.
                    for (var index = 0; index < Configuration.Appearance.TeamOverrides.Count; index++)
                    {
                        if (positionBox.Text == Configuration.Appearance.TeamOverrides[index].Position)
                        {
                            var teamOverride = Configuration.Appearance.TeamOverrides[index];
                            // Each stat is scaled by a percentage and then shifted: AttackFactor
                            // 110 with AttackBonus 2 turns attack 80 into 90.
                            attack = attack * teamOverride.AttackFactor / 100 + teamOverride.AttackBonus;
                            defence = defence * teamOverride.DefenceFactor / 100 + teamOverride.DefenceBonus;
                            balance = balance * teamOverride.BalanceFactor / 100 + teamOverride.BalanceBonus;
                            stamina = stamina * teamOverride.StaminaFactor / 100 + teamOverride.StaminaBonus;
                            topSpeed = topSpeed * teamOverride.TopSpeedFactor / 100 + teamOverride.TopSpeedBonus;
                            acceleration = acceleration * teamOverride.AccelerationFactor / 100 + teamOverride.AccelerationBonus;
                            response = response * teamOverride.ResponseFactor / 100 + teamOverride.ResponseBonus;
                            agility = agility * teamOverride.AgilityFactor / 100 + teamOverride.AgilityBonus;
                            dribbleAccuracy = dribbleAccuracy * teamOverride.DribbleAccuracyFactor / 100 + teamOverride.DribbleAccuracyBonus;
                            dribbleSpeed = dribbleSpeed * teamOverride.DribbleSpeedFactor / 100 + teamOverride.DribbleSpeedBonus;
                            shortPassAccuracy = shortPassAccuracy * teamOverride.ShortPassAccuracyFactor / 100 + teamOverride.ShortPassAccuracyBonus;
                            shortPassSpeed = shortPassSpeed * teamOverride.ShortPassSpeedFactor / 100 + teamOverride.ShortPassSpeedBonus;
                            longPassAccuracy = longPassAccuracy * teamOverride.LongPassAccuracyFactor / 100 + teamOverride.LongPassAccuracyBonus;
                            longPassSpeed = longPassSpeed * teamOverride.LongPassSpeedFactor / 100 + teamOverride.LongPassSpeedBonus;
                            shotAccuracy = shotAccuracy * teamOverride.ShotAccuracyFactor / 100 + teamOverride.ShotAccuracyBonus;
                            shotPower = shotPower * teamOverride.ShotPowerFactor / 100 + teamOverride.ShotPowerBonus;
                            shotTechnique = shotTechnique * teamOverride.ShotTechniqueFactor / 100 + teamOverride.ShotTechniqueBonus;
                            freeKickAccuracy = freeKickAccuracy * teamOverride.FreeKickAccuracyFactor / 100 + teamOverride.FreeKickAccuracyBonus;
                            swerve = swerve * teamOverride.SwerveFactor / 100 + teamOverride.SwerveBonus;
                            heading = heading * teamOverride.HeadingFactor / 100 + teamOverride.HeadingBonus;
                            jump = jump * teamOverride.JumpFactor / 100 + teamOverride.JumpBonus;
                            technique = technique * teamOverride.TechniqueFactor / 100 + teamOverride.TechniqueBonus;
                            aggression = aggression * teamOverride.AggressionFactor / 100 + teamOverride.AggressionBonus;
                            mentality = mentality * teamOverride.MentalityFactor / 100 + teamOverride.MentalityBonus;
                            goalkeeperSkills = goalkeeperSkills * teamOverride.GoalkeeperSkillsFactor / 100 + teamOverride.GoalkeeperSkillsBonus;
                            teamwork = teamwork * teamOverride.TeamworkFactor / 100 + teamOverride.TeamworkBonus;
                            // The weak-foot values and condition are rounded to whole numbers with
                            // banker's rounding after each override is applied.
                            weakFootAccuracy = Convert.ToInt32(Math.Round((weakFootAccuracy = weakFootAccuracy * teamOverride.WeakFootAccuracyFactor / 100 + teamOverride.WeakFootAccuracyBonus), 0, MidpointRounding.ToEven));
                            weakFootFrequency = Convert.ToInt32(Math.Round((weakFootFrequency = weakFootFrequency * teamOverride.WeakFootFrequencyFactor / 100 + teamOverride.WeakFootFrequencyBonus), 0, MidpointRounding.ToEven));
                            condition = Convert.ToInt32(Math.Round((condition = condition * teamOverride.ConditionFactor / 100 + teamOverride.ConditionBonus), 0, MidpointRounding.ToEven));
                        }
                    }
                }
                // 99
                if (attack > 99)
                {
                    // Every rating is capped at 99 after overrides, so a large override bonus
                    // cannot push a label past 99.
                    attack = 99;
                }
                if (defence > 99)
                {
                    defence = 99;
                }
                if (balance > 99)
                {
                    balance = 99;
                }
                if (stamina > 99)
                {
                    stamina = 99;
                }
                if (topSpeed > 99)
                {
                    topSpeed = 99;
                }
                if (acceleration > 99)
                {
                    acceleration = 99;
                }
                if (response > 99)
                {
                    response = 99;
                }
                if (agility > 99)
                {
                    agility = 99;
                }
                if (dribbleAccuracy > 99)
                {
                    dribbleAccuracy = 99;
                }
                if (dribbleSpeed > 99)
                {
                    dribbleSpeed = 99;
                }
                if (shortPassAccuracy > 99)
                {
                    shortPassAccuracy = 99;
                }
                if (shortPassSpeed > 99)
                {
                    shortPassSpeed = 99;
                }
                if (longPassAccuracy > 99)
                {
                    longPassAccuracy = 99;
                }
                if (longPassSpeed > 99)
                {
                    longPassSpeed = 99;
                }
                if (shotAccuracy > 99)
                {
                    shotAccuracy = 99;
                }
                if (shotPower > 99)
                {
                    shotPower = 99;
                }
                if (shotTechnique > 99)
                {
                    shotTechnique = 99;
                }
                if (freeKickAccuracy > 99)
                {
                    freeKickAccuracy = 99;
                }
                if (swerve > 99)
                {
                    swerve = 99;
                }
                if (heading > 99)
                {
                    heading = 99;
                }
                if (jump > 99)
                {
                    jump = 99;
                }
                if (technique > 99)
                {
                    technique = 99;
                }
                if (aggression > 99)
                {
                    aggression = 99;
                }
                if (mentality > 99)
                {
                    mentality = 99;
                }
                if (goalkeeperSkills > 99)
                {
                    goalkeeperSkills = 99;
                }
                if (teamwork > 99)
                {
                    teamwork = 99;
                }
                // 1
                if (attack < 1)
                {
                    // The matching floor: a negative override bonus or an unmatched position still
                    // ends at 1 or more.
                    attack = 1;
                }
                if (defence < 1)
                {
                    defence = 1;
                }
                if (balance < 1)
                {
                    balance = 1;
                }
                if (stamina < 1)
                {
                    stamina = 1;
                }
                if (topSpeed < 1)
                {
                    topSpeed = 1;
                }
                if (acceleration < 1)
                {
                    acceleration = 1;
                }
                if (response < 1)
                {
                    response = 1;
                }
                if (agility < 1)
                {
                    agility = 1;
                }
                if (dribbleAccuracy < 1)
                {
                    dribbleAccuracy = 1;
                }
                if (dribbleSpeed < 1)
                {
                    dribbleSpeed = 1;
                }
                if (shortPassAccuracy < 1)
                {
                    shortPassAccuracy = 1;
                }
                if (shortPassSpeed < 1)
                {
                    shortPassSpeed = 1;
                }
                if (longPassAccuracy < 1)
                {
                    longPassAccuracy = 1;
                }
                if (longPassSpeed < 1)
                {
                    longPassSpeed = 1;
                }
                if (shotAccuracy < 1)
                {
                    shotAccuracy = 1;
                }
                if (shotPower < 1)
                {
                    shotPower = 1;
                }
                if (shotTechnique < 1)
                {
                    shotTechnique = 1;
                }
                if (freeKickAccuracy < 1)
                {
                    freeKickAccuracy = 1;
                }
                if (swerve < 1)
                {
                    swerve = 1;
                }
                if (heading < 1)
                {
                    heading = 1;
                }
                if (jump < 1)
                {
                    jump = 1;
                }
                if (technique < 1)
                {
                    technique = 1;
                }
                if (aggression < 1)
                {
                    aggression = 1;
                }
                if (mentality < 1)
                {
                    mentality = 1;
                }
                if (goalkeeperSkills < 1)
                {
                    goalkeeperSkills = 1;
                }
                if (teamwork < 1)
                {
                    teamwork = 1;
                }
                if (weakFootAccuracy < 1)
                {
                    // Weak-foot accuracy, weak-foot frequency and condition are held between 1 and
                    // 8.
                    weakFootAccuracy = 1;
                }
                if (weakFootAccuracy > 8)
                {
                    weakFootAccuracy = 8;
                }
                if (weakFootFrequency < 1)
                {
                    weakFootFrequency = 1;
                }
                if (weakFootFrequency > 8)
                {
                    weakFootFrequency = 8;
                }
                if (condition < 1)
                {
                    condition = 1;
                }
                if (condition > 8)
                {
                    condition = 8;
                }
                // The submit preview ends here: the stored height and weight saved at the start go
                // back onto the player, so the typed values are never kept.
                if (ReferenceEquals(sender, submitButton))
                {
                    try
                    {
                        player.Height = originalHeight;
                        player.Weight = originalWeight;
                    }
                    catch { }
                }
                // A failure while filling labels or building the specials list is shown in a
                // message box instead of propagating. Flags copied before the failure keep their
                // new values.
                try
                {
                    // The label names do not follow the stat names, so the stat on each line is
                    // the only record of which label shows it. Each value is rounded half to even.
                    labelFourth.Text = Convert.ToString(Math.Round(attack, 0, MidpointRounding.ToEven));
                    labelSixteenth.Text = Convert.ToString(Math.Round(defence, 0, MidpointRounding.ToEven));
                    labelEighteen.Text = Convert.ToString(Math.Round(balance, 0, MidpointRounding.ToEven));
                    labelTwenty.Text = Convert.ToString(Math.Round(stamina, 0, MidpointRounding.ToEven));
                    labelNineteen.Text = Convert.ToString(Math.Round(topSpeed, 0, MidpointRounding.ToEven));
                    labelBase.Text = Convert.ToString(Math.Round(acceleration, 0, MidpointRounding.ToEven));
                    labelFifth.Text = Convert.ToString(Math.Round(response, 0, MidpointRounding.ToEven));
                    labelOne.Text = Convert.ToString(Math.Round(agility, 0, MidpointRounding.ToEven));
                    labelSeventeen.Text = Convert.ToString(Math.Round(dribbleAccuracy, 0, MidpointRounding.ToEven));
                    labelSixteen.Text = Convert.ToString(Math.Round(dribbleSpeed, 0, MidpointRounding.ToEven));
                    labelFifteen.Text = Convert.ToString(Math.Round(shortPassAccuracy, 0, MidpointRounding.ToEven));
                    labelFourteen.Text = Convert.ToString(Math.Round(shortPassSpeed, 0, MidpointRounding.ToEven));
                    labelFive.Text = Convert.ToString(Math.Round(longPassAccuracy, 0, MidpointRounding.ToEven));
                    labelFour.Text = Convert.ToString(Math.Round(longPassSpeed, 0, MidpointRounding.ToEven));
                    labelTwelve.Text = Convert.ToString(Math.Round(shotAccuracy, 0, MidpointRounding.ToEven));
                    labelSpecial.Text = Convert.ToString(Math.Round(shotPower, 0, MidpointRounding.ToEven));
                    labelEleven.Text = Convert.ToString(Math.Round(shotTechnique, 0, MidpointRounding.ToEven));
                    labelNine.Text = Convert.ToString(Math.Round(freeKickAccuracy, 0, MidpointRounding.ToEven));
                    labelTen.Text = Convert.ToString(Math.Round(swerve, 0, MidpointRounding.ToEven));
                    labelSix.Text = Convert.ToString(Math.Round(heading, 0, MidpointRounding.ToEven));
                    labelThree.Text = Convert.ToString(Math.Round(jump, 0, MidpointRounding.ToEven));
                    labelZero.Text = Convert.ToString(Math.Round(technique, 0, MidpointRounding.ToEven));
                    labelTwo.Text = Convert.ToString(Math.Round(aggression, 0, MidpointRounding.ToEven));
                    labelEight.Text = Convert.ToString(Math.Round(mentality, 0, MidpointRounding.ToEven));
                    labelSeven.Text = Convert.ToString(Math.Round(goalkeeperSkills, 0, MidpointRounding.ToEven));
                    labelMaster.Text = Convert.ToString(Math.Round(teamwork, 0, MidpointRounding.ToEven));
                    // Called once every label holds its new text.
                    ColorizeLabels();
                    var specials = new StringBuilder();
                    // Copying the local flags into the form fields makes the awarded specials
                    // visible outside this call.
                    hasReaction = reaction;
                    hasPasser = passer;
                    hasOneOnOneFinish = oneOnOneFinish;
                    hasPenaltyTaker = penaltyTaker;
                    hasOneTouchPlay = oneTouchPlay;
                    hasOutsideCurve = outsideCurve;
                    hasManMarking = manMarking;
                    hasSlideTackle = slideTackle;
                    hasCovering = covering;
                    hasDefenceLeader = defenceLeader;
                    hasPenaltySaver = penaltySaver;
                    hasOneOnOneKeeper = oneOnOneKeeper;
                    hasLongThrow = longThrow;
                    // Vision sets two specials, this one and the pinpoint-pass flag below.
                    hasClassicNo10 = vision;
                    // Technical flair likewise sets two specials, this one and the incisive-run
                    // flag below.
                    hasTrickster = technicalFlair;
                    hasSpeedMerchant = speedyDribbler;
                    // Mazing run needs both technical flair and the dribbling threshold.
                    if (technicalFlair)
                    {
                        if (speedyDribbler)
                        {
                            hasMazingRun = true;
                        }
                    }
                    hasPinpointPass = vision;
                    // Box to box needs final stamina above 87, mentality plus teamwork above 167.5
                    // and a condition above 6, and is never given to a centre forward. All three
                    // values are read after overrides and the clamp.
                    if (stamina > 87 && (mentality + teamwork) > 167.5 && condition > 6 && positionBox.Text != "CF")
                    {
                        hasBoxToBox = true;
                    }
                    hasIncisiveRun = technicalFlair;
                    hasLongRanger = longRanger;
                    // Goal poacher needs all three parts: attacking movement, awareness from the
                    // leader test and RatingTs above 75.
                    if (poacherMovement && poacherAwareness && poacherFinishing)
                    {
                        hasGoalPoacher = true;
                    }
                    if (foxInTheBox)
                    {
                        hasFoxInTheBox = true;
                    }
                    // Awarded specials are listed in a fixed order, S01 to S21 and then P01 to
                    // P21, each on its own line.
                    if (hasReaction)
                    {
                        specials.AppendLine("S01 Reaction");
                    }
                    if (hasPasser)
                    {
                        specials.AppendLine("S02 Passer");
                    }
                    if (hasOneOnOneFinish)
                    {
                        specials.AppendLine("S03 1-on-1 Finish");
                    }
                    if (hasPenaltyTaker)
                    {
                        specials.AppendLine("S04 PKTaker");
                    }
                    if (hasOneTouchPlay)
                    {
                        specials.AppendLine("S05 1-touch Play");
                    }
                    if (hasOutsideCurve)
                    {
                        specials.AppendLine("S06 Outside curve");
                    }
                    if (hasManMarking)
                    {
                        specials.AppendLine("S07 Man Marking");
                    }
                    if (hasSlideTackle)
                    {
                        specials.AppendLine("S08 Slide Tackle");
                    }
                    if (hasCovering)
                    {
                        specials.AppendLine("S09 Covering");
                    }
                    if (hasDefenceLeader)
                    {
                        specials.AppendLine("S10 DF Leader");
                    }
                    if (hasPenaltySaver)
                    {
                        specials.AppendLine("S11 Penalty Saver");
                    }
                    if (hasOneOnOneKeeper)
                    {
                        specials.AppendLine("S12 1-on-1 Keeper");
                    }
                    if (hasLongThrow)
                    {
                        specials.AppendLine("S13 Long Throw");
                    }
                    if (hasQuickTurn)
                    {
                        specials.AppendLine("S14 Quick Turn");
                    }
                    if (hasMarseilleRoulette)
                    {
                        specials.AppendLine("S15 Marseille Roulette");
                    }
                    if (hasOneFootedRoulette)
                    {
                        specials.AppendLine("S16 1-footed Roulette");
                    }
                    if (hasElastico)
                    {
                        specials.AppendLine("S17 Elastico");
                    }
                    if (hasCrossOverTurn)
                    {
                        specials.AppendLine("S18 Cross Over Turn");
                    }
                    if (hasQuickSideDribble)
                    {
                        specials.AppendLine("S19 Quick S. Dribble");
                    }
                    if (hasScooping)
                    {
                        specials.AppendLine("S20 Scooping");
                    }
                    if (hasSuperSub)
                    {
                        specials.AppendLine("S21 Super-Sub");
                    }
                    if (hasOverlappingRun)
                    {
                        specials.AppendLine("P01 Overlapping Run");
                    }
                    if (hasDeepCover)
                    {
                        specials.AppendLine("P02 Deep Cover");
                    }
                    if (hasClassicNo10)
                    {
                        specials.AppendLine("P03 Classic NO.10");
                    }
                    if (hasAnchorMan)
                    {
                        specials.AppendLine("P04 Anchor Man");
                    }
                    if (hasTrickster)
                    {
                        specials.AppendLine("P05 Trickster");
                    }
                    if (hasSpeedMerchant)
                    {
                        specials.AppendLine("P06 Speed Merchant");
                    }
                    if (hasMazingRun)
                    {
                        specials.AppendLine("P07 Mazing Run");
                    }
                    if (hasPinpointPass)
                    {
                        specials.AppendLine("P08 Pinpoint Pass");
                    }
                    if (hasEarlyCross)
                    {
                        specials.AppendLine("P09 Early Cross");
                    }
                    if (hasBoxToBox)
                    {
                        specials.AppendLine("P10 Box to Box");
                    }
                    if (hasCutBackPass)
                    {
                        specials.AppendLine("P11 Cut Back Pass");
                    }
                    if (hasIncisiveRun)
                    {
                        specials.AppendLine("P12 Incisive Run");
                    }
                    if (hasLongRanger)
                    {
                        specials.AppendLine("P13 Long Ranger");
                    }
                    if (hasEnforcer)
                    {
                        specials.AppendLine("P14 Enforcer");
                    }
                    if (hasGoalPoacher)
                    {
                        specials.AppendLine("P15 Goal Poacher");
                    }
                    if (hasDummyRun)
                    {
                        specials.AppendLine("P16 Dummy Run");
                    }
                    if (hasFreeRoaming)
                    {
                        specials.AppendLine("P17 Free Roaming");
                    }
                    if (hasExtraAttacker)
                    {
                        specials.AppendLine("P18 Extra Attacker");
                    }
                    if (hasChasingBack)
                    {
                        specials.AppendLine("P19 Chasing Back");
                    }
                    if (hasTalisman)
                    {
                        specials.AppendLine("P20 Talisman");
                    }
                    if (hasFoxInTheBox)
                    {
                        specials.AppendLine("P21 Fox in the Box");
                    }
                    // The box gets one line per awarded special, or an empty string when none were
                    // awarded.
                    specialsBox.Text = specials.ToString();
                }
                catch (Exception ex)
                {
                    // Only the exception message is shown; the labels already filled keep their
                    // new values.
                    MessageBox.Show(ex.Message);
                }
            }
        }
		#endregion
    }
}
