/*
 * Converts a PlayerFM attribute sheet into this player's editor ratings in a single long method,
 * CalculatePositionRatings. A first stage chooses a formula set by matching the RegisteredPosition
 * string. It fills about two dozen local ratings from weighted attribute sums plus stepped
 * bonuses. Later stages blend in height, weight and age, apply per-position multipliers, and
 * rebuild many ratings for outfield players with shared formulas. An optional list of per-position
 * percentage and offset changes from MainWindow can then rescale the results, and each rating is
 * clamped, rounded half to even and written to the player's properties; the stage order matters
 * because each stage reads what the earlier ones left.
 */
using System;

using System.Windows.Forms;

namespace editor {
    public partial class PlayerPES {
        /// <summary>
        /// Reads fm, this player's RegisteredPosition and Condition, the BodyBalance property in
        /// one fallback, and two static settings. It writes Attack, Defence, the other rating
        /// properties, WeakFootAccuracy, WeakFootFrequency and Condition. Every rating stays in a
        /// local double until the end, so intermediate values may go above 99 or below 1; only the
        /// final clamps bound them. Position matching uses exact, case-sensitive string equality. A
        /// position string that matches none of the first-stage blocks keeps the starting values
        /// below, and only the later shared stages give it ratings.
        /// </summary>
        private void CalculatePositionRatings(PlayerFM fm, FmCalculationType calculationType)
        {
            // Working values for the output ratings, all starting at zero. The position blocks
            // below overwrite the ones they compute, and later stages read whatever the earlier
            // ones left, so the order of assignments matters throughout the method.
            double teamwork = 0.0;
            double tenacity = 0.0;
            double aggression = 0.0;
            double ballControl = 0.0;
            double jump = 0.0;
            double header = 0.0;
            double swerve = 0.0;
            double placeKicking = 0.0;
            double shotTechnique = 0.0;
            double kickingPower = 0.0;
            double shotAccuracy = 0.0;
            double longPassSpeed = 0.0;
            double longPassAccuracy = 0.0;
            double shortPassSpeed = 0.0;
            double shortPassAccuracy = 0.0;
            double dribbleSpeed = 0.0;
            double dribbleAccuracy = 0.0;
            double explosivePower = 0.0;
            double responsiveness = 0.0;
            double acceleration = 0.0;
            double topSpeed = 0.0;
            double stamina = 0.0;
            double bodyBalance = 0.0;
            double defenderStrength = 0.0;
            double defence = 0.0;
            double attack = 0.0;
            // Starts at 50, the same constant every outfield block assigns again. Only the GK
            // block derives it from GoalkeeperRating, so an unmatched position ends with 50 unless
            // a configured change alters it.
            double goalkeeping = 50.0;
            // Scratch value shared by every bonus ladder: each ladder first stores the mean of the
            // attributes it tests and then compares it against thresholds. The value is only
            // meaningful until the next assignment, so a ladder must never rely on a mean set for
            // an earlier rating.
            double groupAverage = 0.0;
            // Plain mean of 32 attributes; Corners and FreeKickTaking are not in it. If every
            // listed attribute is 13 the mean is exactly 13.0 and passes the common ">= 13" gate,
            // while a single attribute at 12 drops it to 12.97 and fails it. Almost every bonus
            // ladder in the method ends with a gate on this value.
            double overallAverage = (fm.Crossing + fm.FirstTouch + fm.Dribbling + fm.Finishing + fm.Marking + fm.Passing + fm.Tackling + fm.Technique + fm.Heading + fm.LongShots + fm.Composure + fm.Aggression + fm.Anticipation + fm.OffTheBall + fm.Teamwork + fm.Concentration + fm.Bravery + fm.Creativity + fm.Decisions + fm.Determination + fm.Influence + fm.Positioning + fm.Workrate + fm.Flair + fm.Acceleration + fm.Agility + fm.Stamina + fm.Balance + fm.Strength + fm.NaturalFitness + fm.Jumping + fm.Pace) / 32.0;
            // Goalkeeper formulas. Many of them add a term based on GoalkeeperRating minus 50, so
            // a keeper rated 50 gets no shift, a higher rating raises the outfield-style skills
            // and a lower one reduces them. For example, GoalkeeperRating 80 adds 10 to
            // shotAccuracy through the divide-by-5 term.
            if (this.RegisteredPosition == "GK")
            {
                groupAverage = (fm.FirstTouch + fm.Finishing + fm.OffTheBall) / 3.0;
                // Weighs Creativity, Positioning and Workrate at 0.4 each, while the first bonus
                // gate tests the mean of FirstTouch, Finishing and OffTheBall computed just above.
                // With all three weighted attributes at 12, attack starts at 15 + 14.4 = 29.4.
                attack = 15.0 + fm.Creativity * 0.4 + fm.Positioning * 0.4 + fm.Workrate * 0.4;
                if (groupAverage >= 13.0)
                {
                    attack += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    attack += 2.0;
                }
                // Keepers with GoalkeeperRating of 75 or more get the largest single attack bonus
                // in this block, +5, on top of the two +2 steps.
                if (fm.GoalkeeperRating >= 75.0)
                {
                    attack += 5.0;
                }
                // Snaps attack to a multiple of 5. Dividing by 5, rounding to two decimals and
                // converting to int rounds to the nearest whole step, with exact halves going to
                // the even step: 29.4 gives 5.88, then 6, so 30; 38.4 gives 7.68, then 8, so 40;
                // 32.5 gives 6.5, then 6, so 30; 37.5 gives 7.5, then 8, so 40.
                attack = Convert.ToInt32(Math.Round(attack / 5.0, 2, MidpointRounding.AwayFromZero)) * 5;
                groupAverage = (fm.Marking + fm.Tackling + fm.Anticipation + fm.Positioning) / 4.0;
                // High base of 66 with four weights of 0.65. Four attributes at 12 give 66 + 31.2
                // = 97.2, and four at 15 give 105 plus the step bonus. The GK post-processing
                // later averages this with defenderStrength scaled by 1.2, which pulls such values
                // back toward the 80s and 90s.
                defence = 66.0 + fm.Marking * 0.65 + fm.Tackling * 0.65 + fm.Anticipation * 0.65 + fm.Positioning * 0.65;
                if (groupAverage >= 15.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    defence += 2.0;
                }
                // First of two overallAverage gates that add to defence in this block. The second
                // one sits after the bodyBalance ladder below, so an overallAverage of 13 or more
                // adds 4 to defence in total.
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                // Balance and Strength carry 0.75 each. Balance 14, Strength 14 and Determination
                // 12 give 62 + 10.5 + 10.5 + 1.2 = 84.2. The ladder below is cumulative: a
                // Balance/Strength mean of 19 passes all five steps and adds 10.
                bodyBalance = 62.0 + fm.Balance * 0.75 + fm.Strength * 0.75 + fm.Determination * 0.1;
                groupAverage = (fm.Balance + fm.Strength) / 2.0;
                if (groupAverage >= 15.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    bodyBalance += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                // Stamina ladder adds 2, 2, 2, 1 and 1 at means of 15 to 19, up to +8, plus 2 for
                // overallAverage. Stamina 15, NaturalFitness 15 and Composure 12 give 45 + 11.25 +
                // 9.75 + 1.2 = 67.2, then +2 for the mean of 15, so 69.2.
                stamina = 45.0 + fm.Stamina * 0.75 + fm.NaturalFitness * 0.65 + fm.Composure * 0.1;
                groupAverage = (fm.Stamina + fm.NaturalFitness) / 2.0;
                if (groupAverage >= 15.0)
                {
                    stamina += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    stamina += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    stamina += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    stamina += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    stamina += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    stamina += 2.0;
                }
                // Pace 12 gives 45 + 19.2 = 64.2 with no bonus; Pace 13 gives 45 + 20.8 + 2 =
                // 67.8. The height/weight stage and the per-position stages below adjust this
                // further.
                topSpeed = 45.0 + fm.Pace * 1.6;
                if (fm.Pace >= 13.0)
                {
                    topSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    topSpeed += 2.0;
                }
                // Acceleration 17 gives 47 + 30.6, plus 2 at 13 and 2 at 17, so 81.6 before the
                // overallAverage gate.
                acceleration = 47.0 + fm.Acceleration * 1.8;
                if (fm.Acceleration >= 13.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 17.0)
                {
                    acceleration += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    acceleration += 2.0;
                }
                // Anticipation, Decisions and Concentration carry nearly equal weights. The two
                // ladder steps below only fire for means of 17 and 19, so most keepers get none of
                // them.
                responsiveness = 60.0 + fm.Anticipation * 0.6 + fm.Decisions * 0.61 + fm.Concentration * 0.59;
                groupAverage = (fm.Anticipation + fm.Decisions + fm.Decisions) / 3.0;
                if (groupAverage >= 17.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    responsiveness += 2.0;
                }
                // Blends the attribute value with GoalkeeperRating + 10, weighted 0.65 and 0.35.
                // Responsiveness 80 with GoalkeeperRating 70 gives (104 + 56) / 2 = 80; with
                // GoalkeeperRating 80 it gives (104 + 63) / 2 = 83.5.
                responsiveness = (responsiveness * 1.3 + (fm.GoalkeeperRating + 10.0) * 0.7) / 2.0;
                explosivePower = 66.0 + fm.Agility * 0.9 + fm.Technique * 0.1 + fm.Pace * 0.1 + fm.FirstTouch * 0.2;
                if (explosivePower < 63.0)
                {
                    explosivePower = 63.0;
                }
                // Dribbling carries a steep 5.9 weight here. Dribbling, Technique, FirstTouch and
                // Flair all at 10 give 17 + 59 + 5 + 5 + 3 = 89, which the GK post-processing
                // later multiplies by 0.75 because it exceeds 75, giving 66.75. Dribbling 5 with
                // the others at 10 gives 59.5, which stays as it is.
                dribbleAccuracy = 17.0 + fm.Dribbling * 5.9 + fm.Technique * 0.5 + fm.FirstTouch * 0.5 + fm.Flair * 0.3;
                if (fm.Dribbling >= 11.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleAccuracy += 2.0;
                }
                dribbleSpeed = 17.0 + fm.Dribbling * 5.0 + fm.Pace * 0.7 + fm.Acceleration * 0.5 + fm.Technique * 0.225 + fm.Flair * 0.1;
                if (fm.Dribbling >= 11.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleSpeed += 2.0;
                }
                // Passing weighs 2.5 and has a cumulative ladder of +2 at 12, 15 and 17, so
                // Passing 17 alone contributes 42.5 + 6. Results above 75 are later scaled by 0.75
                // in the GK post-processing.
                shortPassAccuracy = 10.0 + fm.Passing * 2.5 + fm.Technique * 0.4 + fm.Creativity * 0.3 + fm.Teamwork * 0.3 + fm.Concentration * 0.1;
                if (fm.Passing >= 12.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 15.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 17.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassAccuracy += 2.0;
                }
                // Passing 2.0 and Technique 1.4 dominate. The gate uses the mean of those two, so
                // Passing 13 with Technique 11 passes at exactly 12.
                shortPassSpeed = 10.0 + fm.Passing * 2.0 + fm.Technique * 1.4 + fm.Teamwork * 0.1 + fm.Acceleration * 0.1;
                if ((fm.Passing + fm.Technique) / 2.0 >= 12.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassSpeed += 2.0;
                }
                // Adds (GoalkeeperRating - 50) / 2.8. Crossing, Passing and Technique at 10 with
                // GoalkeeperRating 78 give 22 + 26 + 18 + 2 + 10 = 78.
                longPassAccuracy = 22.0 + fm.Crossing * 2.6 + fm.Passing * 1.8 + fm.Technique * 0.2 + (fm.GoalkeeperRating - 50.0) / 2.8;
                if ((fm.Passing + fm.Technique) / 2.0 >= 12.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassAccuracy += 2.0;
                }
                // Reads bodyBalance, which must already hold the value set above. bodyBalance 84.2
                // contributes 84.2 / 7 = 12.03, so moving this line above the bodyBalance formula
                // would silently drop that term to zero.
                longPassSpeed = 30.0 + bodyBalance / 7.0 + fm.Crossing * 2.2 + fm.Passing * 1.6 + fm.Technique * 0.2;
                if ((fm.Passing + fm.Crossing) / 2.0 >= 12.0)
                {
                    longPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                // The keeper term is (GoalkeeperRating - 50) / 5, so GoalkeeperRating 30 lowers
                // shotAccuracy by 4 and 80 raises it by 6. The Finishing ladder adds 2 each at 10,
                // 13 and 15.
                shotAccuracy = 25.0 + fm.Finishing * 2.1 + fm.Creativity * 0.1 + fm.LongShots * 0.1 + fm.Technique * 0.1 + (fm.GoalkeeperRating - 50.0) / 5.0;
                if (fm.Finishing >= 10.0)
                {
                    shotAccuracy += 2.0;
                }
                if (fm.Finishing >= 13.0)
                {
                    shotAccuracy += 2.0;
                }
                if (fm.Finishing >= 15.0)
                {
                    shotAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotAccuracy += 2.0;
                }
                // The keeper term uses a divisor of 2.3, so GoalkeeperRating 73 adds 10. The later
                // height/weight stage blends this result with bodyBalance.
                kickingPower = 60.0 + fm.LongShots * 0.75 + fm.Technique * 0.5 + fm.Strength * 0.3 + (fm.GoalkeeperRating - 50.0) / 2.3;
                if ((fm.LongShots + fm.Technique) / 2.0 >= 13.0)
                {
                    kickingPower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    kickingPower += 2.0;
                }
                // Finishing weighs 2.0 and Technique 0.65. Both ladder steps use the mean of
                // Finishing, LongShots and Technique, so all three at 13 pass both the 10 and 13
                // steps and add 4.
                shotTechnique = 25.0 + fm.Finishing * 2.0 + fm.LongShots * 0.1 + fm.Technique * 0.65 + fm.Creativity * 0.1 + (fm.GoalkeeperRating - 50.0) / 5.0;
                if ((fm.Finishing + fm.LongShots + fm.Technique) / 3.0 >= 10.0)
                {
                    shotTechnique += 2.0;
                }
                if ((fm.Finishing + fm.LongShots + fm.Technique) / 3.0 >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                // Uses only FreeKickTaking, Creativity and Workrate. For keepers nothing later
                // replaces this value before the GK aggression blend below reads it.
                placeKicking = 40.0 + fm.FreeKickTaking * 2.2 + fm.Creativity * 0.1 + fm.Workrate * 0.1;
                if (fm.FreeKickTaking >= 13.0)
                {
                    placeKicking += 2.0;
                }
                if (fm.FreeKickTaking >= 15.0)
                {
                    placeKicking += 2.0;
                }
                if (fm.FreeKickTaking >= 17.0)
                {
                    placeKicking += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    placeKicking += 2.0;
                }
                // FreeKickTaking dominates with 2.1, while Crossing, Corners and Technique add 0.2
                // each. The gate uses the mean of Crossing, Corners and FreeKickTaking.
                swerve = 37.0 + fm.Crossing * 0.2 + fm.Corners * 0.2 + fm.FreeKickTaking * 2.1 + fm.Technique * 0.2;
                if ((fm.Crossing + fm.Corners + fm.FreeKickTaking) / 3.0 >= 13.0)
                {
                    swerve += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    swerve += 2.0;
                }
                // Heading 1.4 plus the (GoalkeeperRating - 50) / 5 term. The Heading ladder only
                // starts at 16, so typical keeper headers get no step bonus.
                header = 25.0 + fm.Heading * 1.4 + fm.Finishing * 0.1 + fm.Technique * 0.1 + (fm.GoalkeeperRating - 50.0) / 5.0;
                if (fm.Heading >= 16.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 18.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 19.0)
                {
                    header += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    header += 2.0;
                }
                // Each ladder step requires Balance below 15, and the last two also require
                // GoalkeeperRating above 70. Jumping 19, Balance 12 and GoalkeeperRating 75 add 2
                // + 2 + 2 + 1.5 + 1.5 = 9. With Balance 15 the same keeper gets no step at all.
                jump = 57.0 + fm.Jumping * 1.5 + fm.Balance * 0.1 + fm.Determination * 0.1;
                if (fm.Jumping >= 15.0 && fm.Balance < 15.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 16.0 && fm.Balance < 15.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 17.0 && fm.Balance < 15.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 18.0 && fm.GoalkeeperRating > 70.0 && fm.Balance < 15.0)
                {
                    jump += 1.5;
                }
                if (fm.Jumping >= 19.0 && fm.GoalkeeperRating > 70.0 && fm.Balance < 15.0)
                {
                    jump += 1.5;
                }
                // The keeper's main skill rises 0.905 per GoalkeeperRating point on top of 20.
                // Rating 80 gives 92.4, rating 33 gives 49.87, and rating 90 gives 101.45, which
                // the final clamp caps at 99.
                goalkeeping = 20.0 + fm.GoalkeeperRating * 0.905;
                // Technique 1.3 plus the (GoalkeeperRating - 50) / 3 term. The Technique ladder
                // runs from 14 to 19 in single steps, so Technique 17 adds 8.
                ballControl = 30.0 + fm.Technique * 1.3 + fm.FirstTouch * 0.1 + fm.Flair * 0.2 + (fm.GoalkeeperRating - 50.0) / 3.0;
                if (fm.Technique >= 14.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 15.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 16.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 17.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 18.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 19.0)
                {
                    ballControl += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    ballControl += 2.0;
                }
                aggression = 30.0 + fm.Aggression * 0.9 + fm.Composure * 0.7 + fm.Determination * 0.7 + fm.OffTheBall * 0.2;
                if ((fm.Aggression + fm.Composure + fm.Determination) / 3.0 >= 15.0)
                {
                    aggression += 2.0;
                }
                if ((fm.Aggression + fm.Composure + fm.Determination) / 3.0 >= 16.0)
                {
                    aggression += 2.0;
                }
                if ((fm.Aggression + fm.Composure + fm.Determination) / 3.0 >= 17.0)
                {
                    aggression += 2.0;
                }
                if ((fm.Aggression + fm.Composure + fm.Determination) / 3.0 >= 19.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                // Averages aggression with placeKicking and shotAccuracy, so both must be computed
                // before this line. Aggression 70, placeKicking 60 and shotAccuracy 50 give 60.
                aggression = (aggression + placeKicking + shotAccuracy) / 3.0;
                // Mixes Determination, Workrate, Concentration and Teamwork with the
                // (GoalkeeperRating - 50) / 3 term. The ladder tests only the first three and adds
                // up to 8 at a mean of 18.
                tenacity = 40.0 + fm.Determination * 0.5 + fm.Workrate * 0.5 + fm.Concentration * 0.6 + fm.Teamwork * 0.4 + (fm.GoalkeeperRating - 50.0) / 3.0;
                if ((fm.Determination + fm.Workrate + fm.Concentration) / 3.0 >= 15.0)
                {
                    tenacity += 2.0;
                }
                if ((fm.Determination + fm.Workrate + fm.Concentration) / 3.0 >= 16.0)
                {
                    tenacity += 2.0;
                }
                if ((fm.Determination + fm.Workrate + fm.Concentration) / 3.0 >= 17.0)
                {
                    tenacity += 2.0;
                }
                if ((fm.Determination + fm.Workrate + fm.Concentration) / 3.0 >= 18.0)
                {
                    tenacity += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    tenacity += 2.0;
                }
            }
            // Centre-back and sweeper formulas share this block; the SWP-only and CB-only
            // adjustments come much later. The recomputed overallAverage uses the same 32
            // attributes as the first computation, so it holds the same value.
            if (this.RegisteredPosition == "CB" || this.RegisteredPosition == "SWP")
            {
                overallAverage = (fm.Crossing + fm.FirstTouch + fm.Dribbling + fm.Finishing + fm.Marking + fm.Passing + fm.Tackling + fm.Technique + fm.Heading + fm.LongShots + fm.Composure + fm.Aggression + fm.Anticipation + fm.OffTheBall + fm.Teamwork + fm.Concentration + fm.Bravery + fm.Creativity + fm.Decisions + fm.Determination + fm.Influence + fm.Positioning + fm.Workrate + fm.Flair + fm.Acceleration + fm.Agility + fm.Stamina + fm.Balance + fm.Strength + fm.NaturalFitness + fm.Jumping + fm.Pace) / 32.0;
                groupAverage = (fm.FirstTouch + fm.Finishing + fm.OffTheBall) / 3.0;
                // FirstTouch 10, Finishing 8 and OffTheBall 9 give 38 + 0.7 × 27 = 56.9. The SWP
                // and CB stages later average this with an attackBase derived from CurrentAbility.
                attack = 38.0 + fm.FirstTouch * 0.7 + fm.Finishing * 0.7 + fm.OffTheBall * 0.7;
                if (groupAverage >= 13.0)
                {
                    attack += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    attack += 2.0;
                }
                groupAverage = (fm.Marking + fm.Tackling + fm.Anticipation + fm.Positioning) / 4.0;
                // Four defensive attributes at 16 give 40 + 41.6 = 81.6, then +2 at mean 15 and +2
                // at 17. An overallAverage of 13 or more adds 2 here and 2 more after the
                // bodyBalance ladder.
                defence = 40.0 + fm.Marking * 0.65 + fm.Tackling * 0.65 + fm.Anticipation * 0.65 + fm.Positioning * 0.65;
                if (groupAverage >= 15.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    defence += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                // Balance carries 0.85 and Strength 0.75. The second bodyBalance step tests the
                // mean of the four defensive attributes, recomputed just below, rather than
                // Balance and Strength.
                bodyBalance = 56.0 + fm.Balance * 0.85 + fm.Strength * 0.75 + fm.Determination * 0.2;
                groupAverage = (fm.Balance + fm.Strength) / 2.0;
                if (groupAverage >= 15.0)
                {
                    bodyBalance += 2.0;
                }
                groupAverage = (fm.Marking + fm.Tackling + fm.Anticipation + fm.Positioning) / 4.0;
                if (groupAverage >= 17.0)
                {
                    bodyBalance += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                // High base of 62 with modest weights. Stamina 15, NaturalFitness 15 and Composure
                // 12 give 62 + 9.75 + 6.75 + 1.8 = 80.3, then +2 at mean 15.
                stamina = 62.0 + fm.Stamina * 0.65 + fm.NaturalFitness * 0.45 + fm.Composure * 0.15;
                groupAverage = (fm.Stamina + fm.NaturalFitness) / 2.0;
                if (groupAverage >= 15.0)
                {
                    stamina += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    stamina += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    stamina += 2.0;
                }
                topSpeed = 55.0 + fm.Pace * 1.6;
                if (fm.Pace >= 13.0)
                {
                    topSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    topSpeed += 2.0;
                }
                acceleration = 50.0 + fm.Acceleration * 1.8;
                if (fm.Acceleration >= 13.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 17.0)
                {
                    acceleration += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    acceleration += 2.0;
                }
                // Anticipation and Decisions each carry 0.85. The ladder adds 2 at means of 13,
                // 15, 17 and 19, so a mean of 17 with overallAverage of 13 or more adds 8.
                responsiveness = 49.0 + fm.Anticipation * 0.85 + fm.Decisions * 0.85 + fm.Concentration * 0.1;
                groupAverage = (fm.Anticipation + fm.Decisions) / 2.0;
                if (groupAverage >= 13.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    responsiveness += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    responsiveness += 2.0;
                }
                // Agility carries 0.65 with small technical terms. The floor of 59 applies after
                // both bonus gates, so very low attribute sets still end at 59, for example
                // Agility 1 with the other terms near zero gives about 57 before the floor.
                explosivePower = 56.0 + fm.Agility * 0.65 + fm.Technique * 0.25 + fm.Pace * 0.1 + fm.FirstTouch * 0.15 + fm.Flair * 0.15;
                if (fm.Agility >= 13.0)
                {
                    explosivePower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    explosivePower += 2.0;
                }
                if (explosivePower < 59.0)
                {
                    explosivePower = 59.0;
                }
                // Dribbling weighs only 1.1 on a base of 57, so a CB's dribbling accuracy varies
                // little with Dribbling. The non-GK rebuild stage later assigns a new value from
                // its own formula.
                dribbleAccuracy = 57.0 + fm.Dribbling * 1.1 + fm.Technique * 0.1 + fm.FirstTouch * 0.1 + fm.Flair * 0.1;
                if (fm.Dribbling >= 11.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleAccuracy += 2.0;
                }
                dribbleSpeed = 54.0 + fm.Dribbling * 0.55 + fm.Pace * 0.2 + fm.Acceleration * 0.4 + fm.Technique * 0.225 + fm.Flair * 0.1;
                if (fm.Dribbling >= 11.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleSpeed += 2.0;
                }
                shortPassAccuracy = 53.0 + fm.Passing * 1.1 + fm.Technique * 0.1 + fm.Creativity * 0.1 + fm.Teamwork * 0.1 + fm.Concentration * 0.1;
                if (fm.Passing >= 12.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 15.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 17.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassAccuracy += 2.0;
                }
                shortPassSpeed = 52.0 + fm.Passing * 0.7 + fm.Technique * 0.6 + fm.Teamwork * 0.1 + fm.Acceleration * 0.1;
                if ((fm.Passing + fm.Technique) / 2.0 >= 12.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassSpeed += 2.0;
                }
                // Crossing and Passing weigh 1.1 each. The gate tests the mean of Passing and
                // Technique, not of Crossing.
                longPassAccuracy = 49.0 + fm.Crossing * 1.1 + fm.Passing * 1.1 + fm.Technique * 0.1;
                if ((fm.Passing + fm.Technique) / 2.0 >= 12.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassAccuracy += 2.0;
                }
                longPassSpeed = 54.0 + fm.Crossing * 0.9 + fm.Passing * 0.8 + fm.Technique * 0.1;
                if ((fm.Passing + fm.Crossing) / 2.0 >= 12.0)
                {
                    longPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                shotAccuracy = 40.0 + fm.Finishing * 2.1 + fm.Creativity * 0.1 + fm.LongShots * 0.1 + fm.Technique * 0.1;
                if (fm.Finishing >= 10.0)
                {
                    shotAccuracy += 2.0;
                }
                if (fm.Finishing >= 13.0)
                {
                    shotAccuracy += 2.0;
                }
                if (fm.Finishing >= 15.0)
                {
                    shotAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotAccuracy += 2.0;
                }
                // LongShots 0.75, Technique 0.7 and Strength 0.2 on a base of 61. The
                // height/weight stage below blends the result with bodyBalance.
                kickingPower = 61.0 + fm.LongShots * 0.75 + fm.Technique * 0.7 + fm.Strength * 0.2;
                if ((fm.LongShots + fm.Technique) / 2.0 >= 13.0)
                {
                    kickingPower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    kickingPower += 2.0;
                }
                shotTechnique = 47.0 + fm.Finishing * 0.5 + fm.LongShots * 0.5 + fm.Technique * 0.55 + fm.Creativity * 0.1;
                if ((fm.Finishing + fm.LongShots + fm.Technique) / 3.0 >= 10.0)
                {
                    shotTechnique += 2.0;
                }
                if ((fm.Finishing + fm.LongShots + fm.Technique) / 3.0 >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                placeKicking = 40.0 + fm.FreeKickTaking * 2.2 + fm.Creativity * 0.1 + fm.Workrate * 0.1;
                if (fm.FreeKickTaking >= 13.0)
                {
                    placeKicking += 2.0;
                }
                if (fm.FreeKickTaking >= 15.0)
                {
                    placeKicking += 2.0;
                }
                if (fm.FreeKickTaking >= 17.0)
                {
                    placeKicking += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    placeKicking += 2.0;
                }
                swerve = 37.0 + fm.Crossing * 0.2 + fm.Corners * 0.2 + fm.FreeKickTaking * 2.1 + fm.Technique * 0.2;
                if ((fm.Crossing + fm.Corners + fm.FreeKickTaking) / 3.0 >= 13.0)
                {
                    swerve += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    swerve += 2.0;
                }
                header = 55.0 + fm.Heading * 1.3 + fm.Finishing * 0.1 + fm.Technique * 0.1;
                if (fm.Heading >= 16.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 18.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 19.0)
                {
                    header += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    header += 2.0;
                }
                // Jumping weighs 1.6, with a ladder of +2 at 16 to 19. Jumping 18 gives 52 + 28.8
                // + 6, plus the small Balance and Determination terms. For players taller than 187
                // cm the non-GK stage replaces jump entirely.
                jump = 52.0 + fm.Jumping * 1.6 + fm.Balance * 0.1 + fm.Determination * 0.1;
                if (fm.Jumping >= 16.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 17.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 18.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 19.0)
                {
                    jump += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    jump += 2.0;
                }
                ballControl = 53.0 + fm.Technique * 1.3 + fm.FirstTouch * 0.1 + fm.Flair * 0.2;
                if (fm.Technique >= 13.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 15.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 17.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 18.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 19.0)
                {
                    ballControl += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    ballControl += 2.0;
                }
                aggression = 30.0 + fm.Aggression * 0.9 + fm.Composure * 0.7 + fm.Determination * 0.7 + fm.OffTheBall * 0.2;
                if ((fm.Aggression + fm.Composure + fm.Determination) / 3.0 >= 15.0)
                {
                    aggression += 2.0;
                }
                if ((fm.Aggression + fm.Composure + fm.Determination) / 3.0 >= 16.0)
                {
                    aggression += 2.0;
                }
                if ((fm.Aggression + fm.Composure + fm.Determination) / 3.0 >= 17.0)
                {
                    aggression += 2.0;
                }
                if ((fm.Aggression + fm.Composure + fm.Determination) / 3.0 >= 19.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                // Weights of 0.7 on Determination, Workrate and Concentration. The ladder uses the
                // mean of those three, so all at 16 add 4.
                tenacity = 37.0 + fm.Determination * 0.7 + fm.Workrate * 0.7 + fm.Concentration * 0.7 + fm.Teamwork * 0.5;
                if ((fm.Determination + fm.Workrate + fm.Concentration) / 3.0 >= 15.0)
                {
                    tenacity += 2.0;
                }
                if ((fm.Determination + fm.Workrate + fm.Concentration) / 3.0 >= 16.0)
                {
                    tenacity += 2.0;
                }
                if ((fm.Determination + fm.Workrate + fm.Concentration) / 3.0 >= 17.0)
                {
                    tenacity += 2.0;
                }
                if ((fm.Determination + fm.Workrate + fm.Concentration) / 3.0 >= 18.0)
                {
                    tenacity += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    tenacity += 2.0;
                }
                goalkeeping = 50.0;
                // Teamwork 2.0 and Decisions 0.3. The ladder adds 2 at each Teamwork value from 14
                // to 17, so Teamwork 17 with Decisions 12 gives 41 + 34 + 3.6 + 8 = 86.6 before
                // the overallAverage gate.
                teamwork = 41.0 + fm.Teamwork * 2.0 + fm.Decisions * 0.3;
                if (fm.Teamwork >= 14.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 15.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 16.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 17.0)
                {
                    teamwork += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    teamwork += 2.0;
                }
            }
            // Full-back formulas; WB is not matched here, so a WB player relies on the later
            // shared stages and on the WB adjustment block.
            if (this.RegisteredPosition == "LB" || this.RegisteredPosition == "RB")
            {
                overallAverage = (fm.Crossing + fm.FirstTouch + fm.Dribbling + fm.Finishing + fm.Marking + fm.Passing + fm.Tackling + fm.Technique + fm.Heading + fm.LongShots + fm.Composure + fm.Aggression + fm.Anticipation + fm.OffTheBall + fm.Teamwork + fm.Concentration + fm.Bravery + fm.Creativity + fm.Decisions + fm.Determination + fm.Influence + fm.Positioning + fm.Workrate + fm.Flair + fm.Acceleration + fm.Agility + fm.Stamina + fm.Balance + fm.Strength + fm.NaturalFitness + fm.Jumping + fm.Pace) / 32.0;
                groupAverage = (fm.FirstTouch + fm.Finishing + fm.OffTheBall) / 3.0;
                // A higher base of 53 with lower weights of 0.4 makes full-back attack less
                // sensitive to FirstTouch, Finishing and OffTheBall than the CB formula.
                attack = 53.0 + fm.FirstTouch * 0.4 + fm.Finishing * 0.4 + fm.OffTheBall * 0.4;
                if (groupAverage >= 13.0)
                {
                    attack += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    attack += 2.0;
                }
                groupAverage = (fm.Marking + fm.Tackling + fm.Anticipation + fm.Positioning) / 4.0;
                // Weights of 0.5 on the four defensive attributes; the ladder steps sit at means
                // of 15 and 18. As in the other blocks, an overallAverage of 13 or more adds 2
                // here and 2 more after the bodyBalance ladder.
                defence = 40.0 + fm.Marking * 0.5 + fm.Tackling * 0.5 + fm.Anticipation * 0.5 + fm.Positioning * 0.5;
                if (groupAverage >= 15.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    defence += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                bodyBalance = 61.0 + fm.Balance * 0.525 + fm.Strength * 0.425 + fm.Determination * 0.1;
                groupAverage = (fm.Balance + fm.Strength) / 2.0;
                if (groupAverage >= 15.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    bodyBalance += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                stamina = 57.0 + fm.Stamina * 0.85 + fm.NaturalFitness * 0.6 + fm.Composure * 0.2;
                groupAverage = (fm.Stamina + fm.NaturalFitness) / 2.0;
                if (groupAverage >= 16.0)
                {
                    stamina += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    stamina += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    stamina += 2.0;
                }
                // Pace weighs 1.125 with a four-step ladder from 15 to 19, so Pace 19 gives 62 +
                // 21.375 + 8 = 91.375 before the overallAverage gate.
                topSpeed = 62.0 + fm.Pace * 1.125;
                if (fm.Pace >= 15.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 17.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 18.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 19.0)
                {
                    topSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    topSpeed += 2.0;
                }
                acceleration = 54.0 + fm.Acceleration * 1.525;
                if (fm.Acceleration >= 15.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 17.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 18.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 19.0)
                {
                    acceleration += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    acceleration += 2.0;
                }
                responsiveness = 52.0 + fm.Anticipation * 0.75 + fm.Decisions * 0.65 + fm.Concentration * 0.05;
                groupAverage = (fm.Anticipation + fm.Decisions) / 2.0;
                if (groupAverage >= 14.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    responsiveness += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    responsiveness += 2.0;
                }
                explosivePower = 58.0 + fm.Agility * 0.75 + fm.Technique * 0.25 + fm.Pace * 0.1 + fm.FirstTouch * 0.1 + fm.Flair * 0.1;
                if (fm.Agility >= 15.0)
                {
                    explosivePower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    explosivePower += 2.0;
                }
                dribbleAccuracy = 62.0 + fm.Dribbling * 0.75 + fm.Technique * 0.1 + fm.FirstTouch * 0.1 + fm.Flair * 0.1;
                if (fm.Dribbling >= 12.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (fm.Dribbling >= 15.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleAccuracy += 2.0;
                }
                // These gates use strict greater-than, unlike most ladders: a mean of exactly 12.0
                // earns nothing, while 12.34 earns the first +2.
                dribbleSpeed = 62.0 + fm.Dribbling * 0.5 + fm.Pace * 0.1 + fm.Acceleration * 0.3 + fm.Technique * 0.05 + fm.Flair * 0.05;
                groupAverage = (fm.Dribbling + fm.Acceleration + fm.Technique) / 3.0;
                if (groupAverage > 12.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (groupAverage > 15.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (groupAverage > 17.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleSpeed += 2.0;
                }
                shortPassAccuracy = 57.0 + fm.Passing * 0.8 + fm.Technique * 0.05 + fm.Creativity * 0.05 + fm.Teamwork * 0.05 + fm.Concentration * 0.05;
                if (fm.Passing >= 13.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 15.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 17.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassAccuracy += 2.0;
                }
                shortPassSpeed = 52.0 + fm.Passing * 0.6 + fm.Technique * 0.6 + fm.Teamwork * 0.1 + fm.Acceleration * 0.1;
                if ((fm.Passing + fm.Technique) / 2.0 >= 13.0)
                {
                    shortPassSpeed += 2.0;
                }
                if ((fm.Passing + fm.Technique) / 2.0 >= 15.0)
                {
                    shortPassSpeed += 2.0;
                }
                if ((fm.Passing + fm.Technique) / 2.0 >= 17.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassSpeed += 2.0;
                }
                longPassAccuracy = 54.0 + fm.Crossing * 0.8 + fm.Passing * 0.6 + fm.Technique * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 14.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassAccuracy += 2.0;
                }
                // Crossing enters at full weight 1.0. Crossing 15, Passing 14 and Technique 12
                // give 51 + 15 + 11.9 + 1.2 = 79.1; the mean of Crossing and Passing is 14.5,
                // below the first step.
                longPassSpeed = 51.0 + fm.Crossing + fm.Passing * 0.85 + fm.Technique * 0.1;
                groupAverage = (fm.Crossing + fm.Passing) / 2.0;
                if (groupAverage >= 15.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassSpeed += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    longPassSpeed += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                shotAccuracy = 50.0 + fm.Finishing * 1.2 + fm.Creativity * 0.1 + fm.LongShots * 0.1 + fm.Technique * 0.1;
                if (fm.Finishing >= 10.0)
                {
                    shotAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotAccuracy += 2.0;
                }
                // The ladder uses the mean of LongShots and Technique, adding 2 at 13, 15, 17 and
                // 19. Both at 17 add 6.
                kickingPower = 64.0 + fm.LongShots * 0.65 + fm.Technique * 0.4 + fm.Strength * 0.1;
                groupAverage = (fm.LongShots + fm.Technique) / 2.0;
                if (groupAverage >= 13.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    kickingPower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    kickingPower += 2.0;
                }
                shotTechnique = 51.0 + fm.Finishing * 0.35 + fm.LongShots * 0.35 + fm.Technique * 0.4 + fm.Creativity * 0.05;
                groupAverage = (fm.Finishing + fm.LongShots + fm.Technique) / 3.0;
                if (groupAverage >= 12.0)
                {
                    shotTechnique += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    shotTechnique += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    shotTechnique += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                placeKicking = 43.0 + fm.FreeKickTaking * 2.2 + fm.Creativity * 0.1 + fm.Workrate * 0.05;
                if (fm.FreeKickTaking >= 13.0)
                {
                    placeKicking += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    placeKicking += 2.0;
                }
                swerve = 49.0 + fm.Crossing * 0.1 + fm.Corners * 0.1 + fm.FreeKickTaking * 1.8 + fm.Technique * 0.1;
                groupAverage = (fm.Crossing + fm.Corners + fm.FreeKickTaking) / 3.0;
                if (groupAverage >= 13.0)
                {
                    swerve += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    swerve += 2.0;
                }
                header = 53.0 + fm.Heading * 1.2 + fm.Finishing * 0.1 + fm.Technique * 0.1;
                if (fm.Heading >= 14.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 16.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 18.0)
                {
                    header += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    header += 2.0;
                }
                jump = 58.0 + fm.Jumping * 1.2 + fm.Balance * 0.1 + fm.Determination * 0.1;
                if (fm.Jumping >= 14.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 16.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 18.0)
                {
                    jump += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    jump += 2.0;
                }
                ballControl = 60.0 + fm.Technique * 1.0 + fm.FirstTouch * 0.05 + fm.Flair * 0.15;
                if (fm.Technique >= 13.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 15.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 16.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 17.0)
                {
                    ballControl += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    ballControl += 2.0;
                }
                aggression = 45.0 + fm.Aggression * 0.6 + fm.Composure * 0.5 + fm.Determination * 0.5 + fm.OffTheBall * 0.1;
                groupAverage = (fm.Aggression + fm.Composure + fm.Determination) / 3.0;
                if (groupAverage >= 15.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                // The longest ladder in this block: 2 for each whole mean from 13 to 19 of
                // Determination, Workrate and Concentration. All three at 19 add 14, plus 2 for
                // overallAverage.
                tenacity = 48.0 + fm.Determination * 0.45 + fm.Workrate * 0.45 + fm.Concentration * 0.45 + fm.Teamwork * 0.25;
                groupAverage = (fm.Determination + fm.Workrate + fm.Concentration) / 3.0;
                if (groupAverage >= 13.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 14.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    tenacity += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    tenacity += 2.0;
                }
                goalkeeping = 50.0;
                teamwork = 40.0 + fm.Teamwork * 1.9 + fm.Decisions * 0.25;
                if (fm.Teamwork >= 15.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 16.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 17.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 18.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 19.0)
                {
                    teamwork += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    teamwork += 2.0;
                }
            }
            // Defensive midfield formulas. Most overallAverage gates here use 14 rather than 13,
            // so a player averaging 13.5 misses most of them. overallAverage still holds the value
            // from the top of the method.
            if (this.RegisteredPosition == "DMF")
            {
                groupAverage = (fm.FirstTouch + fm.Finishing + fm.OffTheBall) / 3.0;
                attack = 46.0 + fm.FirstTouch * 0.625 + fm.Finishing * 0.625 + fm.OffTheBall * 0.625;
                if (groupAverage >= 11.0)
                {
                    attack += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    attack += 2.0;
                }
                groupAverage = (fm.Marking + fm.Tackling + fm.Anticipation + fm.Positioning) / 4.0;
                // Positioning weighs 0.56 and the other three 0.55. Four at 18 pass all three
                // steps and add 6.
                defence = 40.0 + fm.Marking * 0.55 + fm.Tackling * 0.55 + fm.Anticipation * 0.55 + fm.Positioning * 0.56;
                if (groupAverage >= 15.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    defence += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    defence += 2.0;
                }
                bodyBalance = 57.0 + fm.Balance * 0.775 + fm.Strength * 0.675 + fm.Determination * 0.1;
                groupAverage = (fm.Balance + fm.Strength) / 2.0;
                if (groupAverage >= 15.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    bodyBalance += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    defence += 2.0;
                }
                stamina = 58.0 + fm.Stamina * 0.8 + fm.NaturalFitness * 0.65 + fm.Composure * 0.2;
                groupAverage = (fm.Stamina + fm.NaturalFitness) / 2.0;
                if (groupAverage >= 16.0)
                {
                    stamina += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    stamina += 2.0;
                }
                topSpeed = 62.0 + fm.Pace * 1.0;
                if (fm.Pace >= 15.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 17.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 19.0)
                {
                    topSpeed += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    topSpeed += 2.0;
                }
                acceleration = 54.0 + fm.Acceleration * 1.5;
                if (fm.Acceleration >= 15.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 19.0)
                {
                    acceleration += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    acceleration += 2.0;
                }
                responsiveness = 50.0 + fm.Anticipation * 0.85 + fm.Decisions * 0.85 + fm.Concentration * 0.05;
                groupAverage = (fm.Anticipation + fm.Decisions) / 2.0;
                if (groupAverage >= 15.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    responsiveness += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    responsiveness += 2.0;
                }
                explosivePower = 53.0 + fm.Agility * 1.1 + fm.Technique * 0.2 + fm.Pace * 0.1 + fm.FirstTouch * 0.1 + fm.Flair * 0.1;
                if (fm.Agility >= 14.0)
                {
                    explosivePower += 2.0;
                }
                if (fm.Agility >= 15.0)
                {
                    explosivePower += 2.0;
                }
                if (fm.Agility >= 16.0)
                {
                    explosivePower += 2.0;
                }
                if (fm.Agility >= 17.0)
                {
                    explosivePower += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    explosivePower += 2.0;
                }
                dribbleAccuracy = 51.0 + fm.Dribbling * 1.8 + fm.Technique * 0.1 + fm.FirstTouch * 0.1 + fm.Flair * 0.1;
                if (fm.Dribbling >= 12.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    dribbleAccuracy += 2.0;
                }
                dribbleSpeed = 52.0 + fm.Dribbling * 0.65 + fm.Pace * 0.2 + fm.Acceleration * 0.5 + fm.Technique * 0.2 + fm.Flair * 0.1;
                groupAverage = (fm.Dribbling + fm.Acceleration + fm.Technique) / 3.0;
                if (groupAverage > 13.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    dribbleSpeed += 2.0;
                }
                shortPassAccuracy = 45.0 + fm.Passing * 1.75 + fm.Technique * 0.1 + fm.Creativity * 0.1 + fm.Teamwork * 0.1 + fm.Concentration * 0.1;
                if (fm.Passing >= 15.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 17.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 19.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    shortPassAccuracy += 2.0;
                }
                shortPassSpeed = 52.0 + fm.Passing * 0.89 + fm.Technique * 0.85 + fm.Teamwork * 0.2 + fm.Acceleration * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 15.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    shortPassSpeed += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    shortPassSpeed += 1.0;
                }
                // Three cumulative overallAverage gates at 13, 14 and 15 add 1.7, 1 and 1. An
                // average of 14.2 adds 2.7.
                if (overallAverage >= 13.0)
                {
                    shortPassSpeed += 1.7;
                }
                if (overallAverage >= 14.0)
                {
                    shortPassSpeed += 1.0;
                }
                if (overallAverage >= 15.0)
                {
                    shortPassSpeed += 1.0;
                }
                longPassAccuracy = 48.0 + fm.Crossing * 1.05 + fm.Passing * 0.95 + fm.Technique * 0.15;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 14.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    longPassAccuracy += 2.0;
                }
                longPassSpeed = 54.0 + fm.Crossing * 0.9 + fm.Passing * 0.85 + fm.Technique * 0.1;
                groupAverage = (fm.Crossing + fm.Passing) / 2.0;
                if (groupAverage >= 16.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                shotAccuracy = 45.0 + fm.Finishing * 1.75 + fm.Creativity * 0.15 + fm.LongShots * 0.15 + fm.Technique * 0.15;
                if (fm.Finishing >= 11.0)
                {
                    shotAccuracy += 2.0;
                }
                if (fm.Finishing >= 14.0)
                {
                    shotAccuracy += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    shotAccuracy += 2.0;
                }
                kickingPower = 55.0 + fm.LongShots * 0.9 + fm.Technique * 0.7 + fm.Strength * 0.2;
                groupAverage = (fm.LongShots + fm.Technique) / 2.0;
                if (groupAverage >= 14.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    kickingPower += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    kickingPower += 2.0;
                }
                // Finishing, LongShots and Technique weigh about 0.7 each. This rating uses the 13
                // threshold for overallAverage, unlike most gates in this block.
                shotTechnique = 38.0 + fm.Finishing * 0.725 + fm.LongShots * 0.725 + fm.Technique * 0.775 + fm.Creativity * 0.2;
                groupAverage = (fm.Finishing + fm.LongShots + fm.Technique) / 3.0;
                if (groupAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                placeKicking = 38.0 + fm.FreeKickTaking * 2.55 + fm.Creativity * 0.1 + fm.Workrate * 0.05;
                if (fm.FreeKickTaking >= 14.0)
                {
                    placeKicking += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    placeKicking += 2.0;
                }
                swerve = 40.0 + fm.Crossing * 0.2 + fm.Corners * 0.2 + fm.FreeKickTaking * 2.0 + fm.Technique * 0.2;
                groupAverage = (fm.Crossing + fm.Corners + fm.FreeKickTaking) / 3.0;
                if (groupAverage >= 14.0)
                {
                    swerve += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    swerve += 2.0;
                }
                header = 49.0 + fm.Heading * 1.6 + fm.Finishing * 0.15 + fm.Technique * 0.15;
                if (fm.Heading >= 13.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 17.0)
                {
                    header += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    header += 2.0;
                }
                jump = 57.0 + fm.Jumping * 1.3 + fm.Balance * 0.1 + fm.Determination * 0.1;
                if (fm.Jumping >= 14.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 17.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 19.0)
                {
                    jump += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    jump += 2.0;
                }
                ballControl = 48.0 + fm.Technique * 1.8 + fm.FirstTouch * 0.05 + fm.Flair * 0.15;
                if (fm.Technique >= 15.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 16.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 17.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 18.0)
                {
                    ballControl += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    ballControl += 2.0;
                }
                aggression = 36.0 + fm.Aggression * 0.7 + fm.Composure * 0.6 + fm.Determination * 0.6 + fm.OffTheBall * 0.2;
                groupAverage = (fm.Aggression + fm.Composure + fm.Determination) / 3.0;
                if (groupAverage >= 16.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    aggression += 2.0;
                }
                tenacity = 39.0 + fm.Determination * 0.675 + fm.Workrate * 0.65 + fm.Concentration * 0.65 + fm.Teamwork * 0.45;
                groupAverage = (fm.Determination + fm.Workrate + fm.Concentration) / 3.0;
                if (groupAverage >= 14.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    tenacity += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    tenacity += 2.0;
                }
                goalkeeping = 50.0;
                teamwork = 37.0 + fm.Teamwork * 2.1 + fm.Decisions * 0.35;
                if (fm.Teamwork >= 16.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 17.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 18.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 19.0)
                {
                    teamwork += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    teamwork += 2.0;
                }
            }
            // Central midfield formulas, gated mostly on an overallAverage of 14 like the DMF
            // block.
            if (this.RegisteredPosition == "CMF")
            {
                groupAverage = (fm.FirstTouch + fm.Finishing + fm.OffTheBall) / 3.0;
                // Low weights of 0.375 on a base of 56, with a three-step ladder at means of 13,
                // 15 and 17. All three attributes at 17 give 56 + 19.125 + 6 = 81.125.
                attack = 56.0 + fm.FirstTouch * 0.375 + fm.Finishing * 0.375 + fm.OffTheBall * 0.375;
                if (groupAverage >= 13.0)
                {
                    attack += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    attack += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    attack += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    attack += 2.0;
                }
                groupAverage = (fm.Marking + fm.Tackling + fm.Anticipation + fm.Positioning) / 4.0;
                defence = 38.0 + fm.Marking * 0.55 + fm.Tackling * 0.55 + fm.Anticipation * 0.55 + fm.Positioning * 0.55;
                if (groupAverage >= 14.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    defence += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    defence += 2.0;
                }
                bodyBalance = 57.0 + fm.Balance * 0.7 + fm.Strength * 0.6 + fm.Determination * 0.1;
                groupAverage = (fm.Balance + fm.Strength) / 2.0;
                if (groupAverage >= 14.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    bodyBalance += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    defence += 2.0;
                }
                // Stamina 0.95 and NaturalFitness 0.85 are the highest stamina weights of any
                // block. Both at 15 with Composure 12 give 54 + 14.25 + 12.75 + 2.4 + 2 = 85.4.
                stamina = 54.0 + fm.Stamina * 0.95 + fm.NaturalFitness * 0.85 + fm.Composure * 0.2;
                groupAverage = (fm.Stamina + fm.NaturalFitness) / 2.0;
                if (groupAverage >= 15.0)
                {
                    stamina += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    stamina += 2.0;
                }
                topSpeed = 62.0 + fm.Pace * 1.1;
                if (fm.Pace >= 14.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 17.0)
                {
                    topSpeed += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    topSpeed += 2.0;
                }
                acceleration = 55.0 + fm.Acceleration * 1.5;
                if (fm.Acceleration >= 14.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 17.0)
                {
                    acceleration += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    acceleration += 2.0;
                }
                responsiveness = 52.0 + fm.Anticipation * 0.8 + fm.Decisions * 0.8 + fm.Concentration * 0.05;
                groupAverage = (fm.Anticipation + fm.Decisions) / 2.0;
                if (groupAverage >= 14.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    responsiveness += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    responsiveness += 2.0;
                }
                explosivePower = 51.0 + fm.Agility * 1.1 + fm.Technique * 0.3 + fm.Pace * 0.1 + fm.FirstTouch * 0.15 + fm.Flair * 0.1;
                if (fm.Agility >= 14.0)
                {
                    explosivePower += 2.0;
                }
                if (fm.Agility >= 16.0)
                {
                    explosivePower += 2.0;
                }
                if (fm.Agility >= 18.0)
                {
                    explosivePower += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    explosivePower += 2.0;
                }
                dribbleAccuracy = 55.0 + fm.Dribbling * 1.65 + fm.Technique * 0.1 + fm.FirstTouch * 0.1 + fm.Flair * 0.125;
                if (fm.Dribbling >= 15.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleAccuracy += 2.0;
                }
                dribbleSpeed = 53.0 + fm.Dribbling * 0.6 + fm.Pace * 0.2 + fm.Acceleration * 0.5 + fm.Technique * 0.2 + fm.Flair * 0.1;
                groupAverage = (fm.Dribbling + fm.Acceleration + fm.Technique) / 3.0;
                // A strict greater-than gate: the mean of Dribbling, Acceleration and Technique
                // must exceed 15 to add 2.
                if (groupAverage > 15.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    dribbleSpeed += 2.0;
                }
                shortPassAccuracy = 52.0 + fm.Passing * 1.25 + fm.Technique * 0.1 + fm.Creativity * 0.1 + fm.Teamwork * 0.1 + fm.Concentration * 0.1;
                if (fm.Passing >= 16.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 17.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 18.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 19.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    shortPassAccuracy += 2.0;
                }
                shortPassSpeed = 52.0 + fm.Passing * 0.89 + fm.Technique * 0.85 + fm.Teamwork * 0.2 + fm.Acceleration * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 15.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    shortPassSpeed += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    shortPassSpeed += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassSpeed += 1.7;
                }
                if (overallAverage >= 14.0)
                {
                    shortPassSpeed += 1.0;
                }
                if (overallAverage >= 15.0)
                {
                    shortPassSpeed += 1.0;
                }
                longPassAccuracy = 49.0 + fm.Crossing * 1.0 + fm.Passing * 0.9 + fm.Technique * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 15.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    longPassAccuracy += 2.0;
                }
                longPassSpeed = 54.0 + fm.Crossing * 0.9 + fm.Passing * 0.85 + fm.Technique * 0.1;
                groupAverage = (fm.Crossing + fm.Passing) / 2.0;
                if (groupAverage >= 16.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                shotAccuracy = 49.0 + fm.Finishing * 1.4 + fm.Creativity * 0.15 + fm.LongShots * 0.15 + fm.Technique * 0.15;
                if (fm.Finishing >= 12.0)
                {
                    shotAccuracy += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    shotAccuracy += 2.0;
                }
                kickingPower = 59.0 + fm.LongShots * 0.85 + fm.Technique * 0.6 + fm.Strength * 0.1;
                groupAverage = (fm.LongShots + fm.Technique) / 2.0;
                if (groupAverage >= 14.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    kickingPower += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    kickingPower += 2.0;
                }
                shotTechnique = 49.0 + fm.Finishing * 0.5 + fm.LongShots * 0.5 + fm.Technique * 0.55 + fm.Creativity * 0.1;
                groupAverage = (fm.Finishing + fm.LongShots + fm.Technique) / 3.0;
                if (groupAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    shotTechnique += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    shotTechnique += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    shotTechnique += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                placeKicking = 40.0 + fm.FreeKickTaking * 2.4 + fm.Creativity * 0.1 + fm.Workrate * 0.05;
                if (fm.FreeKickTaking >= 13.0)
                {
                    placeKicking += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    placeKicking += 2.0;
                }
                swerve = 42.0 + fm.Crossing * 0.1 + fm.Corners * 0.1 + fm.FreeKickTaking * 2.0 + fm.Technique * 0.1;
                groupAverage = (fm.Crossing + fm.Corners + fm.FreeKickTaking) / 3.0;
                if (groupAverage >= 13.0)
                {
                    swerve += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    swerve += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    swerve += 2.0;
                }
                header = 49.0 + fm.Heading * 1.7 + fm.Finishing * 0.15 + fm.Technique * 0.15;
                if (fm.Heading >= 13.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 15.0)
                {
                    header += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    header += 2.0;
                }
                jump = 55.0 + fm.Jumping * 1.6 + fm.Balance * 0.1 + fm.Determination * 0.1;
                if (fm.Jumping >= 13.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 15.0)
                {
                    jump += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    jump += 2.0;
                }
                ballControl = 51.0 + fm.Technique * 1.725 + fm.FirstTouch * 0.05 + fm.Flair * 0.15;
                if (fm.Technique >= 14.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 16.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 18.0)
                {
                    ballControl += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    ballControl += 2.0;
                }
                aggression = 40.0 + fm.Aggression * 0.7 + fm.Composure * 0.6 + fm.Determination * 0.6 + fm.OffTheBall * 0.2;
                groupAverage = (fm.Aggression + fm.Composure + fm.Determination) / 3.0;
                if (groupAverage >= 15.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    aggression += 2.0;
                }
                tenacity = 43.0 + fm.Determination * 0.6 + fm.Workrate * 0.55 + fm.Concentration * 0.55 + fm.Teamwork * 0.35;
                groupAverage = (fm.Determination + fm.Workrate + fm.Concentration) / 3.0;
                if (groupAverage >= 14.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    tenacity += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    tenacity += 2.0;
                }
                goalkeeping = 50.0;
                teamwork = 34.0 + fm.Teamwork * 2.4 + fm.Decisions * 0.2;
                if (fm.Teamwork >= 16.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 17.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 18.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 19.0)
                {
                    teamwork += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    teamwork += 2.0;
                }
            }
            // One block serves both wide midfielders and wingers. The later stages split them:
            // LMF/RMF and LWF/RWF get different multipliers and attackBase offsets.
            if (this.RegisteredPosition == "LMF" || this.RegisteredPosition == "LWF" || this.RegisteredPosition == "RMF" || this.RegisteredPosition == "RWF")
            {
                groupAverage = (fm.FirstTouch + fm.Finishing + fm.OffTheBall) / 3.0;
                // Finishing weighs 0.55 and FirstTouch and OffTheBall 0.5 each. All three at 13
                // give 55 + 6.5 + 7.15 + 6.5 + 2 = 77.15.
                attack = 55.0 + fm.FirstTouch * 0.5 + fm.Finishing * 0.55 + fm.OffTheBall * 0.5;
                if (groupAverage >= 13.0)
                {
                    attack += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    attack += 2.0;
                }
                groupAverage = (fm.Marking + fm.Tackling + fm.Anticipation + fm.Positioning) / 4.0;
                defence = 36.0 + fm.Marking * 0.45 + fm.Tackling * 0.45 + fm.Anticipation * 0.45 + fm.Positioning * 0.45;
                if (groupAverage >= 13.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    defence += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                bodyBalance = 51.0 + fm.Balance * 0.9 + fm.Strength * 0.8 + fm.Determination * 0.1;
                groupAverage = (fm.Balance + fm.Strength) / 2.0;
                if (groupAverage >= 14.0)
                {
                    bodyBalance += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                stamina = 60.0 + fm.Stamina * 0.7 + fm.NaturalFitness * 0.6 + fm.Composure * 0.2;
                groupAverage = (fm.Stamina + fm.NaturalFitness) / 2.0;
                if (groupAverage >= 15.0)
                {
                    stamina += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    stamina += 2.0;
                }
                topSpeed = 61.0 + fm.Pace * 1.325;
                if (fm.Pace >= 15.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 17.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 19.0)
                {
                    topSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    topSpeed += 2.0;
                }
                acceleration = 54.0 + fm.Acceleration * 1.725;
                if (fm.Acceleration >= 15.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 17.0)
                {
                    acceleration += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    acceleration += 2.0;
                }
                responsiveness = 50.0 + fm.Anticipation * 0.85 + fm.Decisions * 0.85 + fm.Concentration * 0.05;
                groupAverage = (fm.Anticipation + fm.Decisions) / 2.0;
                if (groupAverage >= 14.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    responsiveness += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    responsiveness += 2.0;
                }
                explosivePower = 57.0 + fm.Agility * 0.9 + fm.Technique * 0.35 + fm.Pace * 0.1 + fm.FirstTouch * 0.15 + fm.Flair * 0.1;
                if (fm.Agility >= 15.0)
                {
                    explosivePower += 2.0;
                }
                if (fm.Agility >= 17.0)
                {
                    explosivePower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    explosivePower += 2.0;
                }
                // Dribbling ladder adds 2 at 15, 1.5 at 17 and 1 at 18, so Dribbling 18 adds 4.5
                // in total.
                dribbleAccuracy = 53.0 + fm.Dribbling * 1.45 + fm.Technique * 0.15 + fm.FirstTouch * 0.15 + fm.Flair * 0.15;
                if (fm.Dribbling >= 15.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (fm.Dribbling >= 17.0)
                {
                    dribbleAccuracy += 1.5;
                }
                if (fm.Dribbling >= 18.0)
                {
                    dribbleAccuracy += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleAccuracy += 2.0;
                }
                // Acceleration weighs as much as Dribbling, 0.8. Both strict gates need means
                // above 17 and 18.
                dribbleSpeed = 52.0 + fm.Dribbling * 0.8 + fm.Pace * 0.2 + fm.Acceleration * 0.8 + fm.Technique * 0.2 + fm.Flair * 0.1;
                groupAverage = (fm.Dribbling + fm.Acceleration + fm.Technique) / 3.0;
                if (groupAverage > 17.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (groupAverage > 18.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleSpeed += 2.0;
                }
                shortPassAccuracy = 46.0 + fm.Passing * 1.6 + fm.Technique * 0.1 + fm.Creativity * 0.1 + fm.Teamwork * 0.1 + fm.Concentration * 0.1;
                if (fm.Passing >= 15.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 17.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 18.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassAccuracy += 2.0;
                }
                shortPassSpeed = 44.0 + fm.Passing * 0.85 + fm.Technique * 0.85 + fm.Teamwork * 0.1 + fm.Acceleration * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 15.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassSpeed += 2.0;
                }
                longPassAccuracy = 50.5 + fm.Crossing * 0.95 + fm.Passing * 0.85 + fm.Technique * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 15.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassAccuracy += 2.0;
                }
                longPassSpeed = 51.0 + fm.Crossing * 0.95 + fm.Passing * 0.9 + fm.Technique * 0.1;
                groupAverage = (fm.Crossing + fm.Passing) / 2.0;
                if (groupAverage >= 15.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassSpeed += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    longPassSpeed += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                shotAccuracy = 49.0 + fm.Finishing * 1.5 + fm.Creativity * 0.15 + fm.LongShots * 0.15 + fm.Technique * 0.15;
                if (fm.Finishing >= 12.0)
                {
                    shotAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotAccuracy += 2.0;
                }
                kickingPower = 59.0 + fm.LongShots * 0.8 + fm.Technique * 0.6 + fm.Strength * 0.1;
                groupAverage = (fm.LongShots + fm.Technique) / 2.0;
                if (groupAverage >= 15.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    kickingPower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    kickingPower += 2.0;
                }
                shotTechnique = 45.0 + fm.Finishing * 0.6 + fm.LongShots * 0.6 + fm.Technique * 0.65 + fm.Creativity * 0.2;
                groupAverage = (fm.Finishing + fm.LongShots + fm.Technique) / 3.0;
                if (groupAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                placeKicking = 41.0 + fm.FreeKickTaking * 2.4 + fm.Creativity * 0.1 + fm.Workrate * 0.05;
                if (fm.FreeKickTaking >= 13.0)
                {
                    placeKicking += 2.0;
                }
                if (fm.FreeKickTaking >= 17.0)
                {
                    placeKicking += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    placeKicking += 2.0;
                }
                swerve = 46.0 + fm.Crossing * 0.1 + fm.Corners * 0.1 + fm.FreeKickTaking * 2.0 + fm.Technique * 0.1;
                groupAverage = (fm.Crossing + fm.Corners + fm.FreeKickTaking) / 3.0;
                if (groupAverage >= 15.0)
                {
                    swerve += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    swerve += 2.0;
                }
                header = 49.0 + fm.Heading * 1.7 + fm.Finishing * 0.15 + fm.Technique * 0.15;
                if (fm.Heading >= 13.0)
                {
                    header += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    header += 2.0;
                }
                jump = 55.0 + fm.Jumping * 1.5 + fm.Balance * 0.1 + fm.Determination * 0.1;
                if (fm.Jumping >= 13.0)
                {
                    jump += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    jump += 2.0;
                }
                ballControl = 49.0 + fm.Technique * 1.825 + fm.FirstTouch * 0.1 + fm.Flair * 0.15;
                if (fm.Technique >= 15.0)
                {
                    ballControl += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    ballControl += 2.0;
                }
                aggression = 51.0 + fm.Aggression * 0.6 + fm.Composure * 0.5 + fm.Determination * 0.5 + fm.OffTheBall * 0.1;
                groupAverage = (fm.Aggression + fm.Composure + fm.Determination) / 3.0;
                if (groupAverage >= 15.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                tenacity = 42.0 + fm.Determination * 0.6 + fm.Workrate * 0.55 + fm.Concentration * 0.55 + fm.Teamwork * 0.35;
                groupAverage = (fm.Determination + fm.Workrate + fm.Concentration) / 3.0;
                if (groupAverage >= 13.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    tenacity += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    tenacity += 2.0;
                }
                goalkeeping = 50.0;
                teamwork = 38.0 + fm.Teamwork * 2.2 + fm.Decisions * 0.2;
                if (fm.Teamwork >= 14.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 16.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 17.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 18.0)
                {
                    teamwork += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    teamwork += 2.0;
                }
            }
            // Attacking midfield formulas, gated on overallAverage of 13.
            if (this.RegisteredPosition == "AMF")
            {
                groupAverage = (fm.FirstTouch + fm.Finishing + fm.OffTheBall) / 3.0;
                attack = 53.0 + fm.FirstTouch * 0.61 + fm.Finishing * 0.63 + fm.OffTheBall * 0.61;
                if (groupAverage >= 15.0)
                {
                    attack += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    attack += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    attack += 2.0;
                }
                groupAverage = (fm.Marking + fm.Tackling + fm.Anticipation + fm.Positioning) / 4.0;
                defence = 33.0 + fm.Marking * 0.55 + fm.Tackling * 0.55 + fm.Anticipation * 0.55 + fm.Positioning * 0.55;
                if (groupAverage >= 13.0)
                {
                    defence += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                bodyBalance = 53.0 + fm.Balance * 0.85 + fm.Strength * 0.75 + fm.Determination * 0.1;
                groupAverage = (fm.Balance + fm.Strength) / 2.0;
                if (groupAverage >= 13.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    bodyBalance += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                stamina = 61.0 + fm.Stamina * 0.7 + fm.NaturalFitness * 0.6 + fm.Composure * 0.2;
                groupAverage = (fm.Stamina + fm.NaturalFitness) / 2.0;
                if (groupAverage >= 14.0)
                {
                    stamina += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    stamina += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    stamina += 2.0;
                }
                topSpeed = 57.0 + fm.Pace * 1.525;
                if (fm.Pace >= 15.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 16.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 17.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 18.0)
                {
                    topSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    topSpeed += 2.0;
                }
                // Acceleration weighs 1.925. Acceleration 18 gives 51 + 34.65 + 6 = 91.65 before
                // the overallAverage gate.
                acceleration = 51.0 + fm.Acceleration * 1.925;
                if (fm.Acceleration >= 15.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 17.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 18.0)
                {
                    acceleration += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    acceleration += 2.0;
                }
                responsiveness = 52.0 + fm.Anticipation * 0.85 + fm.Decisions * 0.85 + fm.Concentration * 0.05;
                groupAverage = (fm.Anticipation + fm.Decisions) / 2.0;
                if (groupAverage >= 14.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    responsiveness += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    responsiveness += 2.0;
                }
                explosivePower = 50.0 + fm.Agility * 1.35 + fm.Technique * 0.35 + fm.Pace * 0.1 + fm.FirstTouch * 0.15 + fm.Flair * 0.1;
                if (fm.Agility >= 15.0)
                {
                    explosivePower += 2.0;
                }
                if (fm.Agility >= 17.0)
                {
                    explosivePower += 2.0;
                }
                if (fm.Agility >= 18.0)
                {
                    explosivePower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    explosivePower += 2.0;
                }
                dribbleAccuracy = 55.0 + fm.Dribbling * 1.65 + fm.Technique * 0.1 + fm.FirstTouch * 0.1 + fm.Flair * 0.125;
                if (fm.Dribbling >= 15.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleAccuracy += 2.0;
                }
                dribbleSpeed = 49.0 + fm.Dribbling * 0.85 + fm.Pace * 0.25 + fm.Acceleration * 0.6 + fm.Technique * 0.4 + fm.Flair * 0.1;
                groupAverage = (fm.Dribbling + fm.Acceleration + fm.Technique) / 3.0;
                if (groupAverage > 15.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (groupAverage > 17.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (groupAverage > 19.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleSpeed += 2.0;
                }
                shortPassAccuracy = 52.0 + fm.Passing * 1.65 + fm.Technique * 0.1 + fm.Creativity * 0.1 + fm.Teamwork * 0.1 + fm.Concentration * 0.1;
                if (fm.Passing >= 15.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 19.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassAccuracy += 2.0;
                }
                shortPassSpeed = 47.0 + fm.Passing * 0.9 + fm.Technique * 0.9 + fm.Teamwork * 0.1 + fm.Acceleration * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 15.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassSpeed += 2.0;
                }
                longPassAccuracy = 52.0 + fm.Crossing * 1.0 + fm.Passing * 0.9 + fm.Technique * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 15.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassAccuracy += 2.0;
                }
                longPassSpeed = 53.0 + fm.Crossing * 0.9 + fm.Passing * 0.85 + fm.Technique * 0.1;
                groupAverage = (fm.Crossing + fm.Passing) / 2.0;
                if (groupAverage >= 16.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                shotAccuracy = 50.0 + fm.Finishing * 1.7 + fm.Creativity * 0.1 + fm.LongShots * 0.1 + fm.Technique * 0.1;
                if (fm.Finishing >= 13.0)
                {
                    shotAccuracy += 2.0;
                }
                if (fm.Finishing >= 18.0)
                {
                    shotAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotAccuracy += 2.0;
                }
                kickingPower = 59.0 + fm.LongShots * 0.8 + fm.Technique * 0.6 + fm.Strength * 0.1;
                groupAverage = (fm.LongShots + fm.Technique) / 2.0;
                if (groupAverage >= 15.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    kickingPower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    kickingPower += 2.0;
                }
                shotTechnique = 47.0 + fm.Finishing * 0.6 + fm.LongShots * 0.6 + fm.Technique * 0.65 + fm.Creativity * 0.25;
                groupAverage = (fm.Finishing + fm.LongShots + fm.Technique) / 3.0;
                if (groupAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    shotTechnique += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    shotTechnique += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                placeKicking = 46.0 + fm.FreeKickTaking * 2.275 + fm.Creativity * 0.1 + fm.Workrate * 0.05;
                if (fm.FreeKickTaking >= 13.0)
                {
                    placeKicking += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    placeKicking += 2.0;
                }
                swerve = 44.0 + fm.Crossing * 0.2 + fm.Corners * 0.2 + fm.FreeKickTaking * 1.9 + fm.Technique * 0.2;
                groupAverage = (fm.Crossing + fm.Corners + fm.FreeKickTaking) / 3.0;
                if (groupAverage >= 14.0)
                {
                    swerve += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    swerve += 2.0;
                }
                header = 52.0 + fm.Heading * 1.6 + fm.Finishing * 0.1 + fm.Technique * 0.1;
                if (fm.Heading >= 13.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 18.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 19.0)
                {
                    header += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    header += 2.0;
                }
                jump = 54.0 + fm.Jumping * 1.6 + fm.Balance * 0.1 + fm.Determination * 0.1;
                if (fm.Jumping >= 13.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 18.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 19.0)
                {
                    jump += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    jump += 2.0;
                }
                ballControl = 56.0 + fm.Technique * 1.5 + fm.FirstTouch * 0.1 + fm.Flair * 0.2;
                if (fm.Technique >= 15.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 18.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 19.0)
                {
                    ballControl += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    ballControl += 2.0;
                }
                // High base of 53 with moderate weights and a single ladder step at a mean of 14.
                aggression = 53.0 + fm.Aggression * 0.625 + fm.Composure * 0.525 + fm.Determination * 0.525 + fm.OffTheBall * 0.125;
                groupAverage = (fm.Aggression + fm.Composure + fm.Determination) / 3.0;
                if (groupAverage >= 14.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                tenacity = 48.0 + fm.Determination * 0.5 + fm.Workrate * 0.45 + fm.Concentration * 0.45 + fm.Teamwork * 0.3;
                groupAverage = (fm.Determination + fm.Workrate + fm.Concentration) / 3.0;
                if (groupAverage >= 14.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    tenacity += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    tenacity += 2.0;
                }
                goalkeeping = 50.0;
                teamwork = 48.0 + fm.Teamwork * 1.6 + fm.Decisions * 0.2;
                if (fm.Teamwork >= 14.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 16.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 18.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 19.0)
                {
                    teamwork += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    teamwork += 2.0;
                }
            }
            // Forward formulas shared by second striker and centre forward. Several ratings are
            // capped at 98 or 99 inside this block, ahead of the global clamp at the end.
            if (this.RegisteredPosition == "SS" || this.RegisteredPosition == "CF")
            {
                groupAverage = (fm.FirstTouch + fm.Finishing + fm.OffTheBall) / 3.0;
                attack = 52.0 + fm.FirstTouch * 0.65 + fm.Finishing * 0.65 + fm.OffTheBall * 0.65;
                if (groupAverage >= 15.0)
                {
                    attack += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    attack += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    attack += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    attack += 2.0;
                }
                groupAverage = (fm.Marking + fm.Tackling + fm.Anticipation + fm.Positioning) / 4.0;
                // Low base of 17 with a dense ladder of +2 at each mean from 11 to 15. The SS and
                // CF stages later replace defence with their own formulas.
                defence = 17.0 + fm.Marking * 0.55 + fm.Tackling * 0.55 + fm.Anticipation * 0.55 + fm.Positioning * 0.55;
                if (groupAverage >= 11.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 12.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 13.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 14.0)
                {
                    defence += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    defence += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                bodyBalance = 52.0 + fm.Balance * 0.95 + fm.Strength * 0.85 + fm.Determination * 0.2;
                groupAverage = (fm.Balance + fm.Strength) / 2.0;
                if (groupAverage >= 15.0)
                {
                    bodyBalance += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    bodyBalance += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    defence += 2.0;
                }
                stamina = 57.0 + fm.Stamina * 0.8 + fm.NaturalFitness * 0.7 + fm.Composure * 0.15;
                groupAverage = (fm.Stamina + fm.NaturalFitness) / 2.0;
                if (groupAverage >= 15.0)
                {
                    stamina += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    stamina += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    stamina += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    stamina += 2.0;
                }
                // Pace weighs 1.875, and the ladder includes a step at Pace 20. Pace 20 gives 54 +
                // 37.5 + 6 = 97.5, or 99.5 with overallAverage of 13 or more.
                topSpeed = 54.0 + fm.Pace * 1.875;
                if (fm.Pace >= 16.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 19.0)
                {
                    topSpeed += 2.0;
                }
                if (fm.Pace >= 20.0)
                {
                    topSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    topSpeed += 2.0;
                }
                acceleration = 51.0 + fm.Acceleration * 2.075;
                if (fm.Acceleration >= 16.0)
                {
                    acceleration += 2.0;
                }
                if (fm.Acceleration >= 18.0)
                {
                    acceleration += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    acceleration += 2.0;
                }
                // Caps acceleration at 99 before the height/weight stage reads it, which bounds
                // the body-based acceleration that stage derives from it.
                if (acceleration > 99.0)
                {
                    acceleration = 99.0;
                }
                responsiveness = 56.0 + fm.Anticipation * 0.85 + fm.Decisions * 0.9 + fm.Concentration * 0.1;
                groupAverage = (fm.Anticipation + fm.Decisions) / 2.0;
                if (groupAverage >= 14.0)
                {
                    responsiveness += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    responsiveness += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    responsiveness += 2.0;
                }
                explosivePower = 50.0 + fm.Agility * 1.4 + fm.Technique * 0.4 + fm.Pace * 0.1 + fm.FirstTouch * 0.15 + fm.Flair * 0.2;
                if (fm.Agility >= 15.0)
                {
                    explosivePower += 2.0;
                }
                if (fm.Agility >= 18.0)
                {
                    explosivePower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    explosivePower += 2.0;
                }
                if (explosivePower > 98.0)
                {
                    explosivePower = 98.0;
                }
                dribbleAccuracy = 51.0 + fm.Dribbling * 1.8 + fm.Technique * 0.125 + fm.FirstTouch * 0.125 + fm.Flair * 0.125;
                if (fm.Dribbling >= 15.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleAccuracy += 2.0;
                }
                if (dribbleAccuracy > 98.0)
                {
                    dribbleAccuracy = 98.0;
                }
                dribbleSpeed = 49.0 + fm.Dribbling * 0.775 + fm.Pace * 0.25 + fm.Acceleration * 0.65 + fm.Technique * 0.275 + fm.Flair * 0.1;
                groupAverage = (fm.Dribbling + fm.Acceleration + fm.Technique) / 3.0;
                if (groupAverage > 15.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (groupAverage > 17.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (groupAverage > 18.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (groupAverage > 19.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    dribbleSpeed += 2.0;
                }
                if (dribbleSpeed > 98.0)
                {
                    dribbleSpeed = 98.0;
                }
                shortPassAccuracy = 47.0 + fm.Passing * 1.7 + fm.Technique * 0.1 + fm.Creativity * 0.1 + fm.Teamwork * 0.1 + fm.Concentration * 0.1;
                if (fm.Passing >= 14.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 16.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 17.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (fm.Passing >= 18.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassAccuracy += 2.0;
                }
                if (shortPassAccuracy > 98.0)
                {
                    shortPassAccuracy = 98.0;
                }
                shortPassSpeed = 46.0 + fm.Passing * 0.85 + fm.Technique * 0.85 + fm.Teamwork * 0.1 + fm.Acceleration * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 14.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (shortPassSpeed > 98.0)
                {
                    shortPassSpeed = 98.0;
                }
                longPassAccuracy = 46.0 + fm.Crossing * 1.1 + fm.Passing * 0.9 + fm.Technique * 0.1;
                groupAverage = (fm.Passing + fm.Technique) / 2.0;
                if (groupAverage >= 13.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassAccuracy += 2.0;
                }
                longPassSpeed = 47.0 + fm.Crossing * 0.95 + fm.Passing * 0.9 + fm.Technique * 0.1;
                groupAverage = (fm.Crossing + fm.Passing) / 2.0;
                if (groupAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 15.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassSpeed += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                shotAccuracy = 53.0 + fm.Finishing * 1.7 + fm.Creativity * 0.05 + fm.LongShots * 0.05 + fm.Technique * 0.05;
                if (fm.Finishing >= 15.0)
                {
                    shotAccuracy += 2.0;
                }
                if (fm.Finishing >= 16.0)
                {
                    shotAccuracy += 1.0;
                }
                if (fm.Finishing >= 17.0)
                {
                    shotAccuracy += 1.0;
                }
                if (fm.Finishing >= 18.0)
                {
                    shotAccuracy += 1.0;
                }
                if (fm.Finishing >= 19.0)
                {
                    shotAccuracy += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotAccuracy += 2.0;
                }
                // Uses only LongShots and Strength; Technique has no part in this position's
                // kickingPower. The two overallAverage gates at 13 and 14 add 1 each.
                kickingPower = 58.0 + fm.LongShots * 1.45 + fm.Strength * 0.35;
                groupAverage = (fm.LongShots + fm.Strength) / 2.0;
                if (groupAverage >= 16.0)
                {
                    kickingPower += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    kickingPower += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    kickingPower += 1.0;
                }
                if (overallAverage >= 14.0)
                {
                    kickingPower += 1.0;
                }
                shotTechnique = 55.0 + fm.Finishing * 0.625 + fm.LongShots * 0.5 + fm.Technique * 0.65 + fm.Creativity * 0.15;
                groupAverage = (fm.Finishing + fm.LongShots + fm.Technique) / 3.0;
                if (groupAverage >= 16.0)
                {
                    shotTechnique += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    shotTechnique += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotTechnique += 2.0;
                }
                placeKicking = 46.0 + fm.FreeKickTaking * 2.0 + fm.Creativity * 0.1 + fm.Workrate * 0.05;
                if (fm.FreeKickTaking >= 13.0)
                {
                    placeKicking += 2.0;
                }
                if (fm.FreeKickTaking >= 15.0)
                {
                    placeKicking += 2.0;
                }
                if (fm.FreeKickTaking >= 16.0)
                {
                    placeKicking += 2.0;
                }
                if (fm.FreeKickTaking >= 17.0)
                {
                    placeKicking += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    placeKicking += 2.0;
                }
                if (placeKicking > 98.0)
                {
                    placeKicking = 98.0;
                }
                swerve = 40.0 + fm.Crossing * 0.2 + fm.Corners * 0.2 + fm.FreeKickTaking * 2.1 + fm.Technique * 0.2;
                groupAverage = (fm.Crossing + fm.Corners + fm.FreeKickTaking) / 3.0;
                if (groupAverage >= 15.0)
                {
                    swerve += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    swerve += 2.0;
                }
                header = 47.0 + fm.Heading * 1.9 + fm.Finishing * 0.15 + fm.Technique * 0.15;
                if (fm.Heading >= 15.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 17.0)
                {
                    header += 2.0;
                }
                if (fm.Heading >= 19.0)
                {
                    header += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    header += 2.0;
                }
                jump = 53.0 + fm.Jumping * 1.8 + fm.Balance * 0.1 + fm.Determination * 0.1;
                if (fm.Jumping >= 14.0)
                {
                    jump += 2.0;
                }
                if (fm.Jumping >= 19.0)
                {
                    jump += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    jump += 2.0;
                }
                ballControl = 50.0 + fm.Technique * 1.85 + fm.FirstTouch * 0.125 + fm.Flair * 0.2;
                if (fm.Technique >= 15.0)
                {
                    ballControl += 2.0;
                }
                if (fm.Technique >= 19.0)
                {
                    ballControl += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    ballControl += 2.0;
                }
                aggression = 57.0 + fm.Aggression * 0.625 + fm.Composure * 0.525 + fm.Determination * 0.525 + fm.OffTheBall * 0.125;
                groupAverage = (fm.Aggression + fm.Composure + fm.Determination) / 3.0;
                if (groupAverage >= 15.0)
                {
                    aggression += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                tenacity = 46.0 + fm.Determination * 0.55 + fm.Workrate * 0.5 + fm.Concentration * 0.5 + fm.Teamwork * 0.35;
                groupAverage = (fm.Determination + fm.Workrate + fm.Concentration) / 3.0;
                if (groupAverage >= 15.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    tenacity += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    tenacity += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    tenacity += 2.0;
                }
                goalkeeping = 50.0;
                teamwork = 49.0 + fm.Teamwork * 1.7 + fm.Decisions * 0.25;
                if (fm.Teamwork >= 13.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 15.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 17.0)
                {
                    teamwork += 2.0;
                }
                if (fm.Teamwork >= 19.0)
                {
                    teamwork += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    teamwork += 2.0;
                }
            }
            // Base defensive anchor, DefenderRating / 5 + 62, shared by every position.
            // DefenderRating 90 gives 80. Several position stages scale it and average it into
            // defence.
            defenderStrength = 1.0 * (fm.DefenderRating / 5.0) + 62.0;
            // attackBase = 57 / 20 × (CurrentAbility + 10) / 10 = 2.85 × (CurrentAbility + 10) /
            // 10. CurrentAbility 140 gives 42.75. Each outfield position stage below adds its own
            // offset and averages the result into attack.
            double attackBase = 57.0;
            attackBase /= 20.0;
            attackBase *= (fm.CurrentAbility + 10.0) / 10.0;
            // Body-shape stage; it runs only when both Height and Weight are non-zero, so players
            // with unknown size keep the attribute-only values here.
            if (fm.Height != 0.0 && fm.Weight != 0.0)
            {
                double height = fm.Height;
                double weight = fm.Weight;
                // bodyMass is the mean of height above 100 and weight. 185 cm and 80 kg give (85 +
                // 80) / 2 = 82.5; 180 cm and 75 kg give 77.5.
                double bodyMass = (height - 100.0 + weight) / 2.0;
                // Weighted blend of 0.65 attribute value and 0.35 bodyMass. bodyBalance 80 with
                // bodyMass 82.5 gives (104 + 57.75) / 2 = 80.875.
                bodyBalance = (bodyBalance * 1.3 + bodyMass * 0.7) / 2.0;
                if (this.RegisteredPosition != "GK")
                {
                    // 260 minus height, so shorter players score higher: 185 cm gives 75.
                    // explosivePower 80 becomes (104 + 52.5) / 2 = 78.25. Keepers skip this blend.
                    double heightAgility = 180.0 - height + 80.0;
                    explosivePower = (explosivePower * 1.3 + heightAgility * 0.7) / 2.0;
                }
                // Reads the bodyBalance just blended above, weighted 0.375. kickingPower 75 with
                // bodyBalance 80.875 gives (93.75 + 60.66) / 2 = 77.2.
                kickingPower = (kickingPower * 1.25 + bodyBalance * 0.75) / 2.0;
                // Height above 100 cm is blended in at weight 0.25, and into longPassSpeed at
                // 0.15. At 185 cm, shortPassSpeed 70 becomes (105 + 42.5) / 2 = 73.75.
                shortPassSpeed = (shortPassSpeed * 1.5 + (fm.Height - 100.0) * 0.5) / 2.0;
                longPassSpeed = (longPassSpeed * 1.7 + (fm.Height - 100.0) * 0.3) / 2.0;
                // speedFactor above 1 favours light builds: bodyMass 77.5 gives 1.071.
                // heightWeightDifference is height above 100 minus weight, 5 for 180 cm and 75 kg.
                double speedFactor = 83.0 / bodyMass;
                double heightWeightDifference = height - 100.0 - weight;
                // The body-based top speed also adds 183 minus height. With topSpeed 80 at 180 cm
                // and 75 kg, it is (80 + 5 + 3) × 1.071 = 94.25, then clamped to 66–99.
                double topSpeedFromBody = (topSpeed + heightWeightDifference + 183.0 - height) * speedFactor;
                if (topSpeedFromBody > 99.0)
                {
                    topSpeedFromBody = 99.0;
                }
                if (topSpeedFromBody < 66.0)
                {
                    topSpeedFromBody = 66.0;
                }
                // Averages with topSpeed reduced by half the age. At age 24 that is 68, giving
                // (94.25 + 68) / 2 = 81.1; the combined topSpeed further down becomes (80 + 81.1)
                // / 2 = 80.6.
                topSpeedFromBody = (topSpeedFromBody + (topSpeed - fm.Age / 2.0)) / 2.0;
                // Uses the midpoint between speedFactor and 1 as its multiplier, a milder effect
                // than top speed gets. With acceleration 80 at 180 cm and 75 kg it is 88 × 1.0355
                // = 91.1.
                double accelerationFromBody = (acceleration + heightWeightDifference + 183.0 - height) * ((speedFactor + 1.0) / 2.0);
                // Caps values above 99 depending on age. Above 25 they become exactly 97. At 24 or
                // under with 100 or more they are averaged with 100, so 104 becomes 102 and can
                // stay above 99. Every other case is averaged with 97, which covers age 25 and
                // values between 99 and 100.
                if (accelerationFromBody > 99.0)
                {
                    if (fm.Age > 25)
                    {
                        accelerationFromBody = 97.0;
                    }
                    else if (fm.Age <= 24 && accelerationFromBody >= 100.0)
                    {
                        accelerationFromBody = (accelerationFromBody + 100.0) / 2.0;
                    }
                    else
                    {
                        accelerationFromBody = (accelerationFromBody + 97.0) / 2.0;
                    }
                }
                if (accelerationFromBody < 66.0)
                {
                    accelerationFromBody = 66.0;
                }
                // Players over 25 are pulled toward acceleration minus half their age, and
                // everyone else toward acceleration minus 11. With acceleration 80 and body value
                // 91.1, age 24 gives (91.1 + 69) / 2 = 80.06 and age 30 gives (91.1 + 65) / 2 =
                // 78.06.
                if (fm.Age > 25)
                {
                    accelerationFromBody = (accelerationFromBody + (acceleration - fm.Age / 2.0)) / 2.0;
                }
                else
                {
                    accelerationFromBody = (accelerationFromBody + (acceleration - 11.0)) / 2.0;
                }
                // Final acceleration and topSpeed are the mean of the attribute value and the age-
                // and body-adjusted value. That halves every body effect: the age-30 example above
                // ends at (80 + 78.06) / 2 = 79.03.
                acceleration = (acceleration + accelerationFromBody) / 2.0;
                topSpeed = (topSpeed + topSpeedFromBody) / 2.0;
                if (this.RegisteredPosition == "GK")
                {
                    // Keeper jump is shifted by (187 - height) / 1.6 unless it is already above
                    // 95. 180 cm adds 4.375 and 195 cm subtracts 5. Above 95, only keepers taller
                    // than 189 cm lose a flat 5.
                    double jumpAdjustment = 187.0 - height;
                    if (jump > 95.0)
                    {
                        if (height > 189.0)
                        {
                            jump -= 5.0;
                        }
                    }
                    else
                    {
                        jump += jumpAdjustment / 1.6;
                    }
                    // Only the first matching branch applies. Lower-rated tall keepers lose
                    // (height - 180) / 1.8, so 190 cm loses 5.56. Tall high-rated keepers are
                    // scaled by (jump + 90) / height, so jump 92 at 192 cm becomes about 87.2.
                    // Short keepers with jump below 81.2 gain 3.1.
                    if (jump > 90.0 && fm.GoalkeeperRating < 74.0)
                    {
                        if (height > 180.0)
                        {
                            jumpAdjustment = 180.0 - height;
                            jump += jumpAdjustment / 1.8;
                        }
                    }
                    else if (jump > 90.0 && height >= 190.0 && fm.GoalkeeperRating >= 74.0)
                    {
                        jumpAdjustment = (jump + 90.0) / height;
                        jump *= jumpAdjustment;
                    }
                    else if (jump < 81.2 && height < 183.0)
                    {
                        jump += 3.1;
                    }
                }
            }
            // Outfield-only stage, applied after the body-shape blend. It replaces jump for tall
            // players and recomputes placeKicking, swerve, ballControl and a reading-of-play value
            // that feeds responsiveness.
            if (this.RegisteredPosition != "GK")
            {
                // For players over 187 cm, jump is rebuilt as Jumping + heightPenalty + 55, since
                // 2 × ((a + b) / 2) equals a + b. heightPenalty is 20 - 20 × height / 215: 190 cm
                // gives 2.33, so Jumping 15 gives 72.3; 215 cm gives 0.
                if (fm.Height > 187.0)
                {
                    double heightPenalty = 20.0;
                    heightPenalty /= 215.0;
                    heightPenalty *= fm.Height;
                    heightPenalty = 20.0 - heightPenalty;
                    jump = 2.0 * ((fm.Jumping + heightPenalty) / 2.0) + 55.0;
                }
                if (fm.Height != 0.0 && fm.Weight != 0.0)
                {
                    double height = fm.Height;
                    double weight = fm.Weight;
                    double bodyMass = (height - 100.0 + weight) / 2.0;
                    // Only players with an overallAverage of 12.1 or less get header averaged with
                    // bodyMass, which pulls weak players' header toward their size.
                    if (overallAverage <= 12.1)
                    {
                        header = (header + bodyMass) / 2.0;
                    }
                }
                // Outfield placeKicking formula, capped at 98 before the extra steps.
                // FreeKickTaking 18, Creativity 14, Workrate 12 and overallAverage 13 give 50 + 36
                // + 1.4 + 0.6 + 2 + 2 + 2 = 94.
                placeKicking = 50.0 + fm.FreeKickTaking * 2.0 + fm.Creativity * 0.1 + fm.Workrate * 0.05;
                if (fm.FreeKickTaking >= 16.0)
                {
                    placeKicking += 2.0;
                }
                if (fm.FreeKickTaking >= 17.0)
                {
                    placeKicking += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    placeKicking += 2.0;
                }
                if (placeKicking > 98.0)
                {
                    placeKicking = 98.0;
                }
                // Each extra step needs both a high FreeKickTaking and a placeKicking at or below
                // its own ceiling of 80, 85, 90 or 95. The two highest steps also raise swerve by
                // 2 while swerve is below 85.
                if (fm.FreeKickTaking > 16.0 && placeKicking <= 80.0)
                {
                    placeKicking += 1.0;
                }
                if (fm.FreeKickTaking > 17.0 && placeKicking <= 85.0)
                {
                    placeKicking += 1.0;
                }
                if (fm.FreeKickTaking >= 18.0 && placeKicking <= 90.0)
                {
                    placeKicking += 1.0;
                    if (swerve < 85.0)
                    {
                        swerve += 2.0;
                    }
                }
                if (fm.FreeKickTaking >= 19.0 && placeKicking <= 95.0)
                {
                    placeKicking += 2.0;
                    if (swerve < 85.0)
                    {
                        swerve += 2.0;
                    }
                }
                // Outfield swerve formula, the same as the SS/CF block's with a single ladder step
                // at a mean of 15 for Crossing, Corners and FreeKickTaking.
                swerve = 40.0 + fm.Crossing * 0.2 + fm.Corners * 0.2 + fm.FreeKickTaking * 2.1 + fm.Technique * 0.2;
                groupAverage = (fm.Crossing + fm.Corners + fm.FreeKickTaking) / 3.0;
                if (groupAverage >= 15.0)
                {
                    swerve += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    swerve += 2.0;
                }
                // Reading-of-play score from Anticipation, Decisions and Concentration. All three
                // at 15 give 60 + 6.9 + 4.65 + 6.9 = 78.45, then the ladder adds 2.5 + 2.5 + 2 = 7
                // for a mean of 15, giving 85.45.
                double readingOfPlay = 60.0 + fm.Anticipation * 0.46 + fm.Decisions * 0.31 + fm.Concentration * 0.46;
                groupAverage = (fm.Anticipation + fm.Decisions + fm.Concentration) / 3.0;
                if (groupAverage >= 13.0)
                {
                    readingOfPlay += 2.5;
                }
                if (groupAverage >= 14.0)
                {
                    readingOfPlay += 2.5;
                }
                if (groupAverage >= 15.0)
                {
                    readingOfPlay += 2.0;
                }
                if (groupAverage >= 16.0)
                {
                    readingOfPlay += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    readingOfPlay += 1.5;
                }
                if (groupAverage >= 18.0)
                {
                    readingOfPlay += 1.5;
                }
                if (overallAverage >= 13.0)
                {
                    readingOfPlay += 2.0;
                }
                // Outfield responsiveness becomes the plain mean of the position value and the
                // reading-of-play score.
                responsiveness = (responsiveness + readingOfPlay) / 2.0;
                // Technique 17, FirstTouch 15 and Flair 14 give 53.5 + 25.5 + 1.5 + 2.8 = 83.3,
                // then +3 from the Technique ladder. The overallAverage steps at 12, 13, 14 and 15
                // add up to 4.9; an average of 14 adds 3.9, for 90.2.
                ballControl = 53.5 + fm.Technique * 1.5 + fm.FirstTouch * 0.1 + fm.Flair * 0.2;
                if (fm.Technique >= 16.0)
                {
                    ballControl += 1.5;
                }
                if (fm.Technique >= 17.0)
                {
                    ballControl += 1.5;
                }
                if (fm.Technique >= 18.0)
                {
                    ballControl += 1.0;
                }
                if (fm.Technique >= 19.0)
                {
                    ballControl += 1.0;
                }
                if (overallAverage >= 12.0)
                {
                    ballControl += 1.5;
                }
                if (overallAverage >= 13.0)
                {
                    ballControl += 1.3;
                }
                if (overallAverage >= 14.0)
                {
                    ballControl += 1.1;
                }
                if (overallAverage >= 15.0)
                {
                    ballControl += 1.0;
                }
            }
            // Flat additions for every position, applied before the GK and per-position
            // adjustments that read teamwork thresholds.
            teamwork += 3.0;
            tenacity += 4.0;
            // Goalkeeper post-processing: defence is averaged with defenderStrength × 1.2.
            // DefenderRating 100 gives 82 × 1.2 = 98.4, so defence 97.2 becomes (97.2 + 98.4) / 2
            // = 97.8.
            if (this.RegisteredPosition == "GK")
            {
                defenderStrength *= 1.2;
                defence = (defence + defenderStrength) / 2.0;
                // A chain where only the first matching case applies. Keepers 190 cm or taller
                // with jump above 90 are scaled by 0.9 or 0.97 depending on a GoalkeeperRating of
                // 70. Shorter, highly rated keepers gain 4% or 12%, and keepers between 185 and
                // 190 cm with a low rating lose 8%.
                if (jump > 90.0 && fm.Height >= 190.0 && fm.GoalkeeperRating < 70.0)
                {
                    jump *= 0.9;
                }
                else if (jump > 90.0 && fm.Height >= 190.0 && fm.GoalkeeperRating >= 70.0)
                {
                    jump *= 0.97;
                }
                else if (jump < 91.0 && fm.Height < 185.0 && fm.GoalkeeperRating >= 77.0)
                {
                    jump *= 1.04;
                }
                else if (jump < 70.0 && fm.Height <= 185.0 && fm.GoalkeeperRating >= 61.0)
                {
                    jump *= 1.12;
                }
                else if (jump > 90.0 && fm.Height > 185.0 && fm.Height < 190.0 && fm.GoalkeeperRating < 70.0)
                {
                    jump *= 0.92;
                }
                if (fm.Height != 0.0 && fm.Weight != 0.0)
                {
                    double height = fm.Height;
                    double weight = fm.Weight;
                    double bodyMass = (height - 100.0 + weight) / 2.0;
                    // Keepers lighter than bodyMass 80 gain explosivePower and heavier ones lose
                    // it, half a point per unit: bodyMass 85 subtracts 2.5 and bodyMass 75 adds
                    // 2.5.
                    double massDeficit = 80.0 - bodyMass;
                    explosivePower += massDeficit * 0.5;
                }
                if (teamwork >= 63.0)
                {
                    teamwork -= 9.0;
                }
                // Each outfield skill above 75 is multiplied by 0.75, while 75 or less is kept. A
                // value of 75 stays 75, 76 becomes 57 and 89 becomes 66.75.
                if (dribbleAccuracy > 75.0)
                {
                    dribbleAccuracy *= 0.75;
                }
                if (dribbleSpeed > 75.0)
                {
                    dribbleSpeed *= 0.75;
                }
                if (shortPassAccuracy > 75.0)
                {
                    shortPassAccuracy *= 0.75;
                }
                if (shortPassSpeed > 75.0)
                {
                    shortPassSpeed *= 0.75;
                }
            }
            // Shared CB/SWP adjustments. defenderStrength is raised 10% before the CB and SWP
            // stages average it into defence. Defence 80 with overallAverage 13.5 passes both
            // gates and becomes 80 × 1.02 × 1.02 = 83.23.
            if (this.RegisteredPosition == "CB" || this.RegisteredPosition == "SWP")
            {
                defenderStrength *= 1.1;
                if (overallAverage > 12.0)
                {
                    defence *= 1.02;
                }
                if (overallAverage > 13.0)
                {
                    defence *= 1.02;
                }
                // Age steps are cumulative: a 33-year-old gets +1 and then two 1% increases.
                if (fm.Age > 31)
                {
                    defence += 1.0;
                }
                if (fm.Age > 32)
                {
                    defence *= 1.01;
                }
                if (fm.Age > 33)
                {
                    defence *= 1.01;
                }
                if (fm.Age > 34)
                {
                    defence *= 1.01;
                }
            }
            // Sweeper stage. It scales several ratings, then averages attack with attackBase + 13
            // × 0.97, floored at 50. With attackBase 42.75 that is 55.75 × 0.97 = 54.08.
            if (this.RegisteredPosition == "SWP")
            {
                attack *= 0.97;
                defence *= 1.03;
                responsiveness *= 1.05;
                longPassAccuracy *= 1.03;
                longPassSpeed *= 1.03;
                shortPassSpeed *= 1.03;
                attackBase += 13.0;
                attackBase *= 0.97;
                if (attackBase < 50.0)
                {
                    attackBase = 50.0;
                }
                attack = (attackBase + attack) / 2.0;
                defence = (defence + defenderStrength) / 2.0;
                if (teamwork >= 64.0)
                {
                    teamwork *= 0.92;
                }
                // Replaces aggression for sweepers with a formula weighted toward OffTheBall and
                // Composure, then scales it by 0.85. The same formula appears for CB, DMF and,
                // with different weights, CMF.
                aggression = 54.0 + fm.Aggression * 0.35 + fm.Composure * 0.5 + fm.Determination * 0.35 + fm.OffTheBall * 0.7;
                groupAverage = (fm.Aggression + fm.OffTheBall) / 2.0;
                if (groupAverage >= 15.0)
                {
                    aggression += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    aggression += 1.0;
                }
                if (fm.OffTheBall > 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                aggression *= 0.85;
            }
            // Centre-back stage: attack is averaged with attackBase + 14, floored at 53, so
            // attackBase 42.75 gives 56.75. Defence is averaged with the already raised
            // defenderStrength.
            if (this.RegisteredPosition == "CB")
            {
                attackBase += 14.0;
                if (attackBase < 53.0)
                {
                    attackBase = 53.0;
                }
                attack = (attackBase + attack) / 2.0;
                defence = (defence + defenderStrength) / 2.0;
                if (teamwork >= 63.0)
                {
                    teamwork *= 0.92;
                }
                // Aggression 12, Composure 14, Determination 15 and OffTheBall 10 give 54 + 4.2 +
                // 7 + 5.25 + 7 = 77.45. With neither gate met, the 0.875 scale gives 67.8.
                aggression = 54.0 + fm.Aggression * 0.35 + fm.Composure * 0.5 + fm.Determination * 0.35 + fm.OffTheBall * 0.7;
                groupAverage = (fm.Aggression + fm.OffTheBall) / 2.0;
                if (groupAverage >= 15.0)
                {
                    aggression += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    aggression += 1.0;
                }
                if (fm.OffTheBall > 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                aggression *= 0.875;
            }
            // Full-back stage. Stamina, bodyBalance and defence are raised 4%, 4% and 3%, and
            // older players get up to four more 1% increases to defence. attackBase 42.75 + 26 =
            // 68.75 is averaged into attack.
            if (this.RegisteredPosition == "LB" || this.RegisteredPosition == "RB")
            {
                stamina *= 1.04;
                bodyBalance *= 1.04;
                defence *= 1.03;
                if (fm.Age > 31)
                {
                    defence *= 1.01;
                }
                if (fm.Age > 32)
                {
                    defence *= 1.01;
                }
                if (fm.Age > 33)
                {
                    defence *= 1.01;
                }
                if (fm.Age > 34)
                {
                    defence *= 1.01;
                }
                if (teamwork >= 67.0)
                {
                    teamwork *= 0.93;
                }
                attackBase += 26.0;
                attack = (attackBase + attack) / 2.0;
                defence = (defence + defenderStrength) / 2.0;
                // Attacker-style aggression weighted 0.9 on OffTheBall. Aggression 12, Composure
                // 14, Determination 15 and OffTheBall 10 give 60 + 1.8 + 6.3 + 2.25 + 9 = 79.35,
                // and the 0.93 scale gives 73.8.
                aggression = 60.0 + fm.Aggression * 0.15 + fm.Composure * 0.45 + fm.Determination * 0.15 + fm.OffTheBall * 0.9;
                if (fm.OffTheBall > 16.0)
                {
                    aggression += 2.0;
                }
                if (fm.OffTheBall > 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                aggression *= 0.93;
            }
            // Wing-back stage. Here attack and the speed ratings are raised, defence is lowered,
            // and attack is averaged with attackBase + 30.
            if (this.RegisteredPosition == "WB")
            {
                attack *= 1.04;
                defence *= 0.96;
                topSpeed *= 1.03;
                dribbleSpeed *= 1.02;
                acceleration *= 1.02;
                if (teamwork >= 66.0)
                {
                    teamwork *= 0.94;
                }
                attackBase += 30.0;
                attack = (attackBase + attack) / 2.0;
                defence = (defence + defenderStrength) / 2.0;
                aggression = 60.0 + fm.Aggression * 0.15 + fm.Composure * 0.45 + fm.Determination * 0.15 + fm.OffTheBall * 0.9;
                if (fm.OffTheBall > 16.0)
                {
                    aggression += 2.0;
                }
                if (fm.OffTheBall > 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                aggression *= 0.95;
            }
            // Defensive midfield stage. defenderStrength is raised 6.5% before being averaged into
            // defence, and attack is averaged with attackBase + 22.
            if (this.RegisteredPosition == "DMF")
            {
                attackBase += 22.0;
                attack = (attackBase + attack) / 2.0;
                defenderStrength *= 1.065;
                defence = (defence + defenderStrength) / 2.0;
                aggression = 54.0 + fm.Aggression * 0.35 + fm.Composure * 0.5 + fm.Determination * 0.35 + fm.OffTheBall * 0.7;
                groupAverage = (fm.Aggression + fm.OffTheBall) / 2.0;
                if (groupAverage >= 15.0)
                {
                    aggression += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    aggression += 1.0;
                }
                if (fm.OffTheBall > 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                aggression *= 0.91;
            }
            // Wide midfield stage. Players under 27 get a small speed boost. attack weighs the
            // position value 0.675 and attackBase 0.325: attackBase (42.75 + 36) × 0.95 = 74.81
            // with attack 70 gives (48.63 + 94.5) / 2 = 71.56.
            if (this.RegisteredPosition == "LMF" || this.RegisteredPosition == "RMF")
            {
                bodyBalance *= 1.01;
                if (fm.Age < 27)
                {
                    topSpeed *= 1.023;
                    acceleration *= 1.03;
                }
                kickingPower += 3.0;
                stamina += 1.0;
                attackBase += 36.0;
                attackBase *= 0.95;
                attack = (attackBase * 0.65 + attack * 1.35) / 2.0;
                aggression = 60.0 + fm.Aggression * 0.15 + fm.Composure * 0.45 + fm.Determination * 0.15 + fm.OffTheBall * 0.9;
                if (fm.OffTheBall > 16.0)
                {
                    aggression += 2.0;
                }
                if (fm.OffTheBall > 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                // Subtracting 14 and then multiplying by 1.163 widens the spread around about 100.
                // Aggression 79.35 becomes 65.35 × 1.163 = 76.0, while lower values drop further.
                aggression -= 14.0;
                aggression *= 1.163;
            }
            // Central midfield stage. It uses the same attackBase weighting as the wide-midfield
            // stage, with an offset of 33: (42.75 + 33) × 0.95 = 71.96.
            if (this.RegisteredPosition == "CMF")
            {
                dribbleSpeed *= 1.01;
                defence *= 1.023;
                defence = (defence + defenderStrength) / 2.0;
                attackBase += 33.0;
                attackBase *= 0.95;
                attack = (attackBase * 0.65 + attack * 1.35) / 2.0;
                aggression = 54.0 + fm.Aggression * 0.55 + fm.Composure * 0.4 + fm.Determination * 0.35 + fm.OffTheBall * 0.6;
                groupAverage = (fm.Aggression + fm.OffTheBall) / 2.0;
                if (groupAverage >= 15.0)
                {
                    aggression += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    aggression += 1.0;
                }
                if (fm.OffTheBall > 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                aggression *= 0.925;
            }
            // Attacking midfield stage. attackBase (42.75 + 75) × 0.66 = 77.7 is averaged with
            // attack.
            if (this.RegisteredPosition == "AMF")
            {
                if (fm.Age < 27)
                {
                    topSpeed *= 1.017;
                    acceleration *= 1.025;
                }
                attackBase += 75.0;
                attackBase *= 0.66;
                attack = (attackBase + attack) / 2.0;
                aggression = 56.0 + fm.Aggression * 0.35 + fm.Composure * 0.5 + fm.Determination * 0.35 + fm.OffTheBall * 0.7;
                if (fm.OffTheBall > 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
                aggression *= 0.95;
            }
            // Shared stage for wingers and strikers. topSpeed loses 5 and gains AttackerFast / 10,
            // so AttackerFast 60 nets +1. The three acceleration gates are cumulative: bodyBalance
            // of 65 or less gets all three AttackerFast / 50 steps, which is 3.6 for AttackerFast
            // 60. Players under 18 add AttackerFast / 20 more.
            if (this.RegisteredPosition == "LWF" || this.RegisteredPosition == "RWF" || this.RegisteredPosition == "SS" || this.RegisteredPosition == "CF")
            {
                topSpeed -= 5.0;
                topSpeed += fm.AttackerFast / 10.0;
                if (bodyBalance <= 65.0 && overallAverage > 10.5 && fm.Age < 28)
                {
                    acceleration += fm.AttackerFast / 50.0;
                }
                if (bodyBalance < 71.0 && overallAverage > 10.5 && fm.Age < 28)
                {
                    acceleration += fm.AttackerFast / 50.0;
                }
                if (bodyBalance < 75.0 && overallAverage > 10.5 && fm.Age < 28)
                {
                    acceleration += fm.AttackerFast / 50.0;
                }
                if (fm.Age < 18)
                {
                    acceleration += fm.AttackerFast / 20.0;
                }
                // Sets attacker aggression with a base of 62. CF keeps it as set, while the
                // LWF/RWF and SS stages below apply the -14 and × 1.163 spread to it.
                aggression = 62.0 + fm.Aggression * 0.15 + fm.Composure * 0.45 + fm.Determination * 0.15 + fm.OffTheBall * 0.9;
                if (fm.OffTheBall > 18.0)
                {
                    aggression += 2.0;
                }
                if (overallAverage >= 13.0)
                {
                    aggression += 2.0;
                }
            }
            // Winger stage. Small multipliers favour attack, speed and passing and reduce defence
            // and tenacity, and attack is averaged with attackBase + 37, which is 79.75 for
            // attackBase 42.75.
            if (this.RegisteredPosition == "LWF" || this.RegisteredPosition == "RWF")
            {
                attack *= 1.04;
                defence *= 0.95;
                if (fm.Age < 27)
                {
                    topSpeed *= 1.02;
                }
                responsiveness *= 1.02;
                explosivePower *= 1.04;
                dribbleSpeed *= 1.01;
                shortPassAccuracy *= 1.02;
                shortPassSpeed *= 1.02;
                shotTechnique *= 1.02;
                swerve *= 1.02;
                aggression -= 14.0;
                aggression *= 1.163;
                tenacity *= 0.97;
                if (teamwork >= 65.0)
                {
                    teamwork *= 0.96;
                }
                attackBase += 37.0;
                attack = (attackBase + attack) / 2.0;
            }
            // Second-striker stage. Defence is replaced by DefenderRating / 4.5 plus 0.75 ×
            // (Workrate + Teamwork + Influence + Stamina): DefenderRating 45 with all four at 12
            // gives 10 + 36 = 46.
            if (this.RegisteredPosition == "SS")
            {
                defenderStrength -= 14.0;
                defence = fm.DefenderRating / 4.5 + (fm.Workrate + fm.Teamwork + fm.Influence + fm.Stamina) * 0.75;
                bodyBalance *= 1.02;
                stamina *= 1.03;
                acceleration *= 0.97;
                responsiveness *= 0.98;
                explosivePower *= 1.02;
                dribbleAccuracy *= 1.02;
                dribbleSpeed *= 1.02;
                shortPassSpeed *= 1.025;
                kickingPower *= 1.03;
                shotTechnique *= 0.97;
                swerve *= 0.99;
                header *= 0.98;
                jump *= 0.97;
                aggression -= 14.0;
                aggression *= 1.163;
                if (teamwork >= 63.0)
                {
                    teamwork *= 0.97;
                }
                attackBase += 38.5;
                attack = (attackBase + attack) / 2.0;
            }
            // Centre-forward stage. attack gains (AttackerTarget + AttackerFast) / 30 - 2, so both
            // at 60 add 2, before being averaged with attackBase + 40. Defence is replaced by 8 +
            // 0.85 × (Workrate + Teamwork + Stamina): all at 12 gives 38.6.
            if (this.RegisteredPosition == "CF")
            {
                attack += (fm.AttackerTarget + fm.AttackerFast) / 30.0 - 2.0;
                if (teamwork >= 65.0)
                {
                    teamwork *= 0.96;
                }
                attackBase += 40.0;
                attack = (attackBase + attack) / 2.0;
                defence = 8.0 + (fm.Workrate + fm.Teamwork + fm.Stamina) * 0.85;
            }
            if (this.RegisteredPosition == "GK")
            {
                teamwork = 50.0 + fm.Teamwork * 2.5;
            }
            else
            {
                // Outfield teamwork weighs 0.6 on a Teamwork-based score and 0.4 on
                // shortPassAccuracy as it stands before the outfield rebuild below. Teamwork 14
                // gives 85, and with shortPassAccuracy 80 the result is (102 + 64) / 2 = 83.
                teamwork = ((50.0 + fm.Teamwork * 2.5) * 1.2 + shortPassAccuracy * 0.8) / 2.0;
            }
            // Weak-foot accuracy is 0.4 times the weaker foot's rating. The weaker foot is
            // LeftFoot when StrongerFoot is "Right" or "Right Only" and RightFoot for any other
            // string, so LeftFoot 12 gives 4.8.
            double weakFootAccuracy = 4.0;
            double weakFootFrequency = 4.0;
            if (fm.StrongerFoot == "Right" || fm.StrongerFoot == "Right Only")
            {
                weakFootAccuracy = 0.4 * fm.LeftFoot;
            }
            else
            {
                weakFootAccuracy = 0.4 * fm.RightFoot;
            }
            // Frequency scales accuracy by ballControl / 57 for keepers and ballControl / 90
            // otherwise. An outfielder with ballControl 80 and accuracy 4.8 gets 4.27, and a
            // keeper with ballControl 60 gets 5.05.
            if (this.RegisteredPosition == "GK")
            {
                weakFootFrequency = ballControl / 57.0 * weakFootAccuracy;
            }
            else
            {
                weakFootFrequency = ballControl / 90.0 * weakFootAccuracy;
            }
            if (weakFootFrequency > 8.0)
            {
                weakFootFrequency = 8.0;
            }
            if (weakFootAccuracy < 1.0)
            {
                weakFootAccuracy = 1.0;
            }
            if (weakFootFrequency < 1.0)
            {
                weakFootFrequency = 1.0;
            }
            // Both values are clamped to 1–8 and rounded half to even, so 4.5 becomes 4 and 5.5
            // becomes 6. They are written again at the end after any configured changes.
            this.WeakFootAccuracy = Convert.ToInt32(Math.Round(weakFootAccuracy, 0, MidpointRounding.ToEven));
            this.WeakFootFrequency = Convert.ToInt32(Math.Round(weakFootFrequency, 0, MidpointRounding.ToEven));
            // Outfield rebuild. From here, header, the passing, dribbling, shooting and set-piece
            // ratings, ballControl, responsiveness, speed, bodyBalance, stamina, kickingPower,
            // tenacity and teamwork are assigned from shared formulas, so for outfield players the
            // values that reach the output come from this block and the changes and clamps after
            // it.
            if (this.RegisteredPosition != "GK")
            {
                // Reads bodyBalance as the per-position stages left it, before it is reassigned
                // further down. Heading 15, Anticipation 14, bodyBalance 80, Bravery 16 and
                // Positioning 12 give 49 + 18.75 + 3.5 + 3.2 + 4 + 3 = 81.45, then +2 for a mean
                // of 15 and +1 for overallAverage 13.
                header = 49.0 + fm.Heading * 1.25 + fm.Anticipation * 0.25 + bodyBalance / 25.0 + fm.Bravery * 0.25 + fm.Positioning * 0.25;
                groupAverage = (fm.Heading + fm.Bravery + fm.Anticipation) / 3.0;
                if (groupAverage >= 14.0)
                {
                    header += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    header += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    header += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    header += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    header += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    header += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    header += 1.0;
                }
                if (overallAverage >= 14.0)
                {
                    header += 1.0;
                }
                // Passing weighs 0.8, with 1.5 added for each Passing value from 13 to 19. Passing
                // 16 passes four steps and adds 6.
                shortPassAccuracy = 50.0 + fm.Passing * 0.8 + fm.Flair * 0.25 + fm.Technique * 0.2 + fm.Creativity * 0.3 + fm.Teamwork * 0.2 + fm.Anticipation * 0.05 + fm.Decisions * 0.05;
                if (fm.Passing >= 13.0)
                {
                    shortPassAccuracy += 1.5;
                }
                if (fm.Passing >= 14.0)
                {
                    shortPassAccuracy += 1.5;
                }
                if (fm.Passing >= 15.0)
                {
                    shortPassAccuracy += 1.5;
                }
                if (fm.Passing >= 16.0)
                {
                    shortPassAccuracy += 1.5;
                }
                if (fm.Passing >= 17.0)
                {
                    shortPassAccuracy += 1.5;
                }
                if (fm.Passing >= 18.0)
                {
                    shortPassAccuracy += 1.5;
                }
                if (fm.Passing >= 19.0)
                {
                    shortPassAccuracy += 1.5;
                }
                // Passing 15, Creativity 14 and Teamwork 12 give 52 + 14.85 + 11.9 + 2.4 = 81.15.
                // The ladder uses the mean of Passing, Creativity and Influence.
                shortPassSpeed = 52.0 + fm.Passing * 0.99 + fm.Creativity * 0.85 + fm.Teamwork * 0.2;
                groupAverage = (fm.Passing + fm.Creativity + fm.Influence) / 3.0;
                if (groupAverage >= 15.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    shortPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    shortPassSpeed += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    shortPassSpeed += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    shortPassSpeed += 1.7;
                }
                if (overallAverage >= 14.0)
                {
                    shortPassSpeed += 1.0;
                }
                if (overallAverage >= 15.0)
                {
                    shortPassSpeed += 1.0;
                }
                // Crossing dominates with 1.65, and the ladder uses the mean of Crossing and
                // Corners, adding 2 at each of 16 through 19.
                longPassAccuracy = 50.0 + fm.Crossing * 1.65 + fm.Passing * 0.2 + fm.Flair * 0.05 + fm.Technique * 0.05 + fm.Creativity * 0.1 + fm.Teamwork * 0.05 + fm.Concentration * 0.05 + fm.Anticipation * 0.05 + fm.Decisions * 0.05;
                groupAverage = (fm.Crossing + fm.Corners) / 2.0;
                if (groupAverage >= 16.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (groupAverage >= 19.0)
                {
                    longPassAccuracy += 2.0;
                }
                if (overallAverage >= 14.0)
                {
                    longPassAccuracy += 2.0;
                }
                longPassSpeed = 52.0 + fm.Crossing * 0.95 + fm.Corners * 0.45 + fm.Creativity * 0.5 + fm.Teamwork * 0.2;
                groupAverage = (fm.Crossing + fm.Corners + fm.Creativity + fm.Influence) / 4.0;
                if (groupAverage >= 15.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 17.0)
                {
                    longPassSpeed += 2.0;
                }
                if (groupAverage >= 18.0)
                {
                    longPassSpeed += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    longPassSpeed += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    longPassSpeed += 2.0;
                }
                // Blends pass speeds with height above 100, weighted 0.25 for both. At 180 cm,
                // shortPassSpeed 81.15 becomes (121.73 + 40) / 2 = 80.86.
                if (fm.Height > 0.0)
                {
                    shortPassSpeed = (shortPassSpeed * 1.5 + (fm.Height - 100.0) * 0.5) / 2.0;
                    longPassSpeed = (longPassSpeed * 1.5 + (fm.Height - 100.0) * 0.5) / 2.0;
                }
                else
                {
                    // With no height, the blend reads the BodyBalance property, which still holds
                    // the value stored before this call because it is assigned only at the end of
                    // the method.
                    shortPassSpeed = (shortPassSpeed * 1.5 + BodyBalance * 0.5) / 2.0;
                    longPassSpeed = (longPassSpeed * 1.5 + BodyBalance * 0.5) / 2.0;
                }
                // Dribbling 16, Technique 14 and FirstTouch 13 give 52 + 24.8 + 4.2 + 2.6 = 83.6,
                // then +3 from the Dribbling ladder and +1 each for overallAverage of 11 and 12.
                dribbleAccuracy = 52.0 + fm.Dribbling * 1.55 + fm.Technique * 0.3 + fm.FirstTouch * 0.2;
                if (fm.Dribbling >= 14.0)
                {
                    dribbleAccuracy += 1.0;
                }
                if (fm.Dribbling >= 15.0)
                {
                    dribbleAccuracy += 1.0;
                }
                if (fm.Dribbling >= 16.0)
                {
                    dribbleAccuracy += 1.0;
                }
                if (fm.Dribbling >= 17.0)
                {
                    dribbleAccuracy += 1.0;
                }
                if (fm.Dribbling >= 18.0)
                {
                    dribbleAccuracy += 1.0;
                }
                if (overallAverage >= 11.0)
                {
                    dribbleAccuracy += 1.0;
                }
                if (overallAverage >= 12.0)
                {
                    dribbleAccuracy += 1.0;
                }
                // The ladder uses a five-attribute mean and adds 1 for each whole mean from 13 to
                // 19. Three more single steps at overallAverage of 12, 13 and 14 follow.
                shotAccuracy = 40.0 + fm.Finishing * 1.45 + fm.Anticipation * 0.2 + fm.Decisions * 0.2 + fm.OffTheBall * 0.45 + fm.Technique * 0.2;
                groupAverage = (fm.Finishing + fm.Anticipation + fm.Decisions + fm.OffTheBall + fm.Technique) / 5.0;
                if (groupAverage >= 13.0)
                {
                    shotAccuracy += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    shotAccuracy += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    shotAccuracy += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    shotAccuracy += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    shotAccuracy += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    shotAccuracy += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    shotAccuracy += 1.0;
                }
                if (overallAverage >= 12.0)
                {
                    shotAccuracy += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    shotAccuracy += 1.0;
                }
                if (overallAverage >= 14.0)
                {
                    shotAccuracy += 1.0;
                }
                // The ladder mean uses weights that sum to 3.9 over a divisor of 4, so it reaches
                // at most 19.5. FreeKickTaking 18 with Crossing, LongShots and Creativity at 12
                // gives a mean of 14.85 and placeKicking 45 + 27 + 8.4 + 3 + 2.4 + 2 = 87.8.
                placeKicking = 45.0 + fm.FreeKickTaking * 1.5 + fm.Crossing * 0.7 + fm.LongShots * 0.25 + fm.Creativity * 0.2;
                groupAverage = (2.1 * fm.FreeKickTaking + 0.6 * fm.Crossing + 0.6 * fm.LongShots + 0.6 * fm.Creativity) / 4.0;
                if (groupAverage >= 13.0)
                {
                    placeKicking += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    placeKicking += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    placeKicking += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    placeKicking += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    placeKicking += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    placeKicking += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    placeKicking += 1.0;
                }
                // Crossing leads with 1.25 and Technique follows with 0.65. As above, the weighted
                // ladder mean has weights summing to 3.9 over 4 and adds 1 per step from 14 to 18.
                swerve = 45.0 + fm.Crossing * 1.25 + fm.FreeKickTaking * 0.35 + fm.Technique * 0.65 + fm.Creativity * 0.35;
                groupAverage = (1.8 * fm.Crossing + 0.6 * fm.FreeKickTaking + 0.6 * fm.Technique + 0.9 * fm.Creativity) / 4.0;
                if (groupAverage >= 14.0)
                {
                    swerve += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    swerve += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    swerve += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    swerve += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    swerve += 1.0;
                }
                // Flat formula with equal 0.75 weights and no bonus ladder. All four attributes at
                // 15 give 85. weakFootFrequency was already derived from the earlier ballControl.
                ballControl = 40.0 + fm.Technique * 0.75 + fm.FirstTouch * 0.75 + fm.Flair * 0.75 + fm.Dribbling * 0.75;
                // Takes the larger of Composure and OffTheBall. Anticipation 14, Determination 15,
                // a larger value of 16, Concentration 13 and Decisions 14 give 45 + 14 + 9 + 12.8
                // = 80.8, and the five-value mean of 14.4 adds 2, for 82.8.
                double composureOrMovement = fm.Composure > fm.OffTheBall ? fm.Composure : fm.OffTheBall;
                responsiveness = 45.0 + fm.Anticipation * 1.0 + fm.Determination * 0.6 + composureOrMovement * 0.8;
                groupAverage = (fm.Anticipation + fm.Determination + composureOrMovement + fm.Concentration + fm.Decisions) / 5.0;
                if (groupAverage >= 13.0)
                {
                    responsiveness += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    responsiveness += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    responsiveness += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    responsiveness += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    responsiveness += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    responsiveness += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    responsiveness += 1.0;
                }
                // Runs only with a known height and weight. Agility 15, Acceleration 14 and Flair
                // 13 give 46 + 12 + 11.2 + 10.4 = 79.6, then +2 for a mean of 14, giving 81.6.
                if (fm.Height != 0.0 && fm.Weight != 0.0)
                {
                    explosivePower = 46.0 + fm.Agility * 0.8 + fm.Acceleration * 0.8 + fm.Flair * 0.8;
                    groupAverage = (fm.Agility + fm.Acceleration + fm.Flair) / 3.0;
                    if (groupAverage >= 13.0)
                    {
                        explosivePower += 1.0;
                    }
                    if (groupAverage >= 14.0)
                    {
                        explosivePower += 1.0;
                    }
                    if (groupAverage >= 15.0)
                    {
                        explosivePower += 1.0;
                    }
                    if (groupAverage >= 16.0)
                    {
                        explosivePower += 1.0;
                    }
                    if (groupAverage >= 17.0)
                    {
                        explosivePower += 1.0;
                    }
                    if (groupAverage >= 18.0)
                    {
                        explosivePower += 1.0;
                    }
                    if (groupAverage >= 19.0)
                    {
                        explosivePower += 1.0;
                    }
                    double heightAgility = 180.0 - fm.Height + 80.0;
                    // Weights the larger of the height score (260 minus height) and the attribute
                    // value at 0.65 and the smaller at 0.35. With 81.6 and a height score of 80 at
                    // 180 cm, the result is (106.08 + 56) / 2 = 81.04.
                    double higherAgility = (heightAgility > explosivePower) ? heightAgility : explosivePower;
                    double lowerAgility = (heightAgility < explosivePower) ? heightAgility : explosivePower;
                    explosivePower = (higherAgility * 1.3 + lowerAgility * 0.7) / 2.0;
                }
                // Dribbling 14, Pace 15, Acceleration 14 and FirstTouch 13 give 40 + 12.6 + 9 +
                // 8.4 + 7.8 = 77.8. The mean of Dribbling, Acceleration and FirstTouch is 13.67,
                // which adds 1.
                dribbleSpeed = 40.0 + fm.Dribbling * 0.9 + fm.Pace * 0.6 + fm.Acceleration * 0.6 + fm.FirstTouch * 0.6;
                groupAverage = (fm.Dribbling + fm.Acceleration + fm.FirstTouch) / 3.0;
                if (groupAverage >= 13.0)
                {
                    dribbleSpeed += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    dribbleSpeed += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    dribbleSpeed += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    dribbleSpeed += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    dribbleSpeed += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    dribbleSpeed += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    dribbleSpeed += 1.0;
                }
                // Pace 15 and Acceleration 14 give 40 + 30 + 9.8 = 79.8. The weighted ladder mean
                // (19.5 + 9.8) / 2 = 14.65 adds 2, for 81.8.
                topSpeed = 40.0 + fm.Pace * 2.0 + fm.Acceleration * 0.7;
                groupAverage = (fm.Pace * 1.3 + fm.Acceleration * 0.7) / 2.0;
                if (groupAverage >= 13.0)
                {
                    topSpeed += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    topSpeed += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    topSpeed += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    topSpeed += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    topSpeed += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    topSpeed += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    topSpeed += 1.0;
                }
                // Height score is 260 minus height; with Height 0 it becomes 160 minus bodyBalance
                // instead, so bodyBalance 80 gives 80. topSpeed is then a 4:1 weighted mean: at
                // 180 cm, (80 + 327.2) / 5 = 81.44.
                double heightSpeed = 180.0 - fm.Height + 80.0;
                if (fm.Height == 0.0)
                {
                    heightSpeed = 180.0 - (100.0 + bodyBalance) + 80.0;
                }
                topSpeed = (heightSpeed + topSpeed * 4.0) / 5.0;
                // Strength 15, Balance 14 and Bravery 13 give 45 + 22.5 + 7 + 6.5 = 81, and the
                // weighted mean 14.2 adds 1. With bodyMass 77.5 the next blend gives (77.5 + 164)
                // / 3 = 80.5.
                bodyBalance = 45.0 + fm.Strength * 1.5 + fm.Balance * 0.5 + fm.Bravery * 0.5;
                groupAverage = (fm.Strength * 1.4 + fm.Balance * 0.8 + fm.Bravery * 0.8) / 3.0;
                if (groupAverage >= 14.0)
                {
                    bodyBalance += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    bodyBalance += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    bodyBalance += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    bodyBalance += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    bodyBalance += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    bodyBalance += 1.0;
                }
                if (fm.Height != 0.0 && fm.Weight != 0.0)
                {
                    double height = fm.Height;
                    double weight = fm.Weight;
                    double bodyMass = (height - 100.0 + weight) / 2.0;
                    bodyBalance = (bodyMass + bodyBalance * 2.0) / 3.0;
                }
                // Stamina 15, NaturalFitness 14, Workrate 13 and Teamwork 12 give 56 + 16.5 + 2.8
                // + 5.2 + 2.4 = 82.9, and the four-value mean 13.5 adds 1.
                stamina = 56.0 + fm.Stamina * 1.1 + fm.NaturalFitness * 0.2 + fm.Workrate * 0.4 + fm.Teamwork * 0.2;
                groupAverage = (fm.Stamina + fm.NaturalFitness + fm.Workrate + fm.Teamwork) / 4.0;
                if (groupAverage >= 13.0)
                {
                    stamina += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    stamina += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    stamina += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    stamina += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    stamina += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    stamina += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    stamina += 1.0;
                }
                // LongShots 14, Concentration 12 and Bravery 13 give 54 + 27.3 + 3 + 3.9 = 88.2.
                // The ladder mean also includes Balance and Strength. The result is then averaged
                // with bodyMass, or with bodyBalance when the size is unknown, so a bodyMass of
                // 77.5 pulls 88.2 down to about 82.9 before the overallAverage steps.
                kickingPower = 54.0 + fm.LongShots * 1.95 + fm.Concentration * 0.25 + fm.Bravery * 0.3;
                groupAverage = (fm.LongShots + fm.Balance + fm.Strength) / 3.0;
                if (groupAverage >= 13.0)
                {
                    kickingPower += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    kickingPower += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    kickingPower += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    kickingPower += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    kickingPower += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    kickingPower += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    kickingPower += 1.0;
                }
                if (fm.Height != 0.0 && fm.Weight != 0.0)
                {
                    double height = fm.Height;
                    double weight = fm.Weight;
                    double bodyMass = (height - 100.0 + weight) / 2.0;
                    kickingPower = (bodyMass + kickingPower) / 2.0;
                }
                else
                {
                    kickingPower = (kickingPower + bodyBalance) / 2.0;
                }
                if (overallAverage >= 12.0)
                {
                    kickingPower += 1.0;
                }
                if (overallAverage >= 13.0)
                {
                    kickingPower += 1.0;
                }
                if (overallAverage >= 14.0)
                {
                    kickingPower += 1.0;
                }
                // Age above 16 adds 0.25 per year, so age 28 adds 3. The ladder mean counts age
                // minus 16 as one of seven values, so a 28-year-old contributes 12 to it.
                tenacity = 47.0 + fm.Workrate * 0.5 + fm.Bravery * 0.5 + fm.Determination * 0.5 + fm.Influence * 0.5 + (fm.Age - 16.0) * 0.25;
                groupAverage = (fm.Workrate + fm.Bravery + fm.Determination + fm.Influence + fm.Stamina + (fm.Age - 16.0) + fm.Teamwork) / 7.0;
                if (groupAverage >= 11.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 12.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 13.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    tenacity += 1.0;
                }
                // Outfield teamwork from Teamwork, Influence, FirstTouch, Technique and Decisions.
                // It replaces the blend with shortPassAccuracy set above, and the ladder mean adds
                // Creativity and Passing to those five.
                teamwork = 43.0 + fm.Teamwork * 1.0 + fm.Influence * 0.5 + fm.FirstTouch * 0.4 + fm.Technique * 0.3 + fm.Decisions * 0.3;
                groupAverage = (fm.Teamwork + fm.Influence + fm.FirstTouch + fm.Technique + fm.Decisions + fm.Creativity + fm.Passing) / 7.0;
                if (groupAverage >= 11.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 12.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 13.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    teamwork += 1.0;
                }
            }
            else
            {
                // Keepers get the same tenacity formula and age term as outfield players.
                tenacity = 47.0 + fm.Workrate * 0.5 + fm.Bravery * 0.5 + fm.Determination * 0.5 + fm.Influence * 0.5 + (fm.Age - 16.0) * 0.25;
                groupAverage = (fm.Workrate + fm.Bravery + fm.Determination + fm.Influence + fm.Stamina + (fm.Age - 16.0) + fm.Teamwork) / 7.0;
                if (groupAverage >= 11.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 12.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 13.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    tenacity += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    tenacity += 1.0;
                }
                // Keeper teamwork uses Teamwork 1.5, Influence 0.6 and Decisions 0.4. Teamwork 14,
                // Influence 12 and Decisions 13 give 43 + 21 + 7.2 + 5.2 = 76.4, and the
                // four-value mean with Passing adds one step per whole value from 11.
                teamwork = 43.0 + fm.Teamwork * 1.5 + fm.Influence * 0.6 + fm.Decisions * 0.4;
                groupAverage = (fm.Teamwork + fm.Influence + fm.Decisions + fm.Passing) / 4.0;
                if (groupAverage >= 11.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 12.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 13.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 14.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 15.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 16.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 17.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 18.0)
                {
                    teamwork += 1.0;
                }
                if (groupAverage >= 19.0)
                {
                    teamwork += 1.0;
                }
            }
            // Condition is copied into a double so the configured changes can scale it; it is
            // clamped to 1–8 and written back at the end.
            double condition = Convert.ToDouble(this.Condition);
            // When the static setting is true, each entry in MainWindow._ListOfFMChanges whose
            // pozice equals RegisteredPosition rescales every rating as value × Procent / 100 +
            // Plus. Matching entries apply in list order and compound. For example, attack 70 with
            // attackProcent 110 and attackPlus 2 becomes 79.
            if (Nastaveni._CFG_pouzijUpravyFMvypoctu)
            {
                for (int i = 0; i < MainWindow._ListOfFMChanges.Count; i++)
                {
                    if (this.RegisteredPosition == MainWindow._ListOfFMChanges[i].pozice)
                    {
                        ChangeFM changeFM = MainWindow._ListOfFMChanges[i];
                        attack = attack * changeFM.attackProcent / 100.0 + changeFM.attackPlus;
                        defence = defence * changeFM.defenceProcent / 100.0 + changeFM.defencePlus;
                        bodyBalance = bodyBalance * changeFM.bodyProcent / 100.0 + changeFM.bodyPlus;
                        stamina = stamina * changeFM.staminaProcent / 100.0 + changeFM.staminaPlus;
                        topSpeed = topSpeed * changeFM.topspeedProcent / 100.0 + changeFM.topspeedPlus;
                        acceleration = acceleration * changeFM.accelerationProcent / 100.0 + changeFM.accelerationPlus;
                        responsiveness = responsiveness * changeFM.responseProcent / 100.0 + changeFM.responsePlus;
                        explosivePower = explosivePower * changeFM.agilityProcent / 100.0 + changeFM.agilityPlus;
                        dribbleAccuracy = dribbleAccuracy * changeFM.dribleaccProcent / 100.0 + changeFM.dribleaccPlus;
                        dribbleSpeed = dribbleSpeed * changeFM.driblespeedProcent / 100.0 + changeFM.driblespeedPlus;
                        shortPassAccuracy = shortPassAccuracy * changeFM.shortpassaccProcent / 100.0 + changeFM.shortpassaccPlus;
                        shortPassSpeed = shortPassSpeed * changeFM.shortpassspdProcent / 100.0 + changeFM.shortpassspdPlus;
                        longPassAccuracy = longPassAccuracy * changeFM.longpassaccProcent / 100.0 + changeFM.longpassaccPlus;
                        longPassSpeed = longPassSpeed * changeFM.longpassspeedProcent / 100.0 + changeFM.longpassspeedPlus;
                        shotAccuracy = shotAccuracy * changeFM.shotaccProcent / 100.0 + changeFM.shotaccPlus;
                        kickingPower = kickingPower * changeFM.shotpowerProcent / 100.0 + changeFM.shotpowerPlus;
                        shotTechnique = shotTechnique * changeFM.shottechProcent / 100.0 + changeFM.shottechPlus;
                        placeKicking = placeKicking * changeFM.fkaccProcent / 100.0 + changeFM.fkaccPlus;
                        swerve = swerve * changeFM.swerveProcent / 100.0 + changeFM.swervePlus;
                        header = header * changeFM.headerProcent / 100.0 + changeFM.headerPlus;
                        jump = jump * changeFM.jumpProcent / 100.0 + changeFM.jumpPlus;
                        ballControl = ballControl * changeFM.techniqueProcent / 100.0 + changeFM.techniquePlus;
                        aggression = aggression * changeFM.aggressionProcent / 100.0 + changeFM.aggressionPlus;
                        tenacity = tenacity * changeFM.mentalityProcent / 100.0 + changeFM.mentalityPlus;
                        goalkeeping = goalkeeping * changeFM.gkskillProcent / 100.0 + changeFM.gkskillPlus;
                        teamwork = teamwork * changeFM.teamworkProcent / 100.0 + changeFM.teamworkPlus;
                        // Weak-foot values and condition are rounded half to even after scaling.
                        // weakFootAccuracy 4 with 110 percent and no offset gives 4.4, which
                        // rounds to 4.
                        weakFootAccuracy = Convert.ToInt32(Math.Round(weakFootAccuracy * changeFM.weakfootaccProcent / 100.0 + changeFM.weakfootaccPlus, 0, MidpointRounding.ToEven));
                        weakFootFrequency = Convert.ToInt32(Math.Round(weakFootFrequency * changeFM.weakfootfreqProcent / 100.0 + changeFM.weakfootfreqPlus, 0, MidpointRounding.ToEven));
                        condition = Convert.ToInt32(Math.Round(condition * changeFM.conditionProcent / 100.0 + changeFM.conditionPlus, 0, MidpointRounding.ToEven));
                    }
                }
            }
            // Caps every rating at 99, after the configured changes so that those changes cannot
            // push a rating past the limit.
            if (attack > 99.0)
            {
                attack = 99.0;
            }
            if (defence > 99.0)
            {
                defence = 99.0;
            }
            if (bodyBalance > 99.0)
            {
                bodyBalance = 99.0;
            }
            if (stamina > 99.0)
            {
                stamina = 99.0;
            }
            if (topSpeed > 99.0)
            {
                topSpeed = 99.0;
            }
            if (acceleration > 99.0)
            {
                acceleration = 99.0;
            }
            if (responsiveness > 99.0)
            {
                responsiveness = 99.0;
            }
            if (explosivePower > 99.0)
            {
                explosivePower = 99.0;
            }
            if (dribbleAccuracy > 99.0)
            {
                dribbleAccuracy = 99.0;
            }
            if (dribbleSpeed > 99.0)
            {
                dribbleSpeed = 99.0;
            }
            if (shortPassAccuracy > 99.0)
            {
                shortPassAccuracy = 99.0;
            }
            if (shortPassSpeed > 99.0)
            {
                shortPassSpeed = 99.0;
            }
            if (longPassAccuracy > 99.0)
            {
                longPassAccuracy = 99.0;
            }
            if (longPassSpeed > 99.0)
            {
                longPassSpeed = 99.0;
            }
            if (shotAccuracy > 99.0)
            {
                shotAccuracy = 99.0;
            }
            if (kickingPower > 99.0)
            {
                kickingPower = 99.0;
            }
            if (shotTechnique > 99.0)
            {
                shotTechnique = 99.0;
            }
            if (placeKicking > 99.0)
            {
                placeKicking = 99.0;
            }
            if (swerve > 99.0)
            {
                swerve = 99.0;
            }
            if (header > 99.0)
            {
                header = 99.0;
            }
            if (jump > 99.0)
            {
                jump = 99.0;
            }
            if (ballControl > 99.0)
            {
                ballControl = 99.0;
            }
            if (aggression > 99.0)
            {
                aggression = 99.0;
            }
            if (tenacity > 99.0)
            {
                tenacity = 99.0;
            }
            if (goalkeeping > 99.0)
            {
                goalkeeping = 99.0;
            }
            if (teamwork > 99.0)
            {
                teamwork = 99.0;
            }
            // Floors every rating at 1, covering negative offsets and any formula that ends below
            // 1.
            if (attack < 1.0)
            {
                attack = 1.0;
            }
            if (defence < 1.0)
            {
                defence = 1.0;
            }
            if (bodyBalance < 1.0)
            {
                bodyBalance = 1.0;
            }
            if (stamina < 1.0)
            {
                stamina = 1.0;
            }
            if (topSpeed < 1.0)
            {
                topSpeed = 1.0;
            }
            if (acceleration < 1.0)
            {
                acceleration = 1.0;
            }
            if (responsiveness < 1.0)
            {
                responsiveness = 1.0;
            }
            if (explosivePower < 1.0)
            {
                explosivePower = 1.0;
            }
            if (dribbleAccuracy < 1.0)
            {
                dribbleAccuracy = 1.0;
            }
            if (dribbleSpeed < 1.0)
            {
                dribbleSpeed = 1.0;
            }
            if (shortPassAccuracy < 1.0)
            {
                shortPassAccuracy = 1.0;
            }
            if (shortPassSpeed < 1.0)
            {
                shortPassSpeed = 1.0;
            }
            if (longPassAccuracy < 1.0)
            {
                longPassAccuracy = 1.0;
            }
            if (longPassSpeed < 1.0)
            {
                longPassSpeed = 1.0;
            }
            if (shotAccuracy < 1.0)
            {
                shotAccuracy = 1.0;
            }
            if (kickingPower < 1.0)
            {
                kickingPower = 1.0;
            }
            if (shotTechnique < 1.0)
            {
                shotTechnique = 1.0;
            }
            if (placeKicking < 1.0)
            {
                placeKicking = 1.0;
            }
            if (swerve < 1.0)
            {
                swerve = 1.0;
            }
            if (header < 1.0)
            {
                header = 1.0;
            }
            if (jump < 1.0)
            {
                jump = 1.0;
            }
            if (ballControl < 1.0)
            {
                ballControl = 1.0;
            }
            if (aggression < 1.0)
            {
                aggression = 1.0;
            }
            if (tenacity < 1.0)
            {
                tenacity = 1.0;
            }
            if (goalkeeping < 1.0)
            {
                goalkeeping = 1.0;
            }
            if (teamwork < 1.0)
            {
                teamwork = 1.0;
            }
            // Weak-foot values and condition are kept in 1–8, the same range the first weak-foot
            // clamp used.
            if (weakFootAccuracy < 1.0)
            {
                weakFootAccuracy = 1.0;
            }
            if (weakFootAccuracy > 8.0)
            {
                weakFootAccuracy = 8.0;
            }
            if (weakFootFrequency < 1.0)
            {
                weakFootFrequency = 1.0;
            }
            if (weakFootFrequency > 8.0)
            {
                weakFootFrequency = 8.0;
            }
            if (condition < 1.0)
            {
                condition = 1.0;
            }
            if (condition > 8.0)
            {
                condition = 8.0;
            }
            // Rounds half to even before storing, so 72.5 becomes 72 and 73.5 becomes 74. The
            // clamps above keep every stored rating within 1–99.
            Attack = Convert.ToInt32(Math.Round(attack, 0, MidpointRounding.ToEven));
            Defence = Convert.ToInt32(Math.Round(defence, 0, MidpointRounding.ToEven));
            HeaderAccuracy = Convert.ToInt32(Math.Round(header, 0, MidpointRounding.ToEven));
            DribbleAccuracy = Convert.ToInt32(Math.Round(dribbleAccuracy, 0, MidpointRounding.ToEven));
            ShortPassAccuracy = Convert.ToInt32(Math.Round(shortPassAccuracy, 0, MidpointRounding.ToEven));
            ShortPassSpeed = Convert.ToInt32(Math.Round(shortPassSpeed, 0, MidpointRounding.ToEven));
            LongPassAccuracy = Convert.ToInt32(Math.Round(longPassAccuracy, 0, MidpointRounding.ToEven));
            LongPassSpeed = Convert.ToInt32(Math.Round(longPassSpeed, 0, MidpointRounding.ToEven));
            ShotAccuracy = Convert.ToInt32(Math.Round(shotAccuracy, 0, MidpointRounding.ToEven));
            PlaceKicking = Convert.ToInt32(Math.Round(placeKicking, 0, MidpointRounding.ToEven));
            Swerve = Convert.ToInt32(Math.Round(swerve, 0, MidpointRounding.ToEven));
            BallControl = Convert.ToInt32(Math.Round(ballControl, 0, MidpointRounding.ToEven));
            GoalKeepingSkill = Convert.ToInt32(Math.Round(goalkeeping, 0, MidpointRounding.ToEven));
            Responsiveness = Convert.ToInt32(Math.Round(responsiveness, 0, MidpointRounding.ToEven));
            ExplosivePower = Convert.ToInt32(Math.Round(explosivePower, 0, MidpointRounding.ToEven));
            DribbleSpeed = Convert.ToInt32(Math.Round(dribbleSpeed, 0, MidpointRounding.ToEven));
            TopSpeed = Convert.ToInt32(Math.Round(topSpeed, 0, MidpointRounding.ToEven));
            BodyBalance = Convert.ToInt32(Math.Round(bodyBalance, 0, MidpointRounding.ToEven));
            Stamina = Convert.ToInt32(Math.Round(stamina, 0, MidpointRounding.ToEven));
            KickingPower = Convert.ToInt32(Math.Round(kickingPower, 0, MidpointRounding.ToEven));
            Jump = Convert.ToInt32(Math.Round(jump, 0, MidpointRounding.ToEven));
            Tenacity = Convert.ToInt32(Math.Round(tenacity, 0, MidpointRounding.ToEven));
            Teamwork = Convert.ToInt32(Math.Round(teamwork, 0, MidpointRounding.ToEven));
            // Convert.ToInt32 on a double also rounds to the nearest integer with ties to even, so
            // these stores agree with the earlier rounding of the same values.
            this.WeakFootAccuracy = Convert.ToInt32(weakFootAccuracy);
            this.WeakFootFrequency = Convert.ToInt32(weakFootFrequency);
            this.Condition = Convert.ToInt32(condition);
        }
    }
}
