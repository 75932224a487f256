/*
 * Turns the numeric attributes of a PlayerFM record into this player's game skill ratings and
 * stores the results, rounded, in this object's rating properties. The stages share one set of
 * local accumulators. First, a block chosen by the exact RegisteredPosition string builds base
 * values from weighted attributes plus stepped threshold bonuses. Next, a body stage folds in
 * height, weight and age when both height and weight are non-zero, and per-position modifiers
 * scale and blend the values. For outfield players, a final pass then rebuilds many skills
 * straight from the attributes. Finally, when Nastaveni._CFG_pouzijUpravyFMvypoctu is set,
 * matching rules from MainWindow._ListOfFMChanges adjust the values before they are clamped and
 * rounded.
 */
using System;

namespace editor {
    public partial class PlayerPES {

        /// <summary>
        /// Besides the player's attributes, this reads RegisteredPosition, Condition, the
        /// BodyBalance property and two static members, and writes its results to this object's
        /// properties at the end; nothing is returned. The player is dereferenced before anything
        /// else runs, so it must not be null. RegisteredPosition must already hold the player's
        /// position, because every branch below tests it by exact, case-sensitive string
        /// comparison; a value with other casing or extra spaces matches none of the position
        /// blocks.
        /// </summary>
        private void RecalculateAttributes(PlayerFM player, FmCalculationType calculationType) {
            // Every skill accumulator starts at zero. A position string that no block below
            // matches keeps zero for the block-built skills until a later stage assigns them. The
            // final clamp then raises any value still below 1 to 1.
            double attack = 0d;
            double defence = 0d;
            double bodyBalance = 0d;
            double stamina = 0d;
            double topSpeed = 0d;
            double acceleration = 0d;
            double responsiveness = 0d;
            double explosivePower = 0d;
            double dribbleAccuracy = 0d;
            double dribbleSpeed = 0d;
            double shortPassAccuracy = 0d;
            double shortPassSpeed = 0d;
            double longPassAccuracy = 0d;
            double longPassSpeed = 0d;
            double shotAccuracy = 0d;
            double kickingPower = 0d;
            double shotTechnique = 0d;
            double placeKicking = 0d;
            double swerve = 0d;
            double headerAccuracy = 0d;
            double jump = 0d;
            double ballControl = 0d;
            double aggression = 0d;
            double tenacity = 0d;
            double teamwork = 0d;
            // Goalkeeping starts at 50, and every outfield block sets 50 again. Only the
            // goalkeeper block derives it from GoalkeeperRating.
            double goalkeeping = 50d;
            // Scratch value shared by all the bonus ladders. Each ladder normally reassigns it to
            // the mean of the attributes it tests, so it is only meaningful until the next
            // reassignment.
            double subAverage = 0d;
            // Plain mean of 32 attributes. It leaves out FreeKickTaking and Corners as well as the
            // rating fields such as GoalkeeperRating. A player with 12 in all of them gets 12.
            // Most ladders add a flat bonus once this reaches 13, or 14 for many midfield steps,
            // so it works as a general quality bonus on top of the attribute-specific steps.
            double overall = (player.Crossing + player.FirstTouch + player.Dribbling + player.Finishing + player.Marking + player.Passing + player.Tackling + player.Technique + player.Heading + player.LongShots + player.Composure + player.Aggression + player.Anticipation + player.OffTheBall + player.Teamwork + player.Concentration + player.Bravery + player.Creativity + player.Decisions + player.Determination + player.Influence + player.Positioning + player.Workrate + player.Flair + player.Acceleration + player.Agility + player.Stamina + player.Balance + player.Strength + player.NaturalFitness + player.Jumping + player.Pace) / 32d; // average player skill

            // Goalkeeper base values. The position blocks are separate if statements, but each
            // tests different exact strings, so at most one of them runs per call. Several
            // outfield-style skills here get an offset of (GoalkeeperRating - 50) divided by a
            // constant. That offset adds for ratings above 50 and subtracts below 50.
            if (RegisteredPosition == "GK") {
                // The attack bonus is gated on the mean of FirstTouch, Finishing and OffTheBall.
                // The attack formula itself weighs Creativity, Positioning and Workrate.
                subAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3d;
                attack = 15d + player.Creativity * 0.4 + player.Positioning * 0.4 + player.Workrate * 0.4;
                if (subAverage >= 13d)
                    attack += 2d;
                if (overall >= 13d)
                    attack += 2d;
                // Adding 5 before the division below is worth exactly one 5-point step after the
                // snap.
                if (player.GoalkeeperRating >= 75d)
                    attack += 5d;
                // Snaps attack to a multiple of 5. The quotient is rounded to two decimals away
                // from zero, then Convert.ToInt32 rounds it to the nearest integer with ties to
                // even. Example: Creativity, Positioning and Workrate at 10 give 15 + 12 = 27; 27
                // / 5 = 5.4 becomes 5, so attack is 25. A quotient of exactly 5.5 becomes 6, but
                // 4.5 becomes 4. No later keeper step changes attack.
                attack = Convert.ToInt32(Math.Round(attack / 5d, 2, MidpointRounding.AwayFromZero)) * 5;
                subAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4d;
                // Defence gains 2 when the four-attribute mean reaches 15, 2 more at 17, and 2
                // when overall reaches 13. Example: Marking, Tackling, Anticipation and
                // Positioning at 16 give 66 + 41.6 = 107.6, then +2 for a mean of 16. Values above
                // 99 stand until the keeper step averages defence with defenceBase and the final
                // clamp cuts what remains.
                defence = 66d + player.Marking * 0.65 + player.Tackling * 0.65 + player.Anticipation * 0.65 + player.Positioning * 0.65;
                if (subAverage >= 15d)
                    defence += 2d;
                if (subAverage >= 17d)
                    defence += 2d;
                if (overall >= 13d)
                    defence += 2d;
                // The Balance–Strength mean earns 2 at each of 15, 16, 17, 18 and 19, so up to 10.
                // Example: Balance 16 and Strength 18 average 17. That passes three steps for +6
                // on top of 62 + 12 + 13.5 + Determination × 0.1. The body stage later blends this
                // with the player's mass when height and weight are known.
                bodyBalance = 62d + player.Balance * 0.75 + player.Strength * 0.75 + player.Determination * 0.1;
                subAverage = (player.Balance + player.Strength) / 2d;
                if (subAverage >= 15d)
                    bodyBalance += 2d;
                if (subAverage >= 16d)
                    bodyBalance += 2d;
                if (subAverage >= 17d)
                    bodyBalance += 2d;
                if (subAverage >= 18d)
                    bodyBalance += 2d;
                if (subAverage >= 19d)
                    bodyBalance += 2d;
                if (overall >= 13d)
                    defence += 2d;
                // Stamina steps are uneven: 2 each at means of 15, 16 and 17, then 1 each at 18
                // and 19. That is at most 8, plus the overall bonus.
                stamina = 45d + player.Stamina * 0.75 + player.NaturalFitness * 0.65 + player.Composure * 0.1;
                subAverage = (player.Stamina + player.NaturalFitness) / 2d;
                if (subAverage >= 15d)
                    stamina += 2d;
                if (subAverage >= 16d)
                    stamina += 2d;
                if (subAverage >= 17d)
                    stamina += 2d;
                if (subAverage >= 18d)
                    stamina += 1d;
                if (subAverage >= 19d)
                    stamina += 1d;
                if (overall >= 13d)
                    stamina += 2d;
                // Example: Pace 14 gives 45 + 22.4 = 67.4, plus 2 for Pace of 13 or more, so 69.4
                // before the overall bonus. When height and weight are known, the body stage then
                // moves it toward a size-based estimate.
                topSpeed = 45d + player.Pace * 1.6;
                if (player.Pace >= 13d)
                    topSpeed += 2d;
                if (overall >= 13d)
                    topSpeed += 2d;
                acceleration = 47d + player.Acceleration * 1.8;
                if (player.Acceleration >= 13d)
                    acceleration += 2d;
                if (player.Acceleration >= 17d)
                    acceleration += 2d;
                if (overall >= 13d)
                    acceleration += 2d;
                responsiveness = 60d + player.Anticipation * 0.6 + player.Decisions * 0.61 + player.Concentration * 0.59;
                subAverage = (player.Anticipation + player.Decisions + player.Decisions) / 3d;
                if (subAverage >= 17d)
                    responsiveness += 2d;
                if (subAverage >= 19d)
                    responsiveness += 2d;
                // Weighted mean of the attribute-built value and GoalkeeperRating + 10. The
                // weights 1.3 and 0.7 sum to 2, which makes this 65% and 35%. Example: 75 and a
                // rating of 80 give (97.5 + 63) / 2 = 80.25.
                responsiveness = (responsiveness * 1.3 + (player.GoalkeeperRating + 10d) * 0.7) / 2d;
                // Keeper explosive power has no bonus ladder, only a floor of 63. The height blend
                // in the body stage skips keepers; the keeper step further down adds a body-size
                // term instead.
                explosivePower = 66d + player.Agility * 0.9 + player.Technique * 0.1 + player.Pace * 0.1 + player.FirstTouch * 0.2;
                if (explosivePower < 63d)
                    explosivePower = 63d;
                // Dribbling carries a weight of 5.9 here, so it dominates: Dribbling 8 alone adds
                // 47.2. The keeper step later multiplies any dribble value above 75 by 0.75.
                dribbleAccuracy = 17d + player.Dribbling * 5.9 + player.Technique * 0.5 + player.FirstTouch * 0.5 + player.Flair * 0.3;
                if (player.Dribbling >= 11d)
                    dribbleAccuracy += 2d;
                if (overall >= 13d)
                    dribbleAccuracy += 2d;
                // Same pattern as dribble accuracy, with Pace and Acceleration added. It is
                // subject to the same 0.75 cut above 75 in the keeper step.
                dribbleSpeed = 17d + player.Dribbling * 5d + player.Pace * 0.7 + player.Acceleration * 0.5 + player.Technique * 0.225 + player.Flair * 0.1;
                if (player.Dribbling >= 11d)
                    dribbleSpeed += 2d;
                if (overall >= 13d)
                    dribbleSpeed += 2d;
                // Passing steps at 12, 15 and 17 add 2 each. Example: Passing 15 with Technique,
                // Creativity, Teamwork and Concentration at 10 gives 10 + 37.5 + 4 + 3 + 3 + 1 =
                // 58.5. Two steps are passed, for 62.5.
                shortPassAccuracy = 10d + player.Passing * 2.5 + player.Technique * 0.4 + player.Creativity * 0.3 + player.Teamwork * 0.3 + player.Concentration * 0.1;
                if (player.Passing >= 12d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 15d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 17d)
                    shortPassAccuracy += 2d;
                if (overall >= 13d)
                    shortPassAccuracy += 2d;
                // The bonus tests the Passing–Technique mean. The body stage later pulls this
                // toward height, and the keeper step cuts it by a quarter if it ends above 75.
                shortPassSpeed = 10d + player.Passing * 2d + player.Technique * 1.4 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                if ((player.Passing + player.Technique) / 2d >= 12d)
                    shortPassSpeed += 2d;
                if (overall >= 13d)
                    shortPassSpeed += 2d;
                // Long pass accuracy moves with GoalkeeperRating through (rating - 50) / 2.8. A
                // rating of 78 adds 10; a rating of 36 subtracts 5.
                longPassAccuracy = 22d + player.Crossing * 2.6 + player.Passing * 1.8 + player.Technique * 0.2 + (player.GoalkeeperRating - 50d) / 2.8;
                if ((player.Passing + player.Technique) / 2d >= 12d)
                    longPassAccuracy += 2d;
                if (overall >= 13d)
                    longPassAccuracy += 2d;
                // Reads the bodyBalance computed above, so that step must stay earlier. One
                // seventh of it is added; a body balance of 84 contributes 12. The body stage's
                // later change to bodyBalance does not feed back into this value.
                longPassSpeed = 30d + bodyBalance / 7d + player.Crossing * 2.2 + player.Passing * 1.6 + player.Technique * 0.2;
                if ((player.Passing + player.Crossing) / 2d >= 12d)
                    longPassSpeed += 2d;
                if (overall >= 13d)
                    longPassSpeed += 2d;
                // The offset here is (rating - 50) / 5, so a rating of 80 adds 6 and a rating of
                // 40 subtracts 2. Finishing steps at 10, 13 and 15 add 2 each.
                shotAccuracy = 25d + player.Finishing * 2.1 + player.Creativity * 0.1 + player.LongShots * 0.1 + player.Technique * 0.1 + (player.GoalkeeperRating - 50d) / 5d;
                if (player.Finishing >= 10d)
                    shotAccuracy += 2d;
                if (player.Finishing >= 13d)
                    shotAccuracy += 2d;
                if (player.Finishing >= 15d)
                    shotAccuracy += 2d;
                if (overall >= 13d)
                    shotAccuracy += 2d;
                // This skill carries the steepest rating offset in the block, (rating - 50) / 2.3,
                // so a rating of 73 adds 10. The body stage later averages it with body balance
                // when height and weight are known.
                kickingPower = 60d + player.LongShots * 0.75 + player.Technique * 0.5 + player.Strength * 0.3 + (player.GoalkeeperRating - 50d) / 2.3;
                if ((player.LongShots + player.Technique) / 2d >= 13d)
                    kickingPower += 2d;
                if (overall >= 13d)
                    kickingPower += 2d;
                shotTechnique = 25d + player.Finishing * 2d + player.LongShots * 0.1 + player.Technique * 0.65 + player.Creativity * 0.1 + (player.GoalkeeperRating - 50d) / 5d;
                if ((player.Finishing + player.LongShots + player.Technique) / 3d >= 10d)
                    shotTechnique += 2d;
                if ((player.Finishing + player.LongShots + player.Technique) / 3d >= 13d)
                    shotTechnique += 2d;
                if (overall >= 13d)
                    shotTechnique += 2d;
                // Free kick steps at 13, 15 and 17 add 2 each. Example: FreeKickTaking 15,
                // Creativity 10 and Workrate 10 give 40 + 33 + 1 + 1 = 75, plus 4 for two steps.
                placeKicking = 40d + player.FreeKickTaking * 2.2 + player.Creativity * 0.1 + player.Workrate * 0.1;
                if (player.FreeKickTaking >= 13d)
                    placeKicking += 2d;
                if (player.FreeKickTaking >= 15d)
                    placeKicking += 2d;
                if (player.FreeKickTaking >= 17d)
                    placeKicking += 2d;
                if (overall >= 13d)
                    placeKicking += 2d;
                // The bonus tests the mean of Crossing, Corners and FreeKickTaking. In the
                // formula, FreeKickTaking carries almost all the weight: 2.1 against 0.2 for each
                // of the others.
                swerve = 37d + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKickTaking * 2.1 + player.Technique * 0.2;
                if ((player.Crossing + player.Corners + player.FreeKickTaking) / 3d >= 13d)
                    swerve += 2d;
                if (overall >= 13d)
                    swerve += 2d;
                // Heading steps at 16, 18 and 19 add 2 each. The rating offset is (rating - 50) /
                // 5, as for shot accuracy.
                headerAccuracy = 25d + player.Heading * 1.4 + player.Finishing * 0.1 + player.Technique * 0.1 + (player.GoalkeeperRating - 50d) / 5d;
                if (player.Heading >= 16d)
                    headerAccuracy += 2d;
                if (player.Heading >= 18d)
                    headerAccuracy += 2d;
                if (player.Heading >= 19d)
                    headerAccuracy += 2d;
                if (overall >= 13d)
                    headerAccuracy += 2d;
                // Keeper jump bonuses apply only while Balance is below 15. Jumping steps at 15,
                // 16 and 17 add 2 each; the steps at 18 and 19 add 1.5 each and also need a
                // GoalkeeperRating above 70. The total is at most 9. Example: Jumping 18, Balance
                // 12 and rating 75 give 57 + 27 + 1.2 + Determination × 0.1, then +6 and +1.5.
                jump = 57d + player.Jumping * 1.5 + player.Balance * 0.1 + player.Determination * 0.1;
                if (player.Jumping >= 15d && player.Balance < 15d)
                    jump += 2d;
                if (player.Jumping >= 16d && player.Balance < 15d)
                    jump += 2d;
                if (player.Jumping >= 17d && player.Balance < 15d)
                    jump += 2d;
                if (player.Jumping >= 18d && player.GoalkeeperRating > 70d && player.Balance < 15d)
                    jump += 1.5;
                if (player.Jumping >= 19d && player.GoalkeeperRating > 70d && player.Balance < 15d)
                    jump += 1.5;
                // A rating of 80 gives 20 + 72.4 = 92.4. A rating of 88 or more exceeds 99, which
                // the final clamp cuts back to 99.
                goalkeeping = 20d + player.GoalkeeperRating * 0.905;
                // Technique steps at every point from 14 to 19 add 2 each, so up to 12, plus a
                // (rating - 50) / 3 offset. This value also sets the keeper's weak-foot frequency,
                // which divides it by 57 rather than the outfield 90.
                ballControl = 30d + player.Technique * 1.3 + player.FirstTouch * 0.1 + player.Flair * 0.2 + (player.GoalkeeperRating - 50d) / 3d;
                if (player.Technique >= 14d)
                    ballControl += 2d;
                if (player.Technique >= 15d)
                    ballControl += 2d;
                if (player.Technique >= 16d)
                    ballControl += 2d;
                if (player.Technique >= 17d)
                    ballControl += 2d;
                if (player.Technique >= 18d)
                    ballControl += 2d;
                if (player.Technique >= 19d)
                    ballControl += 2d;
                if (overall >= 13d)
                    ballControl += 2d;
                aggression = 30d + player.Aggression * 0.9 + player.Composure * 0.7 + player.Determination * 0.7 + player.OffTheBall * 0.2;
                if ((player.Aggression + player.Composure + player.Determination) / 3d >= 15d)
                    aggression += 2d;
                if ((player.Aggression + player.Composure + player.Determination) / 3d >= 16d)
                    aggression += 2d;
                if ((player.Aggression + player.Composure + player.Determination) / 3d >= 17d)
                    aggression += 2d;
                if ((player.Aggression + player.Composure + player.Determination) / 3d >= 19d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                aggression = (aggression + placeKicking + shotAccuracy) / 3d;
                tenacity = 40d + player.Determination * 0.5 + player.Workrate * 0.5 + player.Concentration * 0.6 + player.Teamwork * 0.4 + (player.GoalkeeperRating - 50d) / 3d;
                if ((player.Determination + player.Workrate + player.Concentration) / 3d >= 15d)
                    tenacity += 2d;
                if ((player.Determination + player.Workrate + player.Concentration) / 3d >= 16d)
                    tenacity += 2d;
                if ((player.Determination + player.Workrate + player.Concentration) / 3d >= 17d)
                    tenacity += 2d;
                if ((player.Determination + player.Workrate + player.Concentration) / 3d >= 18d)
                    tenacity += 2d;
                if (overall >= 13d)
                    tenacity += 2d;
            }
            // Centre back and sweeper base values. Both strings share this block and differ only
            // in the position modifiers after the body stage. The general bonus here keys on
            // overall reaching 13.
            if (RegisteredPosition == "CB" || RegisteredPosition == "SWP") {
                overall = (player.Crossing + player.FirstTouch + player.Dribbling + player.Finishing + player.Marking + player.Passing + player.Tackling + player.Technique + player.Heading + player.LongShots + player.Composure + player.Aggression + player.Anticipation + player.OffTheBall + player.Teamwork + player.Concentration + player.Bravery + player.Creativity + player.Decisions + player.Determination + player.Influence + player.Positioning + player.Workrate + player.Flair + player.Acceleration + player.Agility + player.Stamina + player.Balance + player.Strength + player.NaturalFitness + player.Jumping + player.Pace) / 32d; // average player skill
                subAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3d;
                // Attack for central defenders is 38 plus 0.7 of each of FirstTouch, Finishing and
                // OffTheBall, with +2 when their mean reaches 13. All three at 10 give 38 + 21 =
                // 59. The centre back or sweeper step later averages this with abilityFactor.
                attack = 38d + player.FirstTouch * 0.7 + player.Finishing * 0.7 + player.OffTheBall * 0.7;
                if (subAverage >= 13d)
                    attack += 2d;
                if (overall >= 13d)
                    attack += 2d;
                subAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4d;
                // Example: Marking, Tackling, Anticipation and Positioning at 16 give 40 + 41.6 =
                // 81.6, plus 2 for a mean of 15 or more. The step at 17 and the overall bonus can
                // add 4 more before the age and defenceBase adjustments further down.
                defence = 40d + player.Marking * 0.65 + player.Tackling * 0.65 + player.Anticipation * 0.65 + player.Positioning * 0.65;
                if (subAverage >= 15d)
                    defence += 2d;
                if (subAverage >= 17d)
                    defence += 2d;
                if (overall >= 13d)
                    defence += 2d;
                bodyBalance = 56d + player.Balance * 0.85 + player.Strength * 0.75 + player.Determination * 0.2;
                subAverage = (player.Balance + player.Strength) / 2d;
                if (subAverage >= 15d)
                    bodyBalance += 2d;
                subAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4d;
                if (subAverage >= 17d)
                    bodyBalance += 2d;
                if (overall >= 13d)
                    defence += 2d;
                stamina = 62d + player.Stamina * 0.65 + player.NaturalFitness * 0.45 + player.Composure * 0.15;
                subAverage = (player.Stamina + player.NaturalFitness) / 2d;
                if (subAverage >= 15d)
                    stamina += 2d;
                if (subAverage >= 17d)
                    stamina += 2d;
                if (overall >= 13d)
                    stamina += 2d;
                topSpeed = 55d + player.Pace * 1.6;
                if (player.Pace >= 13d)
                    topSpeed += 2d;
                if (overall >= 13d)
                    topSpeed += 2d;
                acceleration = 50d + player.Acceleration * 1.8;
                if (player.Acceleration >= 13d)
                    acceleration += 2d;
                if (player.Acceleration >= 17d)
                    acceleration += 2d;
                if (overall >= 13d)
                    acceleration += 2d;
                responsiveness = 49d + player.Anticipation * 0.85 + player.Decisions * 0.85 + player.Concentration * 0.1;
                subAverage = (player.Anticipation + player.Decisions) / 2d;
                if (subAverage >= 13d)
                    responsiveness += 2d;
                if (subAverage >= 15d)
                    responsiveness += 2d;
                if (subAverage >= 17d)
                    responsiveness += 2d;
                if (subAverage >= 19d)
                    responsiveness += 2d;
                if (overall >= 13d)
                    responsiveness += 2d;
                // Agility of 13 or more and overall of 13 or more add 2 each. The floor of 59 is
                // applied after those bonuses. When both height and weight are known, the outfield
                // pass near the end rebuilds explosive power; otherwise this value goes on through
                // the position scaling.
                explosivePower = 56d + player.Agility * 0.65 + player.Technique * 0.25 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.15;
                if (player.Agility >= 13d)
                    explosivePower += 2d;
                if (overall >= 13d)
                    explosivePower += 2d;
                if (explosivePower < 59d)
                    explosivePower = 59d;
                dribbleAccuracy = 57d + player.Dribbling * 1.1 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                if (player.Dribbling >= 11d)
                    dribbleAccuracy += 2d;
                if (overall >= 13d)
                    dribbleAccuracy += 2d;
                dribbleSpeed = 54d + player.Dribbling * 0.55 + player.Pace * 0.2 + player.Acceleration * 0.4 + player.Technique * 0.225 + player.Flair * 0.1;
                if (player.Dribbling >= 11d)
                    dribbleSpeed += 2d;
                if (overall >= 13d)
                    dribbleSpeed += 2d;
                shortPassAccuracy = 53d + player.Passing * 1.1 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                if (player.Passing >= 12d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 15d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 17d)
                    shortPassAccuracy += 2d;
                if (overall >= 13d)
                    shortPassAccuracy += 2d;
                shortPassSpeed = 52d + player.Passing * 0.7 + player.Technique * 0.6 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                if ((player.Passing + player.Technique) / 2d >= 12d)
                    shortPassSpeed += 2d;
                if (overall >= 13d)
                    shortPassSpeed += 2d;
                longPassAccuracy = 49d + player.Crossing * 1.1 + player.Passing * 1.1 + player.Technique * 0.1;
                if ((player.Passing + player.Technique) / 2d >= 12d)
                    longPassAccuracy += 2d;
                if (overall >= 13d)
                    longPassAccuracy += 2d;
                longPassSpeed = 54d + player.Crossing * 0.9 + player.Passing * 0.8 + player.Technique * 0.1;
                if ((player.Passing + player.Crossing) / 2d >= 12d)
                    longPassSpeed += 2d;
                if (overall >= 13d)
                    longPassSpeed += 2d;
                shotAccuracy = 40d + player.Finishing * 2.1 + player.Creativity * 0.1 + player.LongShots * 0.1 + player.Technique * 0.1;
                if (player.Finishing >= 10d)
                    shotAccuracy += 2d;
                if (player.Finishing >= 13d)
                    shotAccuracy += 2d;
                if (player.Finishing >= 15d)
                    shotAccuracy += 2d;
                if (overall >= 13d)
                    shotAccuracy += 2d;
                kickingPower = 61d + player.LongShots * 0.75 + player.Technique * 0.7 + player.Strength * 0.2;
                if ((player.LongShots + player.Technique) / 2d >= 13d)
                    kickingPower += 2d;
                if (overall >= 13d)
                    kickingPower += 2d;
                shotTechnique = 47d + player.Finishing * 0.5 + player.LongShots * 0.5 + player.Technique * 0.55 + player.Creativity * 0.1;
                if ((player.Finishing + player.LongShots + player.Technique) / 3d >= 10d)
                    shotTechnique += 2d;
                if ((player.Finishing + player.LongShots + player.Technique) / 3d >= 13d)
                    shotTechnique += 2d;
                if (overall >= 13d)
                    shotTechnique += 2d;
                placeKicking = 40d + player.FreeKickTaking * 2.2 + player.Creativity * 0.1 + player.Workrate * 0.1;
                if (player.FreeKickTaking >= 13d)
                    placeKicking += 2d;
                if (player.FreeKickTaking >= 15d)
                    placeKicking += 2d;
                if (player.FreeKickTaking >= 17d)
                    placeKicking += 2d;
                if (overall >= 13d)
                    placeKicking += 2d;
                swerve = 37d + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKickTaking * 2.1 + player.Technique * 0.2;
                if ((player.Crossing + player.Corners + player.FreeKickTaking) / 3d >= 13d)
                    swerve += 2d;
                if (overall >= 13d)
                    swerve += 2d;
                headerAccuracy = 55d + player.Heading * 1.3 + player.Finishing * 0.1 + player.Technique * 0.1;
                if (player.Heading >= 16d)
                    headerAccuracy += 2d;
                if (player.Heading >= 18d)
                    headerAccuracy += 2d;
                if (player.Heading >= 19d)
                    headerAccuracy += 2d;
                if (overall >= 13d)
                    headerAccuracy += 2d;
                // Jumping steps at 16 through 19 add 2 each. For any outfield player taller than
                // 187, the height rule further down replaces this value with one built from
                // Jumping and height.
                jump = 52d + player.Jumping * 1.6 + player.Balance * 0.1 + player.Determination * 0.1;
                if (player.Jumping >= 16d)
                    jump += 2d;
                if (player.Jumping >= 17d)
                    jump += 2d;
                if (player.Jumping >= 18d)
                    jump += 2d;
                if (player.Jumping >= 19d)
                    jump += 2d;
                if (overall >= 13d)
                    jump += 2d;
                ballControl = 53d + player.Technique * 1.3 + player.FirstTouch * 0.1 + player.Flair * 0.2;
                if (player.Technique >= 13d)
                    ballControl += 2d;
                if (player.Technique >= 15d)
                    ballControl += 2d;
                if (player.Technique >= 17d)
                    ballControl += 2d;
                if (player.Technique >= 18d)
                    ballControl += 2d;
                if (player.Technique >= 19d)
                    ballControl += 2d;
                if (overall >= 13d)
                    ballControl += 2d;
                aggression = 30d + player.Aggression * 0.9 + player.Composure * 0.7 + player.Determination * 0.7 + player.OffTheBall * 0.2;
                if ((player.Aggression + player.Composure + player.Determination) / 3d >= 15d)
                    aggression += 2d;
                if ((player.Aggression + player.Composure + player.Determination) / 3d >= 16d)
                    aggression += 2d;
                if ((player.Aggression + player.Composure + player.Determination) / 3d >= 17d)
                    aggression += 2d;
                if ((player.Aggression + player.Composure + player.Determination) / 3d >= 19d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                tenacity = 37d + player.Determination * 0.7 + player.Workrate * 0.7 + player.Concentration * 0.7 + player.Teamwork * 0.5;
                if ((player.Determination + player.Workrate + player.Concentration) / 3d >= 15d)
                    tenacity += 2d;
                if ((player.Determination + player.Workrate + player.Concentration) / 3d >= 16d)
                    tenacity += 2d;
                if ((player.Determination + player.Workrate + player.Concentration) / 3d >= 17d)
                    tenacity += 2d;
                if ((player.Determination + player.Workrate + player.Concentration) / 3d >= 18d)
                    tenacity += 2d;
                if (overall >= 13d)
                    tenacity += 2d;
                goalkeeping = 50d;
                teamwork = 41d + player.Teamwork * 2d + player.Decisions * 0.3;
                if (player.Teamwork >= 14d)
                    teamwork += 2d;
                if (player.Teamwork >= 15d)
                    teamwork += 2d;
                if (player.Teamwork >= 16d)
                    teamwork += 2d;
                if (player.Teamwork >= 17d)
                    teamwork += 2d;
                if (overall >= 13d)
                    teamwork += 2d;
            }
            // Full back base values, shared by LB and RB. Compared with central defenders, attack
            // starts higher at 53 with smaller weights, and defence uses 0.5 per attribute.
            if (RegisteredPosition == "LB" || RegisteredPosition == "RB") {
                overall = (player.Crossing + player.FirstTouch + player.Dribbling + player.Finishing + player.Marking + player.Passing + player.Tackling + player.Technique + player.Heading + player.LongShots + player.Composure + player.Aggression + player.Anticipation + player.OffTheBall + player.Teamwork + player.Concentration + player.Bravery + player.Creativity + player.Decisions + player.Determination + player.Influence + player.Positioning + player.Workrate + player.Flair + player.Acceleration + player.Agility + player.Stamina + player.Balance + player.Strength + player.NaturalFitness + player.Jumping + player.Pace) / 32d; // average player skill
                subAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3d;
                // All three attributes at 10 give 53 + 12 = 65. The full back step later averages
                // this with abilityFactor + 26.
                attack = 53d + player.FirstTouch * 0.4 + player.Finishing * 0.4 + player.OffTheBall * 0.4;
                if (subAverage >= 13d)
                    attack += 2d;
                if (overall >= 13d)
                    attack += 2d;
                subAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4d;
                // Defence steps are at 15 and 18. All four attributes at 16 give 40 + 32 = 72,
                // plus 2 for a mean of 15 or more.
                defence = 40d + player.Marking * 0.5 + player.Tackling * 0.5 + player.Anticipation * 0.5 + player.Positioning * 0.5;
                if (subAverage >= 15d)
                    defence += 2d;
                if (subAverage >= 18d)
                    defence += 2d;
                if (overall >= 13d)
                    defence += 2d;
                bodyBalance = 61d + player.Balance * 0.525 + player.Strength * 0.425 + player.Determination * 0.1;
                subAverage = (player.Balance + player.Strength) / 2d;
                if (subAverage >= 15d)
                    bodyBalance += 2d;
                if (subAverage >= 17d)
                    bodyBalance += 2d;
                if (overall >= 13d)
                    defence += 2d;
                stamina = 57d + player.Stamina * 0.85 + player.NaturalFitness * 0.6 + player.Composure * 0.2;
                subAverage = (player.Stamina + player.NaturalFitness) / 2d;
                if (subAverage >= 16d)
                    stamina += 2d;
                if (subAverage >= 18d)
                    stamina += 2d;
                if (overall >= 13d)
                    stamina += 2d;
                topSpeed = 62d + player.Pace * 1.125;
                if (player.Pace >= 15d)
                    topSpeed += 2d;
                if (player.Pace >= 17d)
                    topSpeed += 2d;
                if (player.Pace >= 18d)
                    topSpeed += 2d;
                if (player.Pace >= 19d)
                    topSpeed += 2d;
                if (overall >= 13d)
                    topSpeed += 2d;
                acceleration = 54d + player.Acceleration * 1.525;
                if (player.Acceleration >= 15d)
                    acceleration += 2d;
                if (player.Acceleration >= 17d)
                    acceleration += 2d;
                if (player.Acceleration >= 18d)
                    acceleration += 2d;
                if (player.Acceleration >= 19d)
                    acceleration += 2d;
                if (overall >= 13d)
                    acceleration += 2d;
                responsiveness = 52d + player.Anticipation * 0.75 + player.Decisions * 0.65 + player.Concentration * 0.05;
                subAverage = (player.Anticipation + player.Decisions) / 2d;
                if (subAverage >= 14d)
                    responsiveness += 2d;
                if (subAverage >= 16d)
                    responsiveness += 2d;
                if (overall >= 13d)
                    responsiveness += 2d;
                // There is one Agility step at 15 and no floor, unlike the central defender block.
                explosivePower = 58d + player.Agility * 0.75 + player.Technique * 0.25 + player.Pace * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                if (player.Agility >= 15d)
                    explosivePower += 2d;
                if (overall >= 13d)
                    explosivePower += 2d;
                dribbleAccuracy = 62d + player.Dribbling * 0.75 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                if (player.Dribbling >= 12d)
                    dribbleAccuracy += 2d;
                if (player.Dribbling >= 15d)
                    dribbleAccuracy += 2d;
                if (overall >= 13d)
                    dribbleAccuracy += 2d;
                dribbleSpeed = 62d + player.Dribbling * 0.5 + player.Pace * 0.1 + player.Acceleration * 0.3 + player.Technique * 0.05 + player.Flair * 0.05;
                subAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3d;
                if (subAverage > 12d)
                    dribbleSpeed += 2d;
                if (subAverage > 15d)
                    dribbleSpeed += 2d;
                if (subAverage > 17d)
                    dribbleSpeed += 2d;
                if (overall >= 13d)
                    dribbleSpeed += 2d;
                shortPassAccuracy = 57d + player.Passing * 0.8 + player.Technique * 0.05 + player.Creativity * 0.05 + player.Teamwork * 0.05 + player.Concentration * 0.05;
                if (player.Passing >= 13d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 15d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 17d)
                    shortPassAccuracy += 2d;
                if (overall >= 13d)
                    shortPassAccuracy += 2d;
                shortPassSpeed = 52d + player.Passing * 0.6 + player.Technique * 0.6 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                if ((player.Passing + player.Technique) / 2d >= 13d)
                    shortPassSpeed += 2d;
                if ((player.Passing + player.Technique) / 2d >= 15d)
                    shortPassSpeed += 2d;
                if ((player.Passing + player.Technique) / 2d >= 17d)
                    shortPassSpeed += 2d;
                if (overall >= 13d)
                    shortPassSpeed += 2d;
                longPassAccuracy = 54d + player.Crossing * 0.8 + player.Passing * 0.6 + player.Technique * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 14d)
                    longPassAccuracy += 2d;
                if (subAverage >= 16d)
                    longPassAccuracy += 2d;
                if (subAverage >= 17d)
                    longPassAccuracy += 2d;
                if (overall >= 13d)
                    longPassAccuracy += 2d;
                longPassSpeed = 51d + player.Crossing + player.Passing * 0.85 + player.Technique * 0.1;
                subAverage = (player.Crossing + player.Passing) / 2d;
                if (subAverage >= 15d)
                    longPassSpeed += 2d;
                if (subAverage >= 17d)
                    longPassSpeed += 2d;
                if (subAverage >= 18d)
                    longPassSpeed += 1d;
                if (subAverage >= 19d)
                    longPassSpeed += 1d;
                if (overall >= 13d)
                    longPassSpeed += 2d;
                shotAccuracy = 50d + player.Finishing * 1.2 + player.Creativity * 0.1 + player.LongShots * 0.1 + player.Technique * 0.1;
                if (player.Finishing >= 10d)
                    shotAccuracy += 2d;
                if (overall >= 13d)
                    shotAccuracy += 2d;
                kickingPower = 64d + player.LongShots * 0.65 + player.Technique * 0.4 + player.Strength * 0.1;
                subAverage = (player.LongShots + player.Technique) / 2d;
                if (subAverage >= 13d)
                    kickingPower += 2d;
                if (subAverage >= 15d)
                    kickingPower += 2d;
                if (subAverage >= 17d)
                    kickingPower += 2d;
                if (subAverage >= 19d)
                    kickingPower += 2d;
                if (overall >= 13d)
                    kickingPower += 2d;
                shotTechnique = 51d + player.Finishing * 0.35 + player.LongShots * 0.35 + player.Technique * 0.4 + player.Creativity * 0.05;
                subAverage = (player.Finishing + player.LongShots + player.Technique) / 3d;
                if (subAverage >= 12d)
                    shotTechnique += 2d;
                if (subAverage >= 15d)
                    shotTechnique += 2d;
                if (subAverage >= 17d)
                    shotTechnique += 2d;
                if (overall >= 13d)
                    shotTechnique += 2d;
                placeKicking = 43d + player.FreeKickTaking * 2.2 + player.Creativity * 0.1 + player.Workrate * 0.05;
                if (player.FreeKickTaking >= 13d)
                    placeKicking += 2d;
                if (overall >= 13d)
                    placeKicking += 2d;
                swerve = 49d + player.Crossing * 0.1 + player.Corners * 0.1 + player.FreeKickTaking * 1.8 + player.Technique * 0.1;
                subAverage = (player.Crossing + player.Corners + player.FreeKickTaking) / 3d;
                if (subAverage >= 13d)
                    swerve += 2d;
                if (overall >= 13d)
                    swerve += 2d;
                headerAccuracy = 53d + player.Heading * 1.2 + player.Finishing * 0.1 + player.Technique * 0.1;
                if (player.Heading >= 14d)
                    headerAccuracy += 2d;
                if (player.Heading >= 16d)
                    headerAccuracy += 2d;
                if (player.Heading >= 18d)
                    headerAccuracy += 2d;
                if (overall >= 13d)
                    headerAccuracy += 2d;
                // Jumping steps at 14, 16 and 18 add 2 each, plus the overall bonus.
                jump = 58d + player.Jumping * 1.2 + player.Balance * 0.1 + player.Determination * 0.1;
                if (player.Jumping >= 14d)
                    jump += 2d;
                if (player.Jumping >= 16d)
                    jump += 2d;
                if (player.Jumping >= 18d)
                    jump += 2d;
                if (overall >= 13d)
                    jump += 2d;
                ballControl = 60d + player.Technique * 1d + player.FirstTouch * 0.05 + player.Flair * 0.15;
                if (player.Technique >= 13d)
                    ballControl += 2d;
                if (player.Technique >= 15d)
                    ballControl += 2d;
                if (player.Technique >= 16d)
                    ballControl += 2d;
                if (player.Technique >= 17d)
                    ballControl += 2d;
                if (overall >= 13d)
                    ballControl += 2d;
                aggression = 45d + player.Aggression * 0.6 + player.Composure * 0.5 + player.Determination * 0.5 + player.OffTheBall * 0.1;
                subAverage = (player.Aggression + player.Composure + player.Determination) / 3d;
                if (subAverage >= 15d)
                    aggression += 2d;
                if (subAverage >= 16d)
                    aggression += 2d;
                if (subAverage >= 17d)
                    aggression += 2d;
                if (subAverage >= 18d)
                    aggression += 2d;
                if (subAverage >= 19d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                tenacity = 48d + player.Determination * 0.45 + player.Workrate * 0.45 + player.Concentration * 0.45 + player.Teamwork * 0.25;
                subAverage = (player.Determination + player.Workrate + player.Concentration) / 3d;
                if (subAverage >= 13d)
                    tenacity += 2d;
                if (subAverage >= 14d)
                    tenacity += 2d;
                if (subAverage >= 15d)
                    tenacity += 2d;
                if (subAverage >= 16d)
                    tenacity += 2d;
                if (subAverage >= 17d)
                    tenacity += 2d;
                if (subAverage >= 18d)
                    tenacity += 2d;
                if (subAverage >= 19d)
                    tenacity += 2d;
                if (overall >= 13d)
                    tenacity += 2d;
                goalkeeping = 50d;
                teamwork = 40d + player.Teamwork * 1.9 + player.Decisions * 0.25;
                if (player.Teamwork >= 15d)
                    teamwork += 2d;
                if (player.Teamwork >= 16d)
                    teamwork += 2d;
                if (player.Teamwork >= 17d)
                    teamwork += 2d;
                if (player.Teamwork >= 18d)
                    teamwork += 2d;
                if (player.Teamwork >= 19d)
                    teamwork += 2d;
                if (overall >= 13d)
                    teamwork += 2d;
            }
            // Defensive midfield base values. Most general bonuses here key on overall reaching 14
            // rather than 13, though a few steps still test 13.
            if (RegisteredPosition == "DMF") {
                subAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3d;
                // The attack step needs a mean of only 11. All three attributes at 10 give 46 +
                // 18.75 = 64.75, with no step. The DMF step later averages this with abilityFactor
                // + 22.
                attack = 46d + player.FirstTouch * 0.625 + player.Finishing * 0.625 + player.OffTheBall * 0.625;
                if (subAverage >= 11d)
                    attack += 2d;
                if (overall >= 14d)
                    attack += 2d;
                subAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4d;
                // Positioning weighs 0.56 against 0.55 for the others. All four attributes at 16
                // give 40 + 35.36 = 75.36, plus 2 for the step at 15. Further steps at 17 and 18
                // add 2 each.
                defence = 40d + player.Marking * 0.55 + player.Tackling * 0.55 + player.Anticipation * 0.55 + player.Positioning * 0.56;
                if (subAverage >= 15d)
                    defence += 2d;
                if (subAverage >= 17d)
                    defence += 2d;
                if (subAverage >= 18d)
                    defence += 2d;
                if (overall >= 14d)
                    defence += 2d;
                bodyBalance = 57d + player.Balance * 0.775 + player.Strength * 0.675 + player.Determination * 0.1;
                subAverage = (player.Balance + player.Strength) / 2d;
                if (subAverage >= 15d)
                    bodyBalance += 2d;
                if (subAverage >= 17d)
                    bodyBalance += 2d;
                if (subAverage >= 19d)
                    bodyBalance += 2d;
                if (overall >= 14d)
                    defence += 2d;
                stamina = 58d + player.Stamina * 0.8 + player.NaturalFitness * 0.65 + player.Composure * 0.2;
                subAverage = (player.Stamina + player.NaturalFitness) / 2d;
                if (subAverage >= 16d)
                    stamina += 2d;
                if (overall >= 14d)
                    stamina += 2d;
                topSpeed = 62d + player.Pace * 1d;
                if (player.Pace >= 15d)
                    topSpeed += 2d;
                if (player.Pace >= 17d)
                    topSpeed += 2d;
                if (player.Pace >= 19d)
                    topSpeed += 2d;
                if (overall >= 14d)
                    topSpeed += 2d;
                acceleration = 54d + player.Acceleration * 1.5;
                if (player.Acceleration >= 15d)
                    acceleration += 2d;
                if (player.Acceleration >= 19d)
                    acceleration += 2d;
                if (overall >= 14d)
                    acceleration += 2d;
                responsiveness = 50d + player.Anticipation * 0.85 + player.Decisions * 0.85 + player.Concentration * 0.05;
                subAverage = (player.Anticipation + player.Decisions) / 2d;
                if (subAverage >= 15d)
                    responsiveness += 2d;
                if (subAverage >= 17d)
                    responsiveness += 2d;
                if (subAverage >= 19d)
                    responsiveness += 2d;
                if (overall >= 14d)
                    responsiveness += 2d;
                // Agility steps at 14, 15, 16 and 17 add 2 each, for up to 8 plus the overall
                // bonus at 14.
                explosivePower = 53d + player.Agility * 1.1 + player.Technique * 0.2 + player.Pace * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                if (player.Agility >= 14d)
                    explosivePower += 2d;
                if (player.Agility >= 15d)
                    explosivePower += 2d;
                if (player.Agility >= 16d)
                    explosivePower += 2d;
                if (player.Agility >= 17d)
                    explosivePower += 2d;
                if (overall >= 14d)
                    explosivePower += 2d;
                dribbleAccuracy = 51d + player.Dribbling * 1.8 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.1;
                if (player.Dribbling >= 12d)
                    dribbleAccuracy += 2d;
                if (overall >= 14d)
                    dribbleAccuracy += 2d;
                dribbleSpeed = 52d + player.Dribbling * 0.65 + player.Pace * 0.2 + player.Acceleration * 0.5 + player.Technique * 0.2 + player.Flair * 0.1;
                subAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3d;
                if (subAverage > 13d)
                    dribbleSpeed += 2d;
                if (overall >= 14d)
                    dribbleSpeed += 2d;
                shortPassAccuracy = 45d + player.Passing * 1.75 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                if (player.Passing >= 15d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 17d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 19d)
                    shortPassAccuracy += 2d;
                if (overall >= 14d)
                    shortPassAccuracy += 2d;
                shortPassSpeed = 52d + player.Passing * 0.89 + player.Technique * 0.85 + player.Teamwork * 0.2 + player.Acceleration * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 15d)
                    shortPassSpeed += 2d;
                if (subAverage >= 17d)
                    shortPassSpeed += 2d;
                if (subAverage >= 18d)
                    shortPassSpeed += 1d;
                if (subAverage >= 19d)
                    shortPassSpeed += 1d;
                if (overall >= 13d)
                    shortPassSpeed += 1.7;
                if (overall >= 14d)
                    shortPassSpeed += 1d;
                if (overall >= 15d)
                    shortPassSpeed += 1d;
                longPassAccuracy = 48d + player.Crossing * 1.05 + player.Passing * 0.95 + player.Technique * 0.15;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 14d)
                    longPassAccuracy += 2d;
                if (subAverage >= 17d)
                    longPassAccuracy += 2d;
                if (overall >= 14d)
                    longPassAccuracy += 2d;
                longPassSpeed = 54d + player.Crossing * 0.9 + player.Passing * 0.85 + player.Technique * 0.1;
                subAverage = (player.Crossing + player.Passing) / 2d;
                if (subAverage >= 16d)
                    longPassSpeed += 2d;
                if (subAverage >= 18d)
                    longPassSpeed += 2d;
                if (overall >= 13d)
                    longPassSpeed += 2d;
                shotAccuracy = 45d + player.Finishing * 1.75 + player.Creativity * 0.15 + player.LongShots * 0.15 + player.Technique * 0.15;
                if (player.Finishing >= 11d)
                    shotAccuracy += 2d;
                if (player.Finishing >= 14d)
                    shotAccuracy += 2d;
                if (overall >= 14d)
                    shotAccuracy += 2d;
                kickingPower = 55d + player.LongShots * 0.9 + player.Technique * 0.7 + player.Strength * 0.2;
                subAverage = (player.LongShots + player.Technique) / 2d;
                if (subAverage >= 14d)
                    kickingPower += 2d;
                if (subAverage >= 15d)
                    kickingPower += 2d;
                if (subAverage >= 17d)
                    kickingPower += 2d;
                if (overall >= 14d)
                    kickingPower += 2d;
                shotTechnique = 38d + player.Finishing * 0.725 + player.LongShots * 0.725 + player.Technique * 0.775 + player.Creativity * 0.2;
                subAverage = (player.Finishing + player.LongShots + player.Technique) / 3d;
                if (subAverage >= 13d)
                    shotTechnique += 2d;
                if (overall >= 13d)
                    shotTechnique += 2d;
                placeKicking = 38d + player.FreeKickTaking * 2.55 + player.Creativity * 0.1 + player.Workrate * 0.05;
                if (player.FreeKickTaking >= 14d)
                    placeKicking += 2d;
                if (overall >= 14d)
                    placeKicking += 2d;
                swerve = 40d + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKickTaking * 2d + player.Technique * 0.2;
                subAverage = (player.Crossing + player.Corners + player.FreeKickTaking) / 3d;
                if (subAverage >= 14d)
                    swerve += 2d;
                if (overall >= 14d)
                    swerve += 2d;
                headerAccuracy = 49d + player.Heading * 1.6 + player.Finishing * 0.15 + player.Technique * 0.15;
                if (player.Heading >= 13d)
                    headerAccuracy += 2d;
                if (player.Heading >= 17d)
                    headerAccuracy += 2d;
                if (overall >= 14d)
                    headerAccuracy += 2d;
                // Jumping steps at 14, 17 and 19, plus the overall bonus at 14.
                jump = 57d + player.Jumping * 1.3 + player.Balance * 0.1 + player.Determination * 0.1;
                if (player.Jumping >= 14d)
                    jump += 2d;
                if (player.Jumping >= 17d)
                    jump += 2d;
                if (player.Jumping >= 19d)
                    jump += 2d;
                if (overall >= 14d)
                    jump += 2d;
                ballControl = 48d + player.Technique * 1.8 + player.FirstTouch * 0.05 + player.Flair * 0.15;
                if (player.Technique >= 15d)
                    ballControl += 2d;
                if (player.Technique >= 16d)
                    ballControl += 2d;
                if (player.Technique >= 17d)
                    ballControl += 2d;
                if (player.Technique >= 18d)
                    ballControl += 2d;
                if (overall >= 14d)
                    ballControl += 2d;
                aggression = 36d + player.Aggression * 0.7 + player.Composure * 0.6 + player.Determination * 0.6 + player.OffTheBall * 0.2;
                subAverage = (player.Aggression + player.Composure + player.Determination) / 3d;
                if (subAverage >= 16d)
                    aggression += 2d;
                if (subAverage >= 17d)
                    aggression += 2d;
                if (subAverage >= 18d)
                    aggression += 2d;
                if (overall >= 14d)
                    aggression += 2d;
                tenacity = 39d + player.Determination * 0.675 + player.Workrate * 0.65 + player.Concentration * 0.65 + player.Teamwork * 0.45;
                subAverage = (player.Determination + player.Workrate + player.Concentration) / 3d;
                if (subAverage >= 14d)
                    tenacity += 2d;
                if (subAverage >= 17d)
                    tenacity += 2d;
                if (subAverage >= 18d)
                    tenacity += 2d;
                if (overall >= 14d)
                    tenacity += 2d;
                goalkeeping = 50d;
                teamwork = 37d + player.Teamwork * 2.1 + player.Decisions * 0.35;
                if (player.Teamwork >= 16d)
                    teamwork += 2d;
                if (player.Teamwork >= 17d)
                    teamwork += 2d;
                if (player.Teamwork >= 18d)
                    teamwork += 2d;
                if (player.Teamwork >= 19d)
                    teamwork += 2d;
                if (overall >= 14d)
                    teamwork += 2d;
            }
            // Central midfield base values. As in the defensive midfield block, most general
            // bonuses need overall of 14.
            if (RegisteredPosition == "CMF") {
                subAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3d;
                // Attack steps at means of 13, 15 and 17. All three attributes at 15 give 56 +
                // 16.875 = 72.875, plus 4 for two steps.
                attack = 56d + player.FirstTouch * 0.375 + player.Finishing * 0.375 + player.OffTheBall * 0.375;
                if (subAverage >= 13d)
                    attack += 2d;
                if (subAverage >= 15d)
                    attack += 2d;
                if (subAverage >= 17d)
                    attack += 2d;
                if (overall >= 14d)
                    attack += 2d;
                subAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4d;
                // Defence steps at means of 14, 16 and 18. All four attributes at 16 give 38 +
                // 35.2 = 73.2, plus 4 for two steps.
                defence = 38d + player.Marking * 0.55 + player.Tackling * 0.55 + player.Anticipation * 0.55 + player.Positioning * 0.55;
                if (subAverage >= 14d)
                    defence += 2d;
                if (subAverage >= 16d)
                    defence += 2d;
                if (subAverage >= 18d)
                    defence += 2d;
                if (overall >= 14d)
                    defence += 2d;
                bodyBalance = 57d + player.Balance * 0.7 + player.Strength * 0.6 + player.Determination * 0.1;
                subAverage = (player.Balance + player.Strength) / 2d;
                if (subAverage >= 14d)
                    bodyBalance += 2d;
                if (subAverage >= 16d)
                    bodyBalance += 2d;
                if (subAverage >= 18d)
                    bodyBalance += 2d;
                if (overall >= 14d)
                    defence += 2d;
                stamina = 54d + player.Stamina * 0.95 + player.NaturalFitness * 0.85 + player.Composure * 0.2;
                subAverage = (player.Stamina + player.NaturalFitness) / 2d;
                if (subAverage >= 15d)
                    stamina += 2d;
                if (overall >= 14d)
                    stamina += 2d;
                topSpeed = 62d + player.Pace * 1.1;
                if (player.Pace >= 14d)
                    topSpeed += 2d;
                if (player.Pace >= 17d)
                    topSpeed += 2d;
                if (overall >= 14d)
                    topSpeed += 2d;
                acceleration = 55d + player.Acceleration * 1.5;
                if (player.Acceleration >= 14d)
                    acceleration += 2d;
                if (player.Acceleration >= 17d)
                    acceleration += 2d;
                if (overall >= 14d)
                    acceleration += 2d;
                responsiveness = 52d + player.Anticipation * 0.8 + player.Decisions * 0.8 + player.Concentration * 0.05;
                subAverage = (player.Anticipation + player.Decisions) / 2d;
                if (subAverage >= 14d)
                    responsiveness += 2d;
                if (subAverage >= 16d)
                    responsiveness += 2d;
                if (overall >= 14d)
                    responsiveness += 2d;
                // Agility steps at 14, 16 and 18 add 2 each.
                explosivePower = 51d + player.Agility * 1.1 + player.Technique * 0.3 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.1;
                if (player.Agility >= 14d)
                    explosivePower += 2d;
                if (player.Agility >= 16d)
                    explosivePower += 2d;
                if (player.Agility >= 18d)
                    explosivePower += 2d;
                if (overall >= 14d)
                    explosivePower += 2d;
                dribbleAccuracy = 55d + player.Dribbling * 1.65 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.125;
                if (player.Dribbling >= 15d)
                    dribbleAccuracy += 2d;
                if (overall >= 13d)
                    dribbleAccuracy += 2d;
                dribbleSpeed = 53d + player.Dribbling * 0.6 + player.Pace * 0.2 + player.Acceleration * 0.5 + player.Technique * 0.2 + player.Flair * 0.1;
                subAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3d;
                if (subAverage > 15d)
                    dribbleSpeed += 2d;
                if (overall >= 14d)
                    dribbleSpeed += 2d;
                shortPassAccuracy = 52d + player.Passing * 1.25 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                if (player.Passing >= 16d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 17d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 18d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 19d)
                    shortPassAccuracy += 2d;
                if (overall >= 14d)
                    shortPassAccuracy += 2d;
                shortPassSpeed = 52d + player.Passing * 0.89 + player.Technique * 0.85 + player.Teamwork * 0.2 + player.Acceleration * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 15d)
                    shortPassSpeed += 2d;
                if (subAverage >= 17d)
                    shortPassSpeed += 2d;
                if (subAverage >= 18d)
                    shortPassSpeed += 1d;
                if (subAverage >= 19d)
                    shortPassSpeed += 1d;
                if (overall >= 13d)
                    shortPassSpeed += 1.7;
                if (overall >= 14d)
                    shortPassSpeed += 1d;
                if (overall >= 15d)
                    shortPassSpeed += 1d;
                longPassAccuracy = 49d + player.Crossing * 1d + player.Passing * 0.9 + player.Technique * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 15d)
                    longPassAccuracy += 2d;
                if (subAverage >= 17d)
                    longPassAccuracy += 2d;
                if (subAverage >= 19d)
                    longPassAccuracy += 2d;
                if (overall >= 14d)
                    longPassAccuracy += 2d;
                longPassSpeed = 54d + player.Crossing * 0.9 + player.Passing * 0.85 + player.Technique * 0.1;
                subAverage = (player.Crossing + player.Passing) / 2d;
                if (subAverage >= 16d)
                    longPassSpeed += 2d;
                if (subAverage >= 18d)
                    longPassSpeed += 2d;
                if (overall >= 13d)
                    longPassSpeed += 2d;
                shotAccuracy = 49d + player.Finishing * 1.4 + player.Creativity * 0.15 + player.LongShots * 0.15 + player.Technique * 0.15;
                if (player.Finishing >= 12d)
                    shotAccuracy += 2d;
                if (overall >= 14d)
                    shotAccuracy += 2d;
                kickingPower = 59d + player.LongShots * 0.85 + player.Technique * 0.6 + player.Strength * 0.1;
                subAverage = (player.LongShots + player.Technique) / 2d;
                if (subAverage >= 14d)
                    kickingPower += 2d;
                if (subAverage >= 16d)
                    kickingPower += 2d;
                if (subAverage >= 18d)
                    kickingPower += 2d;
                if (overall >= 14d)
                    kickingPower += 2d;
                shotTechnique = 49d + player.Finishing * 0.5 + player.LongShots * 0.5 + player.Technique * 0.55 + player.Creativity * 0.1;
                subAverage = (player.Finishing + player.LongShots + player.Technique) / 3d;
                if (subAverage >= 13d)
                    shotTechnique += 2d;
                if (subAverage >= 15d)
                    shotTechnique += 2d;
                if (subAverage >= 17d)
                    shotTechnique += 2d;
                if (subAverage >= 19d)
                    shotTechnique += 2d;
                if (overall >= 13d)
                    shotTechnique += 2d;
                placeKicking = 40d + player.FreeKickTaking * 2.4 + player.Creativity * 0.1 + player.Workrate * 0.05;
                if (player.FreeKickTaking >= 13d)
                    placeKicking += 2d;
                if (overall >= 14d)
                    placeKicking += 2d;
                swerve = 42d + player.Crossing * 0.1 + player.Corners * 0.1 + player.FreeKickTaking * 2d + player.Technique * 0.1;
                subAverage = (player.Crossing + player.Corners + player.FreeKickTaking) / 3d;
                if (subAverage >= 13d)
                    swerve += 2d;
                if (subAverage >= 17d)
                    swerve += 2d;
                if (overall >= 14d)
                    swerve += 2d;
                headerAccuracy = 49d + player.Heading * 1.7 + player.Finishing * 0.15 + player.Technique * 0.15;
                if (player.Heading >= 13d)
                    headerAccuracy += 2d;
                if (player.Heading >= 15d)
                    headerAccuracy += 2d;
                if (overall >= 14d)
                    headerAccuracy += 2d;
                // Jumping steps at 13 and 15 add 2 each, plus the overall bonus at 14.
                jump = 55d + player.Jumping * 1.6 + player.Balance * 0.1 + player.Determination * 0.1;
                if (player.Jumping >= 13d)
                    jump += 2d;
                if (player.Jumping >= 15d)
                    jump += 2d;
                if (overall >= 14d)
                    jump += 2d;
                ballControl = 51d + player.Technique * 1.725 + player.FirstTouch * 0.05 + player.Flair * 0.15;
                if (player.Technique >= 14d)
                    ballControl += 2d;
                if (player.Technique >= 16d)
                    ballControl += 2d;
                if (player.Technique >= 18d)
                    ballControl += 2d;
                if (overall >= 14d)
                    ballControl += 2d;
                aggression = 40d + player.Aggression * 0.7 + player.Composure * 0.6 + player.Determination * 0.6 + player.OffTheBall * 0.2;
                subAverage = (player.Aggression + player.Composure + player.Determination) / 3d;
                if (subAverage >= 15d)
                    aggression += 2d;
                if (subAverage >= 16d)
                    aggression += 2d;
                if (subAverage >= 17d)
                    aggression += 2d;
                if (subAverage >= 18d)
                    aggression += 2d;
                if (subAverage >= 19d)
                    aggression += 2d;
                if (overall >= 14d)
                    aggression += 2d;
                tenacity = 43d + player.Determination * 0.6 + player.Workrate * 0.55 + player.Concentration * 0.55 + player.Teamwork * 0.35;
                subAverage = (player.Determination + player.Workrate + player.Concentration) / 3d;
                if (subAverage >= 14d)
                    tenacity += 2d;
                if (subAverage >= 16d)
                    tenacity += 2d;
                if (subAverage >= 17d)
                    tenacity += 2d;
                if (subAverage >= 18d)
                    tenacity += 2d;
                if (overall >= 14d)
                    tenacity += 2d;
                goalkeeping = 50d;
                teamwork = 34d + player.Teamwork * 2.4 + player.Decisions * 0.2;
                if (player.Teamwork >= 16d)
                    teamwork += 2d;
                if (player.Teamwork >= 17d)
                    teamwork += 2d;
                if (player.Teamwork >= 18d)
                    teamwork += 2d;
                if (player.Teamwork >= 19d)
                    teamwork += 2d;
                if (overall >= 14d)
                    teamwork += 2d;
            }
            // Base values for the four wide positions. LMF and RMF later take the wide midfield
            // modifier, and LWF and RWF take the forward modifiers.
            if (RegisteredPosition == "LMF" || RegisteredPosition == "LWF" || RegisteredPosition == "RMF" || RegisteredPosition == "RWF") {
                subAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3d;
                // Finishing weighs 0.55 against 0.5 for the others. All three attributes at 10
                // give 55 + 5 + 5.5 + 5 = 70.5.
                attack = 55d + player.FirstTouch * 0.5 + player.Finishing * 0.55 + player.OffTheBall * 0.5;
                if (subAverage >= 13d)
                    attack += 2d;
                if (overall >= 13d)
                    attack += 2d;
                subAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4d;
                // Defence steps at means of 13, 15 and 17. All four attributes at 14 give 36 +
                // 25.2 = 61.2, plus 2. Wide midfielders keep this value, while wide forwards later
                // scale it by 0.95.
                defence = 36d + player.Marking * 0.45 + player.Tackling * 0.45 + player.Anticipation * 0.45 + player.Positioning * 0.45;
                if (subAverage >= 13d)
                    defence += 2d;
                if (subAverage >= 15d)
                    defence += 2d;
                if (subAverage >= 17d)
                    defence += 2d;
                if (overall >= 13d)
                    defence += 2d;
                bodyBalance = 51d + player.Balance * 0.9 + player.Strength * 0.8 + player.Determination * 0.1;
                subAverage = (player.Balance + player.Strength) / 2d;
                if (subAverage >= 14d)
                    bodyBalance += 2d;
                if (overall >= 13d)
                    defence += 2d;
                stamina = 60d + player.Stamina * 0.7 + player.NaturalFitness * 0.6 + player.Composure * 0.2;
                subAverage = (player.Stamina + player.NaturalFitness) / 2d;
                if (subAverage >= 15d)
                    stamina += 2d;
                if (overall >= 13d)
                    stamina += 2d;
                topSpeed = 61d + player.Pace * 1.325;
                if (player.Pace >= 15d)
                    topSpeed += 2d;
                if (player.Pace >= 17d)
                    topSpeed += 2d;
                if (player.Pace >= 19d)
                    topSpeed += 2d;
                if (overall >= 13d)
                    topSpeed += 2d;
                acceleration = 54d + player.Acceleration * 1.725;
                if (player.Acceleration >= 15d)
                    acceleration += 2d;
                if (player.Acceleration >= 17d)
                    acceleration += 2d;
                if (overall >= 13d)
                    acceleration += 2d;
                responsiveness = 50d + player.Anticipation * 0.85 + player.Decisions * 0.85 + player.Concentration * 0.05;
                subAverage = (player.Anticipation + player.Decisions) / 2d;
                if (subAverage >= 14d)
                    responsiveness += 2d;
                if (subAverage >= 16d)
                    responsiveness += 2d;
                if (overall >= 13d)
                    responsiveness += 2d;
                // Agility steps at 15 and 17 add 2 each.
                explosivePower = 57d + player.Agility * 0.9 + player.Technique * 0.35 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.1;
                if (player.Agility >= 15d)
                    explosivePower += 2d;
                if (player.Agility >= 17d)
                    explosivePower += 2d;
                if (overall >= 13d)
                    explosivePower += 2d;
                dribbleAccuracy = 53d + player.Dribbling * 1.45 + player.Technique * 0.15 + player.FirstTouch * 0.15 + player.Flair * 0.15;
                if (player.Dribbling >= 15d)
                    dribbleAccuracy += 2d;
                if (player.Dribbling >= 17d)
                    dribbleAccuracy += 1.5;
                if (player.Dribbling >= 18d)
                    dribbleAccuracy += 1d;
                if (overall >= 13d)
                    dribbleAccuracy += 2d;
                dribbleSpeed = 52d + player.Dribbling * 0.8 + player.Pace * 0.2 + player.Acceleration * 0.8 + player.Technique * 0.2 + player.Flair * 0.1;
                subAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3d;
                if (subAverage > 17d)
                    dribbleSpeed += 2d;
                if (subAverage > 18d)
                    dribbleSpeed += 2d;
                if (overall >= 13d)
                    dribbleSpeed += 2d;
                shortPassAccuracy = 46d + player.Passing * 1.6 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                if (player.Passing >= 15d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 17d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 18d)
                    shortPassAccuracy += 2d;
                if (overall >= 13d)
                    shortPassAccuracy += 2d;
                shortPassSpeed = 44d + player.Passing * 0.85 + player.Technique * 0.85 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 15d)
                    shortPassSpeed += 2d;
                if (subAverage >= 16d)
                    shortPassSpeed += 2d;
                if (subAverage >= 17d)
                    shortPassSpeed += 2d;
                if (subAverage >= 18d)
                    shortPassSpeed += 2d;
                if (overall >= 13d)
                    shortPassSpeed += 2d;
                longPassAccuracy = 50.5 + player.Crossing * 0.95 + player.Passing * 0.85 + player.Technique * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 15d)
                    longPassAccuracy += 2d;
                if (subAverage >= 17d)
                    longPassAccuracy += 2d;
                if (subAverage >= 18d)
                    longPassAccuracy += 2d;
                if (subAverage >= 19d)
                    longPassAccuracy += 2d;
                if (overall >= 13d)
                    longPassAccuracy += 2d;
                longPassSpeed = 51d + player.Crossing * 0.95 + player.Passing * 0.9 + player.Technique * 0.1;
                subAverage = (player.Crossing + player.Passing) / 2d;
                if (subAverage >= 15d)
                    longPassSpeed += 2d;
                if (subAverage >= 17d)
                    longPassSpeed += 2d;
                if (subAverage >= 18d)
                    longPassSpeed += 1d;
                if (subAverage >= 19d)
                    longPassSpeed += 1d;
                if (overall >= 13d)
                    longPassSpeed += 2d;
                shotAccuracy = 49d + player.Finishing * 1.5 + player.Creativity * 0.15 + player.LongShots * 0.15 + player.Technique * 0.15;
                if (player.Finishing >= 12d)
                    shotAccuracy += 2d;
                if (overall >= 13d)
                    shotAccuracy += 2d;
                kickingPower = 59d + player.LongShots * 0.8 + player.Technique * 0.6 + player.Strength * 0.1;
                subAverage = (player.LongShots + player.Technique) / 2d;
                if (subAverage >= 15d)
                    kickingPower += 2d;
                if (subAverage >= 17d)
                    kickingPower += 2d;
                if (subAverage >= 19d)
                    kickingPower += 2d;
                if (overall >= 13d)
                    kickingPower += 2d;
                shotTechnique = 45d + player.Finishing * 0.6 + player.LongShots * 0.6 + player.Technique * 0.65 + player.Creativity * 0.2;
                subAverage = (player.Finishing + player.LongShots + player.Technique) / 3d;
                if (subAverage >= 13d)
                    shotTechnique += 2d;
                if (overall >= 13d)
                    shotTechnique += 2d;
                placeKicking = 41d + player.FreeKickTaking * 2.4 + player.Creativity * 0.1 + player.Workrate * 0.05;
                if (player.FreeKickTaking >= 13d)
                    placeKicking += 2d;
                if (player.FreeKickTaking >= 17d)
                    placeKicking += 2d;
                if (overall >= 13d)
                    placeKicking += 2d;
                swerve = 46d + player.Crossing * 0.1 + player.Corners * 0.1 + player.FreeKickTaking * 2d + player.Technique * 0.1;
                subAverage = (player.Crossing + player.Corners + player.FreeKickTaking) / 3d;
                if (subAverage >= 15d)
                    swerve += 2d;
                if (overall >= 13d)
                    swerve += 2d;
                headerAccuracy = 49d + player.Heading * 1.7 + player.Finishing * 0.15 + player.Technique * 0.15;
                if (player.Heading >= 13d)
                    headerAccuracy += 2d;
                if (overall >= 13d)
                    headerAccuracy += 2d;
                // This block has a single Jumping step, at 13.
                jump = 55d + player.Jumping * 1.5 + player.Balance * 0.1 + player.Determination * 0.1;
                if (player.Jumping >= 13d)
                    jump += 2d;
                if (overall >= 13d)
                    jump += 2d;
                ballControl = 49d + player.Technique * 1.825 + player.FirstTouch * 0.1 + player.Flair * 0.15;
                if (player.Technique >= 15d)
                    ballControl += 2d;
                if (overall >= 13d)
                    ballControl += 2d;
                aggression = 51d + player.Aggression * 0.6 + player.Composure * 0.5 + player.Determination * 0.5 + player.OffTheBall * 0.1;
                subAverage = (player.Aggression + player.Composure + player.Determination) / 3d;
                if (subAverage >= 15d)
                    aggression += 2d;
                if (subAverage >= 16d)
                    aggression += 2d;
                if (subAverage >= 17d)
                    aggression += 2d;
                if (subAverage >= 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                tenacity = 42d + player.Determination * 0.6 + player.Workrate * 0.55 + player.Concentration * 0.55 + player.Teamwork * 0.35;
                subAverage = (player.Determination + player.Workrate + player.Concentration) / 3d;
                if (subAverage >= 13d)
                    tenacity += 2d;
                if (subAverage >= 15d)
                    tenacity += 2d;
                if (subAverage >= 16d)
                    tenacity += 2d;
                if (subAverage >= 17d)
                    tenacity += 2d;
                if (subAverage >= 18d)
                    tenacity += 2d;
                if (overall >= 13d)
                    tenacity += 2d;
                goalkeeping = 50d;
                teamwork = 38d + player.Teamwork * 2.2 + player.Decisions * 0.2;
                if (player.Teamwork >= 14d)
                    teamwork += 2d;
                if (player.Teamwork >= 16d)
                    teamwork += 2d;
                if (player.Teamwork >= 17d)
                    teamwork += 2d;
                if (player.Teamwork >= 18d)
                    teamwork += 2d;
                if (overall >= 13d)
                    teamwork += 2d;
            }
            // Attacking midfield base values. The general bonus keys on overall reaching 13.
            if (RegisteredPosition == "AMF") {
                subAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3d;
                // Finishing weighs slightly more than FirstTouch and OffTheBall. All three at 15
                // give 53 + 9.15 + 9.45 + 9.15 = 80.75, plus 2 for the step at 15. A second step
                // at 18 adds 2 more.
                attack = 53d + player.FirstTouch * 0.61 + player.Finishing * 0.63 + player.OffTheBall * 0.61;
                if (subAverage >= 15d)
                    attack += 2d;
                if (subAverage >= 18d)
                    attack += 2d;
                if (overall >= 13d)
                    attack += 2d;
                subAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4d;
                // Low base of 33 with one step at 13. The AMF step does not change defence
                // afterwards.
                defence = 33d + player.Marking * 0.55 + player.Tackling * 0.55 + player.Anticipation * 0.55 + player.Positioning * 0.55;
                if (subAverage >= 13d)
                    defence += 2d;
                if (overall >= 13d)
                    defence += 2d;
                bodyBalance = 53d + player.Balance * 0.85 + player.Strength * 0.75 + player.Determination * 0.1;
                subAverage = (player.Balance + player.Strength) / 2d;
                if (subAverage >= 13d)
                    bodyBalance += 2d;
                if (subAverage >= 15d)
                    bodyBalance += 2d;
                if (subAverage >= 17d)
                    bodyBalance += 2d;
                if (subAverage >= 18d)
                    bodyBalance += 2d;
                if (overall >= 13d)
                    defence += 2d;
                stamina = 61d + player.Stamina * 0.7 + player.NaturalFitness * 0.6 + player.Composure * 0.2;
                subAverage = (player.Stamina + player.NaturalFitness) / 2d;
                if (subAverage >= 14d)
                    stamina += 2d;
                if (subAverage >= 18d)
                    stamina += 2d;
                if (overall >= 13d)
                    stamina += 2d;
                topSpeed = 57d + player.Pace * 1.525;
                if (player.Pace >= 15d)
                    topSpeed += 2d;
                if (player.Pace >= 16d)
                    topSpeed += 2d;
                if (player.Pace >= 17d)
                    topSpeed += 2d;
                if (player.Pace >= 18d)
                    topSpeed += 2d;
                if (overall >= 13d)
                    topSpeed += 2d;
                acceleration = 51d + player.Acceleration * 1.925;
                if (player.Acceleration >= 15d)
                    acceleration += 2d;
                if (player.Acceleration >= 17d)
                    acceleration += 2d;
                if (player.Acceleration >= 18d)
                    acceleration += 2d;
                if (overall >= 13d)
                    acceleration += 2d;
                responsiveness = 52d + player.Anticipation * 0.85 + player.Decisions * 0.85 + player.Concentration * 0.05;
                subAverage = (player.Anticipation + player.Decisions) / 2d;
                if (subAverage >= 14d)
                    responsiveness += 2d;
                if (subAverage >= 16d)
                    responsiveness += 2d;
                if (subAverage >= 18d)
                    responsiveness += 2d;
                if (subAverage >= 19d)
                    responsiveness += 2d;
                if (overall >= 13d)
                    responsiveness += 2d;
                // Agility carries 1.35 here, with steps at 15, 17 and 18.
                explosivePower = 50d + player.Agility * 1.35 + player.Technique * 0.35 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.1;
                if (player.Agility >= 15d)
                    explosivePower += 2d;
                if (player.Agility >= 17d)
                    explosivePower += 2d;
                if (player.Agility >= 18d)
                    explosivePower += 2d;
                if (overall >= 13d)
                    explosivePower += 2d;
                dribbleAccuracy = 55d + player.Dribbling * 1.65 + player.Technique * 0.1 + player.FirstTouch * 0.1 + player.Flair * 0.125;
                if (player.Dribbling >= 15d)
                    dribbleAccuracy += 2d;
                if (overall >= 13d)
                    dribbleAccuracy += 2d;
                dribbleSpeed = 49d + player.Dribbling * 0.85 + player.Pace * 0.25 + player.Acceleration * 0.6 + player.Technique * 0.4 + player.Flair * 0.1;
                subAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3d;
                if (subAverage > 15d)
                    dribbleSpeed += 2d;
                if (subAverage > 17d)
                    dribbleSpeed += 2d;
                if (subAverage > 19d)
                    dribbleSpeed += 2d;
                if (overall >= 13d)
                    dribbleSpeed += 2d;
                shortPassAccuracy = 52d + player.Passing * 1.65 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                if (player.Passing >= 15d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 19d)
                    shortPassAccuracy += 2d;
                if (overall >= 13d)
                    shortPassAccuracy += 2d;
                shortPassSpeed = 47d + player.Passing * 0.9 + player.Technique * 0.9 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 15d)
                    shortPassSpeed += 2d;
                if (subAverage >= 17d)
                    shortPassSpeed += 2d;
                if (subAverage >= 18d)
                    shortPassSpeed += 2d;
                if (subAverage >= 19d)
                    shortPassSpeed += 2d;
                if (overall >= 13d)
                    shortPassSpeed += 2d;
                longPassAccuracy = 52d + player.Crossing * 1d + player.Passing * 0.9 + player.Technique * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 15d)
                    longPassAccuracy += 2d;
                if (subAverage >= 18d)
                    longPassAccuracy += 2d;
                if (overall >= 13d)
                    longPassAccuracy += 2d;
                longPassSpeed = 53d + player.Crossing * 0.9 + player.Passing * 0.85 + player.Technique * 0.1;
                subAverage = (player.Crossing + player.Passing) / 2d;
                if (subAverage >= 16d)
                    longPassSpeed += 2d;
                if (subAverage >= 18d)
                    longPassSpeed += 2d;
                if (overall >= 13d)
                    longPassSpeed += 2d;
                shotAccuracy = 50d + player.Finishing * 1.7 + player.Creativity * 0.1 + player.LongShots * 0.1 + player.Technique * 0.1;
                if (player.Finishing >= 13d)
                    shotAccuracy += 2d;
                if (player.Finishing >= 18d)
                    shotAccuracy += 2d;
                if (overall >= 13d)
                    shotAccuracy += 2d;
                kickingPower = 59d + player.LongShots * 0.8 + player.Technique * 0.6 + player.Strength * 0.1;
                subAverage = (player.LongShots + player.Technique) / 2d;
                if (subAverage >= 15d)
                    kickingPower += 2d;
                if (subAverage >= 17d)
                    kickingPower += 2d;
                if (subAverage >= 18d)
                    kickingPower += 2d;
                if (overall >= 13d)
                    kickingPower += 2d;
                shotTechnique = 47d + player.Finishing * 0.6 + player.LongShots * 0.6 + player.Technique * 0.65 + player.Creativity * 0.25;
                subAverage = (player.Finishing + player.LongShots + player.Technique) / 3d;
                if (subAverage >= 13d)
                    shotTechnique += 2d;
                if (subAverage >= 17d)
                    shotTechnique += 2d;
                if (subAverage >= 18d)
                    shotTechnique += 2d;
                if (overall >= 13d)
                    shotTechnique += 2d;
                placeKicking = 46d + player.FreeKickTaking * 2.275 + player.Creativity * 0.1 + player.Workrate * 0.05;
                if (player.FreeKickTaking >= 13d)
                    placeKicking += 2d;
                if (overall >= 13d)
                    placeKicking += 2d;
                swerve = 44d + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKickTaking * 1.9 + player.Technique * 0.2;
                subAverage = (player.Crossing + player.Corners + player.FreeKickTaking) / 3d;
                if (subAverage >= 14d)
                    swerve += 2d;
                if (overall >= 13d)
                    swerve += 2d;
                headerAccuracy = 52d + player.Heading * 1.6 + player.Finishing * 0.1 + player.Technique * 0.1;
                if (player.Heading >= 13d)
                    headerAccuracy += 2d;
                if (player.Heading >= 18d)
                    headerAccuracy += 2d;
                if (player.Heading >= 19d)
                    headerAccuracy += 2d;
                if (overall >= 13d)
                    headerAccuracy += 2d;
                // Jumping steps at 13, 18 and 19.
                jump = 54d + player.Jumping * 1.6 + player.Balance * 0.1 + player.Determination * 0.1;
                if (player.Jumping >= 13d)
                    jump += 2d;
                if (player.Jumping >= 18d)
                    jump += 2d;
                if (player.Jumping >= 19d)
                    jump += 2d;
                if (overall >= 13d)
                    jump += 2d;
                ballControl = 56d + player.Technique * 1.5 + player.FirstTouch * 0.1 + player.Flair * 0.2;
                if (player.Technique >= 15d)
                    ballControl += 2d;
                if (player.Technique >= 18d)
                    ballControl += 2d;
                if (player.Technique >= 19d)
                    ballControl += 2d;
                if (overall >= 13d)
                    ballControl += 2d;
                aggression = 53d + player.Aggression * 0.625 + player.Composure * 0.525 + player.Determination * 0.525 + player.OffTheBall * 0.125;
                subAverage = (player.Aggression + player.Composure + player.Determination) / 3d;
                if (subAverage >= 14d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                tenacity = 48d + player.Determination * 0.5 + player.Workrate * 0.45 + player.Concentration * 0.45 + player.Teamwork * 0.3;
                subAverage = (player.Determination + player.Workrate + player.Concentration) / 3d;
                if (subAverage >= 14d)
                    tenacity += 2d;
                if (subAverage >= 15d)
                    tenacity += 2d;
                if (subAverage >= 16d)
                    tenacity += 2d;
                if (subAverage >= 17d)
                    tenacity += 2d;
                if (subAverage >= 18d)
                    tenacity += 2d;
                if (subAverage >= 19d)
                    tenacity += 2d;
                if (overall >= 13d)
                    tenacity += 2d;
                goalkeeping = 50d;
                teamwork = 48d + player.Teamwork * 1.6 + player.Decisions * 0.2;
                if (player.Teamwork >= 14d)
                    teamwork += 2d;
                if (player.Teamwork >= 16d)
                    teamwork += 2d;
                if (player.Teamwork >= 18d)
                    teamwork += 2d;
                if (player.Teamwork >= 19d)
                    teamwork += 2d;
                if (overall >= 13d)
                    teamwork += 2d;
            }
            // Second striker and centre forward base values. This block also caps several skills
            // at 98 or 99 partway through, ahead of the final 99 clamp.
            if (RegisteredPosition == "SS" || RegisteredPosition == "CF") {
                subAverage = (player.FirstTouch + player.Finishing + player.OffTheBall) / 3d;
                // Attack steps at means of 15, 17 and 18. All three attributes at 15 give 52 +
                // 29.25 = 81.25, plus 2.
                attack = 52d + player.FirstTouch * 0.65 + player.Finishing * 0.65 + player.OffTheBall * 0.65;
                if (subAverage >= 15d)
                    attack += 2d;
                if (subAverage >= 17d)
                    attack += 2d;
                if (subAverage >= 18d)
                    attack += 2d;
                if (overall >= 13d)
                    attack += 2d;
                subAverage = (player.Marking + player.Tackling + player.Anticipation + player.Positioning) / 4d;
                // Base of 17 with five steps, at means of 11 through 15, of 2 each. All four
                // attributes at 12 give 17 + 26.4 = 43.4, plus 4. The SS and CF steps later
                // replace defence outright with their own formulas.
                defence = 17d + player.Marking * 0.55 + player.Tackling * 0.55 + player.Anticipation * 0.55 + player.Positioning * 0.55;
                if (subAverage >= 11d)
                    defence += 2d;
                if (subAverage >= 12d)
                    defence += 2d;
                if (subAverage >= 13d)
                    defence += 2d;
                if (subAverage >= 14d)
                    defence += 2d;
                if (subAverage >= 15d)
                    defence += 2d;
                if (overall >= 13d)
                    defence += 2d;
                bodyBalance = 52d + player.Balance * 0.95 + player.Strength * 0.85 + player.Determination * 0.2;
                subAverage = (player.Balance + player.Strength) / 2d;
                if (subAverage >= 15d)
                    bodyBalance += 2d;
                if (subAverage >= 17d)
                    bodyBalance += 2d;
                if (overall >= 13d)
                    defence += 2d;
                stamina = 57d + player.Stamina * 0.8 + player.NaturalFitness * 0.7 + player.Composure * 0.15;
                subAverage = (player.Stamina + player.NaturalFitness) / 2d;
                if (subAverage >= 15d)
                    stamina += 2d;
                if (subAverage >= 17d)
                    stamina += 2d;
                if (subAverage >= 18d)
                    stamina += 2d;
                if (overall >= 13d)
                    stamina += 2d;
                topSpeed = 54d + player.Pace * 1.875;
                if (player.Pace >= 16d)
                    topSpeed += 2d;
                if (player.Pace >= 19d)
                    topSpeed += 2d;
                if (player.Pace >= 20d)
                    topSpeed += 2d;
                if (overall >= 13d)
                    topSpeed += 2d;
                acceleration = 51d + player.Acceleration * 2.075;
                if (player.Acceleration >= 16d)
                    acceleration += 2d;
                if (player.Acceleration >= 18d)
                    acceleration += 2d;
                if (overall >= 13d)
                    acceleration += 2d;
                if (acceleration > 99d)
                    acceleration = 99d;
                responsiveness = 56d + player.Anticipation * 0.85 + player.Decisions * 0.9 + player.Concentration * 0.1;
                subAverage = (player.Anticipation + player.Decisions) / 2d;
                if (subAverage >= 14d)
                    responsiveness += 2d;
                if (subAverage >= 18d)
                    responsiveness += 2d;
                if (overall >= 13d)
                    responsiveness += 2d;
                // Agility steps at 15 and 18. The cap of 98 that follows is applied after the
                // bonuses.
                explosivePower = 50d + player.Agility * 1.4 + player.Technique * 0.4 + player.Pace * 0.1 + player.FirstTouch * 0.15 + player.Flair * 0.2;
                if (player.Agility >= 15d)
                    explosivePower += 2d;
                if (player.Agility >= 18d)
                    explosivePower += 2d;
                if (overall >= 13d)
                    explosivePower += 2d;
                // A cap applied here can still be exceeded later: the second striker's 1.02
                // scaling lifts 98 to 99.96 before the final clamp brings it to 99.
                if (explosivePower > 98d)
                    explosivePower = 98d;
                dribbleAccuracy = 51d + player.Dribbling * 1.8 + player.Technique * 0.125 + player.FirstTouch * 0.125 + player.Flair * 0.125;
                if (player.Dribbling >= 15d)
                    dribbleAccuracy += 2d;
                if (overall >= 13d)
                    dribbleAccuracy += 2d;
                if (dribbleAccuracy > 98d)
                    dribbleAccuracy = 98d;
                dribbleSpeed = 49d + player.Dribbling * 0.775 + player.Pace * 0.25 + player.Acceleration * 0.65 + player.Technique * 0.275 + player.Flair * 0.1;
                subAverage = (player.Dribbling + player.Acceleration + player.Technique) / 3d;
                if (subAverage > 15d)
                    dribbleSpeed += 2d;
                if (subAverage > 17d)
                    dribbleSpeed += 2d;
                if (subAverage > 18d)
                    dribbleSpeed += 2d;
                if (subAverage > 19d)
                    dribbleSpeed += 2d;
                if (overall >= 13d)
                    dribbleSpeed += 2d;
                if (dribbleSpeed > 98d)
                    dribbleSpeed = 98d;
                shortPassAccuracy = 47d + player.Passing * 1.7 + player.Technique * 0.1 + player.Creativity * 0.1 + player.Teamwork * 0.1 + player.Concentration * 0.1;
                if (player.Passing >= 14d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 16d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 17d)
                    shortPassAccuracy += 2d;
                if (player.Passing >= 18d)
                    shortPassAccuracy += 2d;
                if (overall >= 13d)
                    shortPassAccuracy += 2d;
                if (shortPassAccuracy > 98d)
                    shortPassAccuracy = 98d;
                shortPassSpeed = 46d + player.Passing * 0.85 + player.Technique * 0.85 + player.Teamwork * 0.1 + player.Acceleration * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 14d)
                    shortPassSpeed += 2d;
                if (subAverage >= 15d)
                    shortPassSpeed += 2d;
                if (subAverage >= 16d)
                    shortPassSpeed += 2d;
                if (subAverage >= 17d)
                    shortPassSpeed += 2d;
                if (subAverage >= 18d)
                    shortPassSpeed += 2d;
                if (overall >= 13d)
                    shortPassSpeed += 2d;
                if (shortPassSpeed > 98d)
                    shortPassSpeed = 98d;
                longPassAccuracy = 46d + player.Crossing * 1.1 + player.Passing * 0.9 + player.Technique * 0.1;
                subAverage = (player.Passing + player.Technique) / 2d;
                if (subAverage >= 13d)
                    longPassAccuracy += 2d;
                if (subAverage >= 15d)
                    longPassAccuracy += 2d;
                if (subAverage >= 17d)
                    longPassAccuracy += 2d;
                if (subAverage >= 18d)
                    longPassAccuracy += 2d;
                if (overall >= 13d)
                    longPassAccuracy += 2d;
                longPassSpeed = 47d + player.Crossing * 0.95 + player.Passing * 0.9 + player.Technique * 0.1;
                subAverage = (player.Crossing + player.Passing) / 2d;
                if (subAverage >= 13d)
                    longPassSpeed += 2d;
                if (subAverage >= 15d)
                    longPassSpeed += 2d;
                if (subAverage >= 16d)
                    longPassSpeed += 2d;
                if (subAverage >= 17d)
                    longPassSpeed += 2d;
                if (subAverage >= 18d)
                    longPassSpeed += 2d;
                if (overall >= 13d)
                    longPassSpeed += 2d;
                shotAccuracy = 53d + player.Finishing * 1.7 + player.Creativity * 0.05 + player.LongShots * 0.05 + player.Technique * 0.05;
                if (player.Finishing >= 15d)
                    shotAccuracy += 2d;
                if (player.Finishing >= 16d)
                    shotAccuracy += 1d;
                if (player.Finishing >= 17d)
                    shotAccuracy += 1d;
                if (player.Finishing >= 18d)
                    shotAccuracy += 1d;
                if (player.Finishing >= 19d)
                    shotAccuracy += 1d;
                if (overall >= 13d)
                    shotAccuracy += 2d;
                kickingPower = 58d + player.LongShots * 1.45 + player.Strength * 0.35;
                subAverage = (player.LongShots + player.Strength) / 2d;
                if (subAverage >= 16d)
                    kickingPower += 2d;
                if (subAverage >= 19d)
                    kickingPower += 2d;
                if (overall >= 13d)
                    kickingPower += 1d;
                if (overall >= 14d)
                    kickingPower += 1d;
                shotTechnique = 55d + player.Finishing * 0.625 + player.LongShots * 0.5 + player.Technique * 0.65 + player.Creativity * 0.15;
                subAverage = (player.Finishing + player.LongShots + player.Technique) / 3d;
                if (subAverage >= 16d)
                    shotTechnique += 2d;
                if (subAverage >= 19d)
                    shotTechnique += 2d;
                if (overall >= 13d)
                    shotTechnique += 2d;
                placeKicking = 46d + player.FreeKickTaking * 2d + player.Creativity * 0.1 + player.Workrate * 0.05;
                if (player.FreeKickTaking >= 13d)
                    placeKicking += 2d;
                if (player.FreeKickTaking >= 15d)
                    placeKicking += 2d;
                if (player.FreeKickTaking >= 16d)
                    placeKicking += 2d;
                if (player.FreeKickTaking >= 17d)
                    placeKicking += 2d;
                if (overall >= 13d)
                    placeKicking += 2d;
                if (placeKicking > 98d)
                    placeKicking = 98d;
                swerve = 40d + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKickTaking * 2.1 + player.Technique * 0.2;
                subAverage = (player.Crossing + player.Corners + player.FreeKickTaking) / 3d;
                if (subAverage >= 15d)
                    swerve += 2d;
                if (overall >= 13d)
                    swerve += 2d;
                headerAccuracy = 47d + player.Heading * 1.9 + player.Finishing * 0.15 + player.Technique * 0.15;
                if (player.Heading >= 15d)
                    headerAccuracy += 2d;
                if (player.Heading >= 17d)
                    headerAccuracy += 2d;
                if (player.Heading >= 19d)
                    headerAccuracy += 2d;
                if (overall >= 13d)
                    headerAccuracy += 2d;
                // Jumping steps at 14 and 19, plus the overall bonus.
                jump = 53d + player.Jumping * 1.8 + player.Balance * 0.1 + player.Determination * 0.1;
                if (player.Jumping >= 14d)
                    jump += 2d;
                if (player.Jumping >= 19d)
                    jump += 2d;
                if (overall >= 13d)
                    jump += 2d;
                ballControl = 50d + player.Technique * 1.85 + player.FirstTouch * 0.125 + player.Flair * 0.2;
                if (player.Technique >= 15d)
                    ballControl += 2d;
                if (player.Technique >= 19d)
                    ballControl += 2d;
                if (overall >= 13d)
                    ballControl += 2d;
                aggression = 57d + player.Aggression * 0.625 + player.Composure * 0.525 + player.Determination * 0.525 + player.OffTheBall * 0.125;
                subAverage = (player.Aggression + player.Composure + player.Determination) / 3d;
                if (subAverage >= 15d)
                    aggression += 2d;
                if (subAverage >= 19d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                tenacity = 46d + player.Determination * 0.55 + player.Workrate * 0.5 + player.Concentration * 0.5 + player.Teamwork * 0.35;
                subAverage = (player.Determination + player.Workrate + player.Concentration) / 3d;
                if (subAverage >= 15d)
                    tenacity += 2d;
                if (subAverage >= 16d)
                    tenacity += 2d;
                if (subAverage >= 17d)
                    tenacity += 2d;
                if (subAverage >= 18d)
                    tenacity += 2d;
                if (subAverage >= 19d)
                    tenacity += 2d;
                if (overall >= 13d)
                    tenacity += 2d;
                goalkeeping = 50d;
                teamwork = 49d + player.Teamwork * 1.7 + player.Decisions * 0.25;
                if (player.Teamwork >= 13d)
                    teamwork += 2d;
                if (player.Teamwork >= 15d)
                    teamwork += 2d;
                if (player.Teamwork >= 17d)
                    teamwork += 2d;
                if (player.Teamwork >= 19d)
                    teamwork += 2d;
                if (overall >= 13d)
                    teamwork += 2d;
            }

            // Shared defensive baseline from DefenderRating: a rating of 75 gives 75 / 5 + 62 =
            // 77. The goalkeeper, defender and central midfield steps below may scale it (1.2 for
            // keepers, 1.1 for centre backs and sweepers, 1.065 for defensive midfielders) and
            // then average defence with it. That pulls defence halfway toward this baseline.
            double defenceBase = 1d * (player.DefenderRating / 5d) + 62d;
            // abilityFactor works out to 2.85 × (CurrentAbility + 10) / 10; CurrentAbility 150
            // gives 2.85 × 16 = 45.6. Each outfield position step adds its own offset and blends
            // the result with attack. Goalkeepers do not use it.
            double abilityFactor = 57d;
            abilityFactor /= 20d;
            abilityFactor *= (player.CurrentAbility + 10d) / 10d;

            // Body stage. It runs only when Height and Weight are both non-zero; a zero in either
            // skips every size adjustment here.
            if (player.Height != 0d && player.Weight != 0d) {
                double height = player.Height;
                double weight = player.Weight;
                // bodyMass is the mean of height above 100 and weight: 180 and 75 give (80 + 75) /
                // 2 = 77.5. Body balance is then pulled 35% toward it, so a body balance of 70
                // becomes (91 + 54.25) / 2 = 72.625.
                double bodyMass = (height - 100d + weight) / 2d;
                bodyBalance = (bodyBalance * 1.3 + bodyMass * 0.7) / 2d;
                if (RegisteredPosition != "GK") {
                    double heightAgility = 180d - height + 80d;
                    explosivePower = (explosivePower * 1.3 + heightAgility * 0.7) / 2d;
                }
                // Uses the body balance blended just above, so these two steps must keep their
                // order. The weights 1.25 and 0.75 make the result 62.5% kicking power and 37.5%
                // body balance.
                kickingPower = (kickingPower * 1.25 + bodyBalance * 0.75) / 2d;
                // Pass speeds are pulled toward height above 100: 25% for short passes and 15% for
                // long ones. A height of 190 contributes 90.
                shortPassSpeed = (shortPassSpeed * 1.5 + (player.Height - 100d) * 0.5) / 2d;
                longPassSpeed = (longPassSpeed * 1.7 + (player.Height - 100d) * 0.3) / 2d;
                // Example with height 180 and weight 75 (bodyMass 77.5): massRatio is 83 / 77.5 ≈
                // 1.071 and heightWeightDifference is 5. A top speed of 75 then gives (75 + 5 + 3)
                // × 1.071 ≈ 88.9, which stays as it is between 66 and 99. A heavier build lowers
                // the ratio, and a taller one lowers the 183 - height term.
                double massRatio = 83d / bodyMass;
                double heightWeightDifference = height - 100d - weight;
                double speedFromBody = (topSpeed + heightWeightDifference + 183d - height) * massRatio;

                if (speedFromBody > 99d)
                    speedFromBody = 99d;
                if (speedFromBody < 66d)
                    speedFromBody = 66d;
                // The clamped body estimate is averaged with top speed minus half the age. At age
                // 24 that gives (88.9 + 63) / 2 ≈ 75.95.
                speedFromBody = (speedFromBody + (topSpeed - player.Age / 2d)) / 2d;
                double accelerationFromBody = (acceleration + heightWeightDifference + 183d - height) * ((massRatio + 1d) / 2d);

                if (accelerationFromBody > 99d) {
                    if (player.Age > 25d) {
                        accelerationFromBody = 97d;
                    } else if (player.Age <= 24d && accelerationFromBody >= 100d) {
                        accelerationFromBody = (accelerationFromBody + 100d) / 2d;
                    } else {
                        accelerationFromBody = (accelerationFromBody + 97d) / 2d;
                    }
                }
                if (accelerationFromBody < 66d)
                    accelerationFromBody = 66d;
                if (player.Age > 25d) {
                    accelerationFromBody = (accelerationFromBody + (acceleration - player.Age / 2d)) / 2d;
                } else {
                    accelerationFromBody = (accelerationFromBody + (acceleration - 11d)) / 2d;
                }
                acceleration = (acceleration + accelerationFromBody) / 2d;
                // Top speed moves halfway to the body estimate. With the numbers above, (75 +
                // 75.95) / 2 ≈ 75.5.
                topSpeed = (topSpeed + speedFromBody) / 2d;

                // Keeper jump adjustment by height. A jump above 95 loses 5 only for heights above
                // 189. Any other jump gains (187 - height) / 1.6, so a height of 179 adds 5 and
                // 195 subtracts 5.
                if (RegisteredPosition == "GK") {
                    double heightFactor = 187d - height;
                    if (jump > 95d) {
                        if (height > 189d)
                            jump -= 5d;
                    } else {
                        jump += heightFactor / 1.6;
                    }
                    // A jump still above 90 is then trimmed. With GoalkeeperRating under 74 and
                    // height over 180, it gains (180 - height) / 1.8, a negative amount; 189 takes
                    // off 5. With rating 74 or more and height 190 or more, it is scaled by (jump
                    // + 90) / height, so 92 at 195 becomes about 85.9. Otherwise, a jump under
                    // 81.2 for a keeper shorter than 183 gains 3.1.
                    if (jump > 90d && player.GoalkeeperRating < 74d) {
                        if (height > 180d) {
                            heightFactor = 180d - height;
                            jump += heightFactor / 1.8;
                        }
                    } else if (jump > 90d && height >= 190d && player.GoalkeeperRating >= 74d) {
                        heightFactor = (jump + 90d) / height;
                        jump *= heightFactor;
                    } else if (jump < 81.2 && height < 183d) {
                        jump += 3.1;
                    }
                }
            }
            if (RegisteredPosition != "GK") {
                // For outfield players over 187, jump is replaced by Jumping + 55 plus a height
                // term, 20 - 20 × Height / 215. That term shrinks as height grows and reaches zero
                // at 215; at 190 it is about 2.33, so Jumping 15 yields about 72.3. Doubling and
                // halving leaves the sum unchanged.
                if (player.Height > 187d) {
                    double heightPenalty = 20d;
                    heightPenalty /= 215d;
                    heightPenalty *= player.Height;
                    heightPenalty = 20d - heightPenalty;
                    jump = 2d * ((player.Jumping + heightPenalty) / 2d) + 55d;
                }
                if (player.Height != 0d && player.Weight != 0d) {
                    double headerBody = (player.Height - 100d + player.Weight) / 2d;
                    if (overall <= 12.1)
                        headerAccuracy = (headerAccuracy + headerBody) / 2d;
                }
                placeKicking = 50d + player.FreeKickTaking * 2d + player.Creativity * 0.1 + player.Workrate * 0.05;
                if (player.FreeKickTaking >= 16d)
                    placeKicking += 2d;
                if (player.FreeKickTaking >= 17d)
                    placeKicking += 2d;
                if (overall >= 13d)
                    placeKicking += 2d;
                if (placeKicking > 98d)
                    placeKicking = 98d;
                if (player.FreeKickTaking > 16d && placeKicking <= 80d)
                    placeKicking += 1d;
                if (player.FreeKickTaking > 17d && placeKicking <= 85d)
                    placeKicking += 1d;
                if (player.FreeKickTaking >= 18d && placeKicking <= 90d) {
                    placeKicking += 1d;
                    if (swerve < 85d)
                        swerve += 2d;
                }
                if (player.FreeKickTaking >= 19d && placeKicking <= 95d) {
                    placeKicking += 2d;
                    if (swerve < 85d)
                        swerve += 2d;
                }
                swerve = 40d + player.Crossing * 0.2 + player.Corners * 0.2 + player.FreeKickTaking * 2.1 + player.Technique * 0.2;
                subAverage = (player.Crossing + player.Corners + player.FreeKickTaking) / 3d;
                if (subAverage >= 15d)
                    swerve += 2d;
                if (overall >= 13d)
                    swerve += 2d;
                double readingOfGame = 60d + player.Anticipation * 0.46 + player.Decisions * 0.31 + player.Concentration * 0.46;
                subAverage = (player.Anticipation + player.Decisions + player.Concentration) / 3d;
                if (subAverage >= 13d)
                    readingOfGame += 2.5;
                if (subAverage >= 14d)
                    readingOfGame += 2.5;
                if (subAverage >= 15d)
                    readingOfGame += 2d;
                if (subAverage >= 16d)
                    readingOfGame += 2d;
                if (subAverage >= 17d)
                    readingOfGame += 1.5;
                if (subAverage >= 18d)
                    readingOfGame += 1.5;
                if (overall >= 13d)
                    readingOfGame += 2d;
                responsiveness = (responsiveness + readingOfGame) / 2d;
                // Outfield ball control that the weak-foot frequency below is derived from: 53.5 +
                // 1.5 × Technique plus small FirstTouch and Flair terms. Technique steps at 16 and
                // 17 add 1.5 each, and those at 18 and 19 add 1 each. The outfield pass further
                // down sets ballControl again after weak foot has used this value.
                ballControl = 53.5 + player.Technique * 1.5 + player.FirstTouch * 0.1 + player.Flair * 0.2;
                if (player.Technique >= 16d)
                    ballControl += 1.5;
                if (player.Technique >= 17d)
                    ballControl += 1.5;
                if (player.Technique >= 18d)
                    ballControl += 1d;
                if (player.Technique >= 19d)
                    ballControl += 1d;
                // Overall adds 1.5, 1.3, 1.1 and 1 at 12, 13, 14 and 15. Example: Technique 16,
                // FirstTouch 12, Flair 12 and overall 13 give 81.1, plus 1.5 for Technique and 2.8
                // from overall, so 85.4. With a weak-foot accuracy of 4, that gives a frequency of
                // about 3.8.
                if (overall >= 12d)
                    ballControl += 1.5;
                if (overall >= 13d)
                    ballControl += 1.3;
                if (overall >= 14d)
                    ballControl += 1.1;
                if (overall >= 15d)
                    ballControl += 1d;
            }

            teamwork += 3d;
            tenacity += 4d;
            if (RegisteredPosition == "GK") {
                // Keeper defence is averaged with a baseline boosted by 1.2. A DefenderRating of
                // 50 gives 72 × 1.2 = 86.4.
                defenceBase *= 1.2;
                defence = (defence + defenceBase) / 2d;
                // Only the first matching branch applies. Keepers of 190 or more with a jump above
                // 90 lose 10% when rated under 70 and 3% otherwise. Those under 185 rated 77 or
                // more gain 4% when jump is below 91. Those up to 185 rated 61 or more gain 12%
                // when jump is below 70. Between 185 and 190, a jump above 90 with a rating under
                // 70 loses 8%. A keeper of exactly 185 rated 77 with jump 65 misses the 4% test
                // and gains 12%.
                if (jump > 90d && player.Height >= 190d && player.GoalkeeperRating < 70d) {
                    jump *= 0.9;
                } else if (jump > 90d && player.Height >= 190d && player.GoalkeeperRating >= 70d) {
                    jump *= 0.97;
                } else if (jump < 91d && player.Height < 185d && player.GoalkeeperRating >= 77d) {
                    jump *= 1.04;
                } else if (jump < 70d && player.Height <= 185d && player.GoalkeeperRating >= 61d) {
                    jump *= 1.12;
                } else if (jump > 90d && player.Height > 185d && player.Height < 190d && player.GoalkeeperRating < 70d) {
                    jump *= 0.92;
                }
                // Size term for keepers with known height and weight: 80 minus bodyMass, halved. A
                // 190 cm, 85 kg keeper has a mass of 87.5 and loses 3.75; 180 and 70 give 75 and
                // add 2.5.
                if (player.Height != 0d && player.Weight != 0d) {
                    double keeperBody = (player.Height - 100d + player.Weight) / 2d;
                    double keeperAgilityBonus = 80d - keeperBody;
                    explosivePower += keeperAgilityBonus * 0.5;
                }
                if (teamwork >= 63d)
                    teamwork -= 9d;
                // Ball skills above 75 are cut by a quarter: 80 becomes 60, while 75 itself is
                // kept, so a value just over 75 ends below one at exactly 75.
                if (dribbleAccuracy > 75d)
                    dribbleAccuracy *= 0.75;
                if (dribbleSpeed > 75d)
                    dribbleSpeed *= 0.75;
                if (shortPassAccuracy > 75d)
                    shortPassAccuracy *= 0.75;
                if (shortPassSpeed > 75d)
                    shortPassSpeed *= 0.75;
            }
            // Shared centre back and sweeper step, run before whichever specific step follows.
            // Defence gains 2% at overall above 12 and 2% more above 13, then 1 point above age 31
            // and 1% for each age above 32, 33 and 34. Example: 80 at age 35 with overall 13.5
            // becomes 80 × 1.02 × 1.02 + 1 ≈ 84.23, then × 1.01³ ≈ 86.78.
            if (RegisteredPosition == "CB" || RegisteredPosition == "SWP") {
                defenceBase *= 1.1;
                if (overall > 12d)
                    defence *= 1.02;
                if (overall > 13d)
                    defence *= 1.02;
                if (player.Age > 31d)
                    defence += 1d;
                if (player.Age > 32d)
                    defence *= 1.01;
                if (player.Age > 33d)
                    defence *= 1.01;
                if (player.Age > 34d)
                    defence *= 1.01;
            }
            // Sweeper step. Attack is scaled by 0.97 and defence by 1.03 before each is averaged
            // with its blend partner.
            if (RegisteredPosition == "SWP") {
                attack *= 0.97;
                defence *= 1.03;
                responsiveness *= 1.05;
                longPassAccuracy *= 1.03;
                longPassSpeed *= 1.03;
                shortPassSpeed *= 1.03;
                abilityFactor += 13d;
                abilityFactor *= 0.97;
                if (abilityFactor < 50d)
                    abilityFactor = 50d;
                // abilityFactor takes +13, then × 0.97, with a floor of 50. CurrentAbility 150
                // gives (45.6 + 13) × 0.97 ≈ 56.8, so an attack of 60 after scaling becomes about
                // 58.4. Defence is averaged with the 1.1-scaled defenceBase on the next step.
                attack = (abilityFactor + attack) / 2d;
                defence = (defence + defenceBase) / 2d;
                if (teamwork >= 64d)
                    teamwork *= 0.92;
                aggression = 54d + player.Aggression * 0.35 + player.Composure * 0.5 + player.Determination * 0.35 + player.OffTheBall * 0.7;
                subAverage = (player.Aggression + player.OffTheBall) / 2d;
                if (subAverage >= 15d)
                    aggression += 1d;
                if (subAverage >= 18d)
                    aggression += 1d;
                if (player.OffTheBall > 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                aggression *= 0.85;
            }
            // Centre back step: abilityFactor takes +14 with a floor of 53, which any
            // CurrentAbility below about 127 hits. CurrentAbility 150 gives 59.6, so attack 59
            // becomes 59.3. Defence is then averaged with the 1.1-scaled defenceBase.
            if (RegisteredPosition == "CB") {
                abilityFactor += 14d;
                if (abilityFactor < 53d)
                    abilityFactor = 53d;
                attack = (abilityFactor + attack) / 2d;
                defence = (defence + defenceBase) / 2d;
                if (teamwork >= 63d)
                    teamwork *= 0.92;
                aggression = 54d + player.Aggression * 0.35 + player.Composure * 0.5 + player.Determination * 0.35 + player.OffTheBall * 0.7;
                subAverage = (player.Aggression + player.OffTheBall) / 2d;
                if (subAverage >= 15d)
                    aggression += 1d;
                if (subAverage >= 18d)
                    aggression += 1d;
                if (player.OffTheBall > 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                aggression *= 0.875;
            }
            // Full back step. Defence is scaled by 1.03, then by 1% for each age above 31, 32, 33
            // and 34, before it is averaged with the unscaled defenceBase.
            if (RegisteredPosition == "LB" || RegisteredPosition == "RB") {
                stamina *= 1.04;
                bodyBalance *= 1.04;
                defence *= 1.03;
                if (player.Age > 31d)
                    defence *= 1.01;
                if (player.Age > 32d)
                    defence *= 1.01;
                if (player.Age > 33d)
                    defence *= 1.01;
                if (player.Age > 34d)
                    defence *= 1.01;
                if (teamwork >= 67d)
                    teamwork *= 0.93;
                // Attack blends evenly with abilityFactor + 26; CurrentAbility 150 gives 71.6, so
                // attack 65 becomes 68.3.
                abilityFactor += 26d;
                attack = (abilityFactor + attack) / 2d;
                defence = (defence + defenceBase) / 2d;
                aggression = 60d + player.Aggression * 0.15 + player.Composure * 0.45 + player.Determination * 0.15 + player.OffTheBall * 0.9;
                if (player.OffTheBall > 16d)
                    aggression += 2d;
                if (player.OffTheBall > 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                aggression *= 0.93;
            }
            // Wing back step: attack is scaled by 1.04 and defence by 0.96. Attack is then
            // averaged with abilityFactor + 30, and defence with defenceBase.
            if (RegisteredPosition == "WB") {
                attack *= 1.04;
                defence *= 0.96;
                topSpeed *= 1.03;
                dribbleSpeed *= 1.02;
                acceleration *= 1.02;
                if (teamwork >= 66d)
                    teamwork *= 0.94;
                abilityFactor += 30d;
                attack = (abilityFactor + attack) / 2d;
                defence = (defence + defenceBase) / 2d;
                aggression = 60d + player.Aggression * 0.15 + player.Composure * 0.45 + player.Determination * 0.15 + player.OffTheBall * 0.9;
                if (player.OffTheBall > 16d)
                    aggression += 2d;
                if (player.OffTheBall > 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                aggression *= 0.95;
            }
            // Attack blends evenly with abilityFactor + 22. Defence is averaged with defenceBase
            // scaled by 1.065; DefenderRating 70 gives 76 × 1.065 = 80.94.
            if (RegisteredPosition == "DMF") {
                abilityFactor += 22d;
                attack = (abilityFactor + attack) / 2d;
                defenceBase *= 1.065;
                defence = (defence + defenceBase) / 2d;
                aggression = 54d + player.Aggression * 0.35 + player.Composure * 0.5 + player.Determination * 0.35 + player.OffTheBall * 0.7;
                subAverage = (player.Aggression + player.OffTheBall) / 2d;
                if (subAverage >= 15d)
                    aggression += 1d;
                if (subAverage >= 18d)
                    aggression += 1d;
                if (player.OffTheBall > 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                aggression *= 0.91;
            }
            // Wide midfield step. Defence keeps its block value here.
            if (RegisteredPosition == "LMF" || RegisteredPosition == "RMF") {
                bodyBalance *= 1.01;
                if (player.Age < 27d) {
                    topSpeed *= 1.023;
                    acceleration *= 1.03;
                }
                kickingPower += 3d;
                stamina += 1d;
                // Attack leans 67.5% on itself and 32.5% on (abilityFactor + 36) × 0.95, through
                // the 1.35 and 0.65 weights divided by 2. CurrentAbility 150 gives 77.52, so
                // attack 70 becomes (50.39 + 94.5) / 2 ≈ 72.4.
                abilityFactor += 36d;
                abilityFactor *= 0.95;
                attack = (abilityFactor * 0.65 + attack * 1.35) / 2d;
                aggression = 60d + player.Aggression * 0.15 + player.Composure * 0.45 + player.Determination * 0.15 + player.OffTheBall * 0.9;
                if (player.OffTheBall > 16d)
                    aggression += 2d;
                if (player.OffTheBall > 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                aggression -= 14d;
                aggression *= 1.163;
            }
            // Central midfield step. Defence is scaled by 1.023 and then averaged with the
            // unscaled defenceBase. Attack uses the same 0.65/1.35 blend as wide midfielders, but
            // with abilityFactor + 33.
            if (RegisteredPosition == "CMF") {
                dribbleSpeed *= 1.01;
                defence *= 1.023;
                defence = (defence + defenceBase) / 2d;
                abilityFactor += 33d;
                abilityFactor *= 0.95;
                attack = (abilityFactor * 0.65 + attack * 1.35) / 2d;
                aggression = 54d + player.Aggression * 0.55 + player.Composure * 0.4 + player.Determination * 0.35 + player.OffTheBall * 0.6;
                subAverage = (player.Aggression + player.OffTheBall) / 2d;
                if (subAverage >= 15d)
                    aggression += 1d;
                if (subAverage >= 18d)
                    aggression += 1d;
                if (player.OffTheBall > 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                aggression *= 0.925;
            }
            if (RegisteredPosition == "AMF") {
                if (player.Age < 27d) {
                    topSpeed *= 1.017;
                    acceleration *= 1.025;
                }
                // abilityFactor takes +75, then × 0.66; CurrentAbility 150 gives about 79.6,
                // averaged evenly with attack. Defence keeps its block value.
                abilityFactor += 75d;
                abilityFactor *= 0.66;
                attack = (abilityFactor + attack) / 2d;
                aggression = 56d + player.Aggression * 0.35 + player.Composure * 0.5 + player.Determination * 0.35 + player.OffTheBall * 0.7;
                if (player.OffTheBall > 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
                aggression *= 0.95;
            }
            if (RegisteredPosition == "LWF" || RegisteredPosition == "RWF" || RegisteredPosition == "SS" || RegisteredPosition == "CF") {
                topSpeed -= 5d;
                topSpeed += player.AttackerFast / 10d;
                if (bodyBalance <= 65d && overall > 10.5 && player.Age < 28d)
                    acceleration += player.AttackerFast / 50d;
                if (bodyBalance < 71d && overall > 10.5 && player.Age < 28d)
                    acceleration += player.AttackerFast / 50d;
                if (bodyBalance < 75d && overall > 10.5 && player.Age < 28d)
                    acceleration += player.AttackerFast / 50d;
                if (player.Age < 18d)
                    acceleration += player.AttackerFast / 20d;
                aggression = 62d + player.Aggression * 0.15 + player.Composure * 0.45 + player.Determination * 0.15 + player.OffTheBall * 0.9;
                if (player.OffTheBall > 18d)
                    aggression += 2d;
                if (overall >= 13d)
                    aggression += 2d;
            }
            // Wide forward step. Attack is scaled by 1.04 and defence by 0.95. Attack is then
            // averaged with abilityFactor + 37, while defence is not blended with defenceBase.
            if (RegisteredPosition == "LWF" || RegisteredPosition == "RWF") {
                attack *= 1.04;
                defence *= 0.95;
                if (player.Age < 27d)
                    topSpeed *= 1.02;
                responsiveness *= 1.02;
                explosivePower *= 1.04;
                dribbleSpeed *= 1.01;
                shortPassAccuracy *= 1.02;
                shortPassSpeed *= 1.02;
                shotTechnique *= 1.02;
                swerve *= 1.02;
                aggression -= 14d;
                aggression *= 1.163;
                tenacity *= 0.97;
                if (teamwork >= 65d)
                    teamwork *= 0.96;
                abilityFactor += 37d;
                attack = (abilityFactor + attack) / 2d;
            }
            if (RegisteredPosition == "SS") {
                defenceBase -= 14d;
                // Second striker defence is replaced outright and not blended with defenceBase.
                // DefenderRating 45 gives 10; Workrate 12, Teamwork 12, Influence 10 and Stamina
                // 14 sum to 48, which contributes 36, so the result is 46.
                defence = player.DefenderRating / 4.5 + (player.Workrate + player.Teamwork + player.Influence + player.Stamina) * 0.75;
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
                headerAccuracy *= 0.98;
                // Applies after the height rule, so it also scales a jump that the rule for
                // players over 187 replaced.
                jump *= 0.97;
                aggression -= 14d;
                aggression *= 1.163;
                if (teamwork >= 63d)
                    teamwork *= 0.97;
                // Attack blends evenly with abilityFactor + 38.5.
                abilityFactor += 38.5;
                attack = (abilityFactor + attack) / 2d;
            }
            if (RegisteredPosition == "CF") {
                // Centre forward attack gains (AttackerTarget + AttackerFast) / 30 - 2 before the
                // blend with abilityFactor + 40. This subtracts when the sum is below 60; a sum of
                // 60 + 90 adds 3.
                attack += (player.AttackerTarget + player.AttackerFast) / 30d - 2d;
                if (teamwork >= 65d)
                    teamwork *= 0.96;
                abilityFactor += 40d;
                attack = (abilityFactor + attack) / 2d;
                // Centre forward defence is replaced outright. Workrate 12, Teamwork 10 and
                // Stamina 14 give 8 + 36 × 0.85 = 38.6.
                defence = 8d + (player.Workrate + player.Teamwork + player.Stamina) * 0.85;
            }
            if (RegisteredPosition == "GK") {
                teamwork = 50d + player.Teamwork * 2.5;
            } else {
                teamwork = ((50d + player.Teamwork * 2.5) * 1.2 + shortPassAccuracy * 0.8) / 2d;
            }

            double weakFootAccuracy;
            double weakFootFrequency;
            // Weak-foot accuracy is 0.4 × the other foot. "Right" and "Right Only" use LeftFoot;
            // any other StrongerFoot value, null included, uses RightFoot. A LeftFoot of 10 gives
            // 4.
            if (player.StrongerFoot == "Right" || player.StrongerFoot == "Right Only") {
                weakFootAccuracy = 0.4 * player.LeftFoot;
            } else {
                weakFootAccuracy = 0.4 * player.RightFoot;
            }

            // Frequency scales accuracy by ball control, divided by 57 for keepers and 90 for
            // others. An outfield ball control of 72 with accuracy 4 gives 3.2; a keeper's 57
            // gives exactly 4. It is taken from accuracy before accuracy's floor, so a foot value
            // of 0 gives 0 for both until the floors lift them to 1.
            if (RegisteredPosition == "GK") {
                weakFootFrequency = ballControl / 57d * weakFootAccuracy;
            } else {
                weakFootFrequency = ballControl / 90d * weakFootAccuracy;
            }

            // Frequency is capped at 8 here. Accuracy gets its upper cap of 8 only at the end,
            // after the change rules.
            if (weakFootFrequency > 8d)
                weakFootFrequency = 8d;
            if (weakFootAccuracy < 1d)
                weakFootAccuracy = 1d;
            if (weakFootFrequency < 1d)
                weakFootFrequency = 1d;

            // Rounds half to even, so 2.5 stores 2 and 3.5 stores 4.
            WeakFootAccuracy = Convert.ToInt32(Math.Round(weakFootAccuracy, 0, MidpointRounding.ToEven));
            WeakFootFrequency = Convert.ToInt32(Math.Round(weakFootFrequency, 0, MidpointRounding.ToEven));

            // Outfield pass. It rebuilds header accuracy, the passing, dribbling, shooting and
            // set-piece skills, ball control, responsiveness, speed, body balance, stamina,
            // kicking power, tenacity and teamwork directly from the attributes, mostly with
            // 1-point steps. Explosive power is rebuilt only when height and weight are both
            // known.
            if (RegisteredPosition != "GK") {
                // Example: Heading 15, Anticipation 12, a body balance of 75, Bravery 14 and
                // Positioning 12 give 49 + 18.75 + 3 + 3 + 3.5 + 3 = 80.25. The three-attribute
                // mean of 13.67 misses the first step at 14. This reads bodyBalance before that
                // value is rebuilt further down.
                headerAccuracy = 49d + player.Heading * 1.25 + player.Anticipation * 0.25 + bodyBalance / 25d + player.Bravery * 0.25 + player.Positioning * 0.25;
                subAverage = (player.Heading + player.Bravery + player.Anticipation) / 3d;
                if (subAverage >= 14d)
                    headerAccuracy += 1d;
                if (subAverage >= 15d)
                    headerAccuracy += 1d;
                if (subAverage >= 16d)
                    headerAccuracy += 1d;
                if (subAverage >= 17d)
                    headerAccuracy += 1d;
                if (subAverage >= 18d)
                    headerAccuracy += 1d;
                if (subAverage >= 19d)
                    headerAccuracy += 1d;
                if (overall >= 13d)
                    headerAccuracy += 1d;
                if (overall >= 14d)
                    headerAccuracy += 1d;
                // Passing steps of 1.5 at each value from 13 to 19 add up to 10.5, and there is no
                // overall bonus. Example: Passing 15, Flair 12, Technique 14, Creativity 13,
                // Teamwork 12, Anticipation 12 and Decisions 12 give 75.3, plus 4.5.
                shortPassAccuracy = 50d + player.Passing * 0.8 + player.Flair * 0.25 + player.Technique * 0.2 + player.Creativity * 0.3 + player.Teamwork * 0.2 + player.Anticipation * 0.05 + player.Decisions * 0.05;
                if (player.Passing >= 13d)
                    shortPassAccuracy += 1.5;
                if (player.Passing >= 14d)
                    shortPassAccuracy += 1.5;
                if (player.Passing >= 15d)
                    shortPassAccuracy += 1.5;
                if (player.Passing >= 16d)
                    shortPassAccuracy += 1.5;
                if (player.Passing >= 17d)
                    shortPassAccuracy += 1.5;
                if (player.Passing >= 18d)
                    shortPassAccuracy += 1.5;
                if (player.Passing >= 19d)
                    shortPassAccuracy += 1.5;
                // The step test includes Influence, which the formula does not use. Overall adds
                // 1.7, 1 and 1 at 13, 14 and 15.
                shortPassSpeed = 52d + player.Passing * 0.99 + player.Creativity * 0.85 + player.Teamwork * 0.2;
                subAverage = (player.Passing + player.Creativity + player.Influence) / 3d;
                if (subAverage >= 15d)
                    shortPassSpeed += 2d;
                if (subAverage >= 17d)
                    shortPassSpeed += 2d;
                if (subAverage >= 18d)
                    shortPassSpeed += 1d;
                if (subAverage >= 19d)
                    shortPassSpeed += 1d;
                if (overall >= 13d)
                    shortPassSpeed += 1.7;
                if (overall >= 14d)
                    shortPassSpeed += 1d;
                if (overall >= 15d)
                    shortPassSpeed += 1d;
                // Crossing dominates with a weight of 1.65. The steps test the Crossing–Corners
                // mean from 16 to 19, and the overall bonus needs 14.
                longPassAccuracy = 50d + player.Crossing * 1.65 + player.Passing * 0.2 + player.Flair * 0.05 + player.Technique * 0.05 + player.Creativity * 0.1 + player.Teamwork * 0.05 + player.Concentration * 0.05 + player.Anticipation * 0.05 + player.Decisions * 0.05;
                subAverage = (player.Crossing + player.Corners) / 2d;
                if (subAverage >= 16d)
                    longPassAccuracy += 2d;
                if (subAverage >= 17d)
                    longPassAccuracy += 2d;
                if (subAverage >= 18d)
                    longPassAccuracy += 2d;
                if (subAverage >= 19d)
                    longPassAccuracy += 2d;
                if (overall >= 14d)
                    longPassAccuracy += 2d;
                longPassSpeed = 52d + player.Crossing * 0.95 + player.Corners * 0.45 + player.Creativity * 0.5 + player.Teamwork * 0.2;
                subAverage = (player.Crossing + player.Corners + player.Creativity + player.Influence) / 4d;
                if (subAverage >= 15d)
                    longPassSpeed += 2d;
                if (subAverage >= 17d)
                    longPassSpeed += 2d;
                if (subAverage >= 18d)
                    longPassSpeed += 1d;
                if (subAverage >= 19d)
                    longPassSpeed += 1d;
                if (overall >= 13d)
                    longPassSpeed += 2d;
                // When Height is positive, both pass speeds are pulled 25% toward height above
                // 100; a speed of 80 at height 185 becomes (120 + 42.5) / 2 = 81.25. Otherwise
                // they use the BodyBalance property, which still holds its value from before this
                // call, because the new one is stored only at the end.
                if (player.Height > 0d) {
                    shortPassSpeed = (shortPassSpeed * 1.5 + (player.Height - 100d) * 0.5) / 2d;
                    longPassSpeed = (longPassSpeed * 1.5 + (player.Height - 100d) * 0.5) / 2d;
                } else {
                    shortPassSpeed = (shortPassSpeed * 1.5 + BodyBalance * 0.5) / 2d;
                    longPassSpeed = (longPassSpeed * 1.5 + BodyBalance * 0.5) / 2d;
                }
                // Dribbling steps at 14 through 18 add 1 each, and overall steps at 11 and 12 add
                // 1 each. Dribbling 15, Technique 14 and FirstTouch 13 give 52 + 23.25 + 4.2 + 2.6
                // = 82.05, plus 2.
                dribbleAccuracy = 52d + player.Dribbling * 1.55 + player.Technique * 0.3 + player.FirstTouch * 0.2;
                if (player.Dribbling >= 14d)
                    dribbleAccuracy += 1d;
                if (player.Dribbling >= 15d)
                    dribbleAccuracy += 1d;
                if (player.Dribbling >= 16d)
                    dribbleAccuracy += 1d;
                if (player.Dribbling >= 17d)
                    dribbleAccuracy += 1d;
                if (player.Dribbling >= 18d)
                    dribbleAccuracy += 1d;
                if (overall >= 11d)
                    dribbleAccuracy += 1d;
                if (overall >= 12d)
                    dribbleAccuracy += 1d;
                // Steps test the five-attribute mean from 13 to 19, and overall adds 1 at each of
                // 12, 13 and 14. Finishing 16, Anticipation 12, Decisions 12, OffTheBall 14 and
                // Technique 14 give 77.1; their mean of 13.6 adds 1.
                shotAccuracy = 40d + player.Finishing * 1.45 + player.Anticipation * 0.2 + player.Decisions * 0.2 + player.OffTheBall * 0.45 + player.Technique * 0.2;
                subAverage = (player.Finishing + player.Anticipation + player.Decisions + player.OffTheBall + player.Technique) / 5d;
                if (subAverage >= 13d)
                    shotAccuracy += 1d;
                if (subAverage >= 14d)
                    shotAccuracy += 1d;
                if (subAverage >= 15d)
                    shotAccuracy += 1d;
                if (subAverage >= 16d)
                    shotAccuracy += 1d;
                if (subAverage >= 17d)
                    shotAccuracy += 1d;
                if (subAverage >= 18d)
                    shotAccuracy += 1d;
                if (subAverage >= 19d)
                    shotAccuracy += 1d;
                if (overall >= 12d)
                    shotAccuracy += 1d;
                if (overall >= 13d)
                    shotAccuracy += 1d;
                if (overall >= 14d)
                    shotAccuracy += 1d;
                // The step test is a weighted sum of 3.9 total weight divided by 4, so it never
                // reaches the plain mean. All four attributes at 15 give 14.625, passing the 13
                // and 14 steps; the formula gives 45 + 30 + 4.5 + 3 + 2.25 = 84.75, so 86.75.
                // There is no overall bonus.
                placeKicking = 45d + player.FreeKickTaking * 2d + player.Crossing * 0.3 + player.LongShots * 0.2 + player.Creativity * 0.15;
                subAverage = (2.1 * player.FreeKickTaking + 0.6 * player.Crossing + 0.6 * player.LongShots + 0.6 * player.Creativity) / 4d;
                if (subAverage >= 13d)
                    placeKicking += 1d;
                if (subAverage >= 14d)
                    placeKicking += 1d;
                if (subAverage >= 15d)
                    placeKicking += 1d;
                if (subAverage >= 16d)
                    placeKicking += 1d;
                if (subAverage >= 17d)
                    placeKicking += 1d;
                if (subAverage >= 18d)
                    placeKicking += 1d;
                if (subAverage >= 19d)
                    placeKicking += 1d;
                // The step test likewise has weights summing to 3.9, divided by 4. All four
                // attributes at 15 give 45 + 18.75 + 5.25 + 9.75 + 5.25 = 84, plus 1 for a test
                // value of 14.625.
                swerve = 45d + player.Crossing * 1.25 + player.FreeKickTaking * 0.35 + player.Technique * 0.65 + player.Creativity * 0.35;
                subAverage = (1.8 * player.Crossing + 0.6 * player.FreeKickTaking + 0.6 * player.Technique + 0.9 * player.Creativity) / 4d;
                if (subAverage >= 14d)
                    swerve += 1d;
                if (subAverage >= 15d)
                    swerve += 1d;
                if (subAverage >= 16d)
                    swerve += 1d;
                if (subAverage >= 17d)
                    swerve += 1d;
                if (subAverage >= 18d)
                    swerve += 1d;
                // No steps: 40 plus 0.75 of each of four attributes, so all at 15 give 85 and all
                // at 20 give 100 before the clamp. The weak-foot values were already derived from
                // the earlier ballControl.
                ballControl = 40d + player.Technique * 0.75 + player.FirstTouch * 0.75 + player.Flair * 0.75 + player.Dribbling * 0.75;
                // The larger of Composure and OffTheBall stands in for both in the formula and the
                // mean.
                double composureOrMovement = player.Composure > player.OffTheBall ? player.Composure : player.OffTheBall;

                // Anticipation 14, Determination 15, a larger-of value of 13, Concentration 12 and
                // Decisions 13 give 45 + 14 + 9 + 10.4 = 78.4. Their mean of 13.4 adds 1.
                responsiveness = 45d + player.Anticipation * 1d + player.Determination * 0.6 + composureOrMovement * 0.8;
                subAverage = (player.Anticipation + player.Determination + composureOrMovement + player.Concentration + player.Decisions) / 5d;
                if (subAverage >= 13d)
                    responsiveness += 1d;
                if (subAverage >= 14d)
                    responsiveness += 1d;
                if (subAverage >= 15d)
                    responsiveness += 1d;
                if (subAverage >= 16d)
                    responsiveness += 1d;
                if (subAverage >= 17d)
                    responsiveness += 1d;
                if (subAverage >= 18d)
                    responsiveness += 1d;
                if (subAverage >= 19d)
                    responsiveness += 1d;
                // Runs only when height and weight are both known; otherwise explosive power keeps
                // its value from the earlier stages. Agility 14, Acceleration 14 and Flair 12 give
                // 46 + 11.2 + 11.2 + 9.6 = 78, plus 1 for a mean of 13.33.
                if (player.Height != 0d && player.Weight != 0d) {
                    explosivePower = 46d + player.Agility * 0.8 + player.Acceleration * 0.8 + player.Flair * 0.8;
                    subAverage = (player.Agility + player.Acceleration + player.Flair) / 3d;
                    if (subAverage >= 13d)
                        explosivePower += 1d;
                    if (subAverage >= 14d)
                        explosivePower += 1d;
                    if (subAverage >= 15d)
                        explosivePower += 1d;
                    if (subAverage >= 16d)
                        explosivePower += 1d;
                    if (subAverage >= 17d)
                        explosivePower += 1d;
                    if (subAverage >= 18d)
                        explosivePower += 1d;
                    if (subAverage >= 19d)
                        explosivePower += 1d;
                    // agilityFromHeight is 260 - Height, which is 80 at 180. The larger of it and
                    // the attribute value gets 65% weight: 79 at height 175 (85) gives (110.5 +
                    // 55.3) / 2 = 82.9.
                    double agilityFromHeight = 180d - player.Height + 80d;
                    double agilityHigher = agilityFromHeight > explosivePower ? agilityFromHeight : explosivePower;
                    double agilityLower = agilityFromHeight < explosivePower ? agilityFromHeight : explosivePower;
                    explosivePower = (agilityHigher * 1.3 + agilityLower * 0.7) / 2d;
                }
                // Pace enters the formula but not the step test, which averages Dribbling,
                // Acceleration and FirstTouch.
                dribbleSpeed = 40d + player.Dribbling * 0.9 + player.Pace * 0.6 + player.Acceleration * 0.6 + player.FirstTouch * 0.6;
                subAverage = (player.Dribbling + player.Acceleration + player.FirstTouch) / 3d;
                if (subAverage >= 13d)
                    dribbleSpeed += 1d;
                if (subAverage >= 14d)
                    dribbleSpeed += 1d;
                if (subAverage >= 15d)
                    dribbleSpeed += 1d;
                if (subAverage >= 16d)
                    dribbleSpeed += 1d;
                if (subAverage >= 17d)
                    dribbleSpeed += 1d;
                if (subAverage >= 18d)
                    dribbleSpeed += 1d;
                if (subAverage >= 19d)
                    dribbleSpeed += 1d;
                // Pace 15 and Acceleration 14 give 40 + 30 + 9.8 = 79.8. The weighted test value
                // is (19.5 + 9.8) / 2 = 14.65, which passes the 13 and 14 steps, for 81.8.
                topSpeed = 40d + player.Pace * 2d + player.Acceleration * 0.7;
                subAverage = (player.Pace * 1.3 + player.Acceleration * 0.7) / 2d;
                if (subAverage >= 13d)
                    topSpeed += 1d;
                if (subAverage >= 14d)
                    topSpeed += 1d;
                if (subAverage >= 15d)
                    topSpeed += 1d;
                if (subAverage >= 16d)
                    topSpeed += 1d;
                if (subAverage >= 17d)
                    topSpeed += 1d;
                if (subAverage >= 18d)
                    topSpeed += 1d;
                if (subAverage >= 19d)
                    topSpeed += 1d;
                // Top speed takes 20% from 260 - Height: height 185 gives 75, so 81.8 becomes (75
                // + 327.2) / 5 = 80.44. With Height zero, the term is 160 minus the current
                // bodyBalance, which is read before bodyBalance is rebuilt on the next line; a
                // body balance of 70 gives 90.
                double speedFromHeight = 180d - player.Height + 80d;
                if (player.Height == 0d)
                    speedFromHeight = 180d - (100d + bodyBalance) + 80d;
                topSpeed = (speedFromHeight + topSpeed * 4d) / 5d;
                // Strength weighs 1.5 here. The step test is a true weighted mean, since its
                // weights sum to 3. Strength 15, Balance 13 and Bravery 12 give 80, and their test
                // value of 13.67 misses the first step at 14.
                bodyBalance = 45d + player.Strength * 1.5 + player.Balance * 0.5 + player.Bravery * 0.5;
                subAverage = (player.Strength * 1.4 + player.Balance * 0.8 + player.Bravery * 0.8) / 3d;
                if (subAverage >= 14d)
                    bodyBalance += 1d;
                if (subAverage >= 15d)
                    bodyBalance += 1d;
                if (subAverage >= 16d)
                    bodyBalance += 1d;
                if (subAverage >= 17d)
                    bodyBalance += 1d;
                if (subAverage >= 18d)
                    bodyBalance += 1d;
                if (subAverage >= 19d)
                    bodyBalance += 1d;
                // With height and weight known, one third comes from the mass measure. 185 and 80
                // give 82.5, so 80 becomes (82.5 + 160) / 3 ≈ 80.83.
                if (player.Height != 0d && player.Weight != 0d) {
                    double strengthBody = (player.Height - 100d + player.Weight) / 2d;
                    bodyBalance = (strengthBody + bodyBalance * 2d) / 3d;
                }
                // Stamina 15, NaturalFitness 14, Workrate 13 and Teamwork 12 give 56 + 16.5 + 2.8
                // + 5.2 + 2.4 = 82.9. Their mean of 13.5 adds 1.
                stamina = 56d + player.Stamina * 1.1 + player.NaturalFitness * 0.2 + player.Workrate * 0.4 + player.Teamwork * 0.2;
                subAverage = (player.Stamina + player.NaturalFitness + player.Workrate + player.Teamwork) / 4d;
                if (subAverage >= 13d)
                    stamina += 1d;
                if (subAverage >= 14d)
                    stamina += 1d;
                if (subAverage >= 15d)
                    stamina += 1d;
                if (subAverage >= 16d)
                    stamina += 1d;
                if (subAverage >= 17d)
                    stamina += 1d;
                if (subAverage >= 18d)
                    stamina += 1d;
                if (subAverage >= 19d)
                    stamina += 1d;
                // Balance and Strength count in the step test but not in the formula. LongShots
                // 14, Concentration 12 and Bravery 12 give 87.9; with Balance 13 and Strength 15,
                // the mean of 14 adds 2, giving 89.9.
                kickingPower = 54d + player.LongShots * 1.95 + player.Concentration * 0.25 + player.Bravery * 0.3;
                subAverage = (player.LongShots + player.Balance + player.Strength) / 3d;
                if (subAverage >= 13d)
                    kickingPower += 1d;
                if (subAverage >= 14d)
                    kickingPower += 1d;
                if (subAverage >= 15d)
                    kickingPower += 1d;
                if (subAverage >= 16d)
                    kickingPower += 1d;
                if (subAverage >= 17d)
                    kickingPower += 1d;
                if (subAverage >= 18d)
                    kickingPower += 1d;
                if (subAverage >= 19d)
                    kickingPower += 1d;
                // Averaged evenly with the mass measure, or without height and weight with the
                // body balance just rebuilt; height 180 and weight 75 turn 89.9 into 83.7. The
                // overall steps come after the average, so they are not halved.
                if (player.Height != 0d && player.Weight != 0d) {
                    double powerBody = (player.Height - 100d + player.Weight) / 2d;
                    kickingPower = (powerBody + kickingPower) / 2d;
                } else {
                    kickingPower = (kickingPower + bodyBalance) / 2d;
                }

                if (overall >= 12d)
                    kickingPower += 1d;
                if (overall >= 13d)
                    kickingPower += 1d;
                if (overall >= 14d)
                    kickingPower += 1d;
                // Age enters through (Age - 16): at 28 it adds 3 to the formula and 12 to the
                // seven-item mean, and a player under 16 gets a negative term. Workrate 14,
                // Bravery 12, Determination 15, Influence 11 and Age 28 give 76. With Stamina 13
                // and Teamwork 12, the mean is 89 / 7 ≈ 12.71, which adds 2.
                tenacity = 47d + player.Workrate * 0.5 + player.Bravery * 0.5 + player.Determination * 0.5 + player.Influence * 0.5 + (player.Age - 16d) * 0.25;
                subAverage = (player.Workrate + player.Bravery + player.Determination + player.Influence + player.Stamina + (player.Age - 16d) + player.Teamwork) / 7d;
                if (subAverage >= 11d)
                    tenacity += 1d;
                if (subAverage >= 12d)
                    tenacity += 1d;
                if (subAverage >= 13d)
                    tenacity += 1d;
                if (subAverage >= 14d)
                    tenacity += 1d;
                if (subAverage >= 15d)
                    tenacity += 1d;
                if (subAverage >= 16d)
                    tenacity += 1d;
                if (subAverage >= 17d)
                    tenacity += 1d;
                if (subAverage >= 18d)
                    tenacity += 1d;
                if (subAverage >= 19d)
                    tenacity += 1d;
                // Creativity and Passing count in the step test but not in the formula. Steps add
                // 1 at each whole mean from 11 to 19.
                teamwork = 43d + player.Teamwork * 1d + player.Influence * 0.5 + player.FirstTouch * 0.4 + player.Technique * 0.3 + player.Decisions * 0.3;
                subAverage = (player.Teamwork + player.Influence + player.FirstTouch + player.Technique + player.Decisions + player.Creativity + player.Passing) / 7d;
                if (subAverage >= 11d)
                    teamwork += 1d;
                if (subAverage >= 12d)
                    teamwork += 1d;
                if (subAverage >= 13d)
                    teamwork += 1d;
                if (subAverage >= 14d)
                    teamwork += 1d;
                if (subAverage >= 15d)
                    teamwork += 1d;
                if (subAverage >= 16d)
                    teamwork += 1d;
                if (subAverage >= 17d)
                    teamwork += 1d;
                if (subAverage >= 18d)
                    teamwork += 1d;
                if (subAverage >= 19d)
                    teamwork += 1d;
            } else {
                // Goalkeepers get the same tenacity rule as outfield players. Their teamwork,
                // below, weighs Teamwork more heavily and uses a four-attribute test.
                tenacity = 47d + player.Workrate * 0.5 + player.Bravery * 0.5 + player.Determination * 0.5 + player.Influence * 0.5 + (player.Age - 16d) * 0.25;
                subAverage = (player.Workrate + player.Bravery + player.Determination + player.Influence + player.Stamina + (player.Age - 16d) + player.Teamwork) / 7d;
                if (subAverage >= 11d)
                    tenacity += 1d;
                if (subAverage >= 12d)
                    tenacity += 1d;
                if (subAverage >= 13d)
                    tenacity += 1d;
                if (subAverage >= 14d)
                    tenacity += 1d;
                if (subAverage >= 15d)
                    tenacity += 1d;
                if (subAverage >= 16d)
                    tenacity += 1d;
                if (subAverage >= 17d)
                    tenacity += 1d;
                if (subAverage >= 18d)
                    tenacity += 1d;
                if (subAverage >= 19d)
                    tenacity += 1d;
                // Teamwork 12, Influence 10 and Decisions 14 give 43 + 18 + 6 + 5.6 = 72.6. With
                // Passing 8, the mean is 11, which adds 1.
                teamwork = 43d + player.Teamwork * 1.5 + player.Influence * 0.6 + player.Decisions * 0.4;
                subAverage = (player.Teamwork + player.Influence + player.Decisions + player.Passing) / 4d;
                if (subAverage >= 11d)
                    teamwork += 1d;
                if (subAverage >= 12d)
                    teamwork += 1d;
                if (subAverage >= 13d)
                    teamwork += 1d;
                if (subAverage >= 14d)
                    teamwork += 1d;
                if (subAverage >= 15d)
                    teamwork += 1d;
                if (subAverage >= 16d)
                    teamwork += 1d;
                if (subAverage >= 17d)
                    teamwork += 1d;
                if (subAverage >= 18d)
                    teamwork += 1d;
                if (subAverage >= 19d)
                    teamwork += 1d;
            }

            // Condition starts from this object's current value so that matching rules can adjust
            // it. With no rule applied, it is only clamped to the range 1 to 8 and stored back.
            double condition = Convert.ToDouble(Condition);

            // Each entry in MainWindow._ListOfFMChanges whose pozice equals RegisteredPosition is
            // applied in list order, so two matching entries compound. For each skill, the new
            // value is value × Procent / 100 + Plus. Procent 100 with Plus 0 leaves a skill
            // unchanged, and Procent 0 replaces it by Plus.
            if (Nastaveni._CFG_pouzijUpravyFMvypoctu) {
                for (int index = 0; index < MainWindow._ListOfFMChanges.Count; index++) {
                    if (RegisteredPosition == MainWindow._ListOfFMChanges[index].pozice) {
                        ChangeFM change = MainWindow._ListOfFMChanges[index];
                        // Example: attack 70 with attackProcent 110 and attackPlus 2 becomes 79.
                        // Field names do not always match the skill they adjust: agility fields
                        // feed explosivePower, technique fields feed ballControl and mentality
                        // fields feed tenacity.
                        attack = attack * change.attackProcent / 100d + change.attackPlus;
                        defence = defence * change.defenceProcent / 100d + change.defencePlus;
                        bodyBalance = bodyBalance * change.bodyProcent / 100d + change.bodyPlus;
                        stamina = stamina * change.staminaProcent / 100d + change.staminaPlus;
                        topSpeed = topSpeed * change.topspeedProcent / 100d + change.topspeedPlus;
                        acceleration = acceleration * change.accelerationProcent / 100d + change.accelerationPlus;
                        responsiveness = responsiveness * change.responseProcent / 100d + change.responsePlus;
                        explosivePower = explosivePower * change.agilityProcent / 100d + change.agilityPlus;
                        dribbleAccuracy = dribbleAccuracy * change.dribleaccProcent / 100d + change.dribleaccPlus;
                        dribbleSpeed = dribbleSpeed * change.driblespeedProcent / 100d + change.driblespeedPlus;
                        shortPassAccuracy = shortPassAccuracy * change.shortpassaccProcent / 100d + change.shortpassaccPlus;
                        shortPassSpeed = shortPassSpeed * change.shortpassspdProcent / 100d + change.shortpassspdPlus;
                        longPassAccuracy = longPassAccuracy * change.longpassaccProcent / 100d + change.longpassaccPlus;
                        longPassSpeed = longPassSpeed * change.longpassspeedProcent / 100d + change.longpassspeedPlus;
                        shotAccuracy = shotAccuracy * change.shotaccProcent / 100d + change.shotaccPlus;
                        kickingPower = kickingPower * change.shotpowerProcent / 100d + change.shotpowerPlus;
                        shotTechnique = shotTechnique * change.shottechProcent / 100d + change.shottechPlus;
                        placeKicking = placeKicking * change.fkaccProcent / 100d + change.fkaccPlus;
                        swerve = swerve * change.swerveProcent / 100d + change.swervePlus;
                        headerAccuracy = headerAccuracy * change.headerProcent / 100d + change.headerPlus;
                        jump = jump * change.jumpProcent / 100d + change.jumpPlus;
                        ballControl = ballControl * change.techniqueProcent / 100d + change.techniquePlus;
                        aggression = aggression * change.aggressionProcent / 100d + change.aggressionPlus;
                        tenacity = tenacity * change.mentalityProcent / 100d + change.mentalityPlus;
                        goalkeeping = goalkeeping * change.gkskillProcent / 100d + change.gkskillPlus;
                        teamwork = teamwork * change.teamworkProcent / 100d + change.teamworkPlus;
                        // Weak foot and condition are rounded half to even after each matching
                        // rule, so a later rule works on the rounded number; 4 × 90 / 100 = 3.6
                        // becomes 4.
                        weakFootAccuracy = Convert.ToInt32(Math.Round(weakFootAccuracy * change.weakfootaccProcent / 100d + change.weakfootaccPlus, 0, MidpointRounding.ToEven));
                        weakFootFrequency = Convert.ToInt32(Math.Round(weakFootFrequency * change.weakfootfreqProcent / 100d + change.weakfootfreqPlus, 0, MidpointRounding.ToEven));
                        condition = Convert.ToInt32(Math.Round(condition * change.conditionProcent / 100d + change.conditionPlus, 0, MidpointRounding.ToEven));
                    }
                }
            }

            // All 26 skill values are cut to at most 99 here and raised to at least 1 just after.
            // Because this follows the rules, no rule can leave a value outside 1 to 99; a body
            // balance of 104.2 is stored as 99 and a rule result of -3 as 1.
            if (attack > 99d)
                attack = 99d;
            if (defence > 99d)
                defence = 99d;
            if (bodyBalance > 99d)
                bodyBalance = 99d;
            if (stamina > 99d)
                stamina = 99d;
            if (topSpeed > 99d)
                topSpeed = 99d;
            if (acceleration > 99d)
                acceleration = 99d;
            if (responsiveness > 99d)
                responsiveness = 99d;
            if (explosivePower > 99d)
                explosivePower = 99d;
            if (dribbleAccuracy > 99d)
                dribbleAccuracy = 99d;
            if (dribbleSpeed > 99d)
                dribbleSpeed = 99d;
            if (shortPassAccuracy > 99d)
                shortPassAccuracy = 99d;
            if (shortPassSpeed > 99d)
                shortPassSpeed = 99d;
            if (longPassAccuracy > 99d)
                longPassAccuracy = 99d;
            if (longPassSpeed > 99d)
                longPassSpeed = 99d;
            if (shotAccuracy > 99d)
                shotAccuracy = 99d;
            if (kickingPower > 99d)
                kickingPower = 99d;
            if (shotTechnique > 99d)
                shotTechnique = 99d;
            if (placeKicking > 99d)
                placeKicking = 99d;
            if (swerve > 99d)
                swerve = 99d;
            if (headerAccuracy > 99d)
                headerAccuracy = 99d;
            if (jump > 99d)
                jump = 99d;
            if (ballControl > 99d)
                ballControl = 99d;
            if (aggression > 99d)
                aggression = 99d;
            if (tenacity > 99d)
                tenacity = 99d;
            if (goalkeeping > 99d)
                goalkeeping = 99d;
            if (teamwork > 99d)
                teamwork = 99d;
            if (attack < 1d)
                attack = 1d;
            if (defence < 1d)
                defence = 1d;
            if (bodyBalance < 1d)
                bodyBalance = 1d;
            if (stamina < 1d)
                stamina = 1d;
            if (topSpeed < 1d)
                topSpeed = 1d;
            if (acceleration < 1d)
                acceleration = 1d;
            if (responsiveness < 1d)
                responsiveness = 1d;
            if (explosivePower < 1d)
                explosivePower = 1d;
            if (dribbleAccuracy < 1d)
                dribbleAccuracy = 1d;
            if (dribbleSpeed < 1d)
                dribbleSpeed = 1d;
            if (shortPassAccuracy < 1d)
                shortPassAccuracy = 1d;
            if (shortPassSpeed < 1d)
                shortPassSpeed = 1d;
            if (longPassAccuracy < 1d)
                longPassAccuracy = 1d;
            if (longPassSpeed < 1d)
                longPassSpeed = 1d;
            if (shotAccuracy < 1d)
                shotAccuracy = 1d;
            if (kickingPower < 1d)
                kickingPower = 1d;
            if (shotTechnique < 1d)
                shotTechnique = 1d;
            if (placeKicking < 1d)
                placeKicking = 1d;
            if (swerve < 1d)
                swerve = 1d;
            if (headerAccuracy < 1d)
                headerAccuracy = 1d;
            if (jump < 1d)
                jump = 1d;
            if (ballControl < 1d)
                ballControl = 1d;
            if (aggression < 1d)
                aggression = 1d;
            if (tenacity < 1d)
                tenacity = 1d;
            if (goalkeeping < 1d)
                goalkeeping = 1d;
            if (teamwork < 1d)
                teamwork = 1d;

            // The weak-foot values and condition share the range 1 to 8.
            if (weakFootAccuracy < 1d)
                weakFootAccuracy = 1d;
            if (weakFootAccuracy > 8d)
                weakFootAccuracy = 8d;
            if (weakFootFrequency < 1d)
                weakFootFrequency = 1d;
            if (weakFootFrequency > 8d)
                weakFootFrequency = 8d;
            if (condition < 1d)
                condition = 1d;
            if (condition > 8d)
                condition = 8d;

            // Rounds half to even before storing, so 72.5 becomes 72 and 73.5 becomes 74. Every
            // value here already lies between 1 and 99, well inside the range Convert.ToInt32
            // accepts.
            Attack = Convert.ToInt32(Math.Round(attack, 0, MidpointRounding.ToEven));
            Defence = Convert.ToInt32(Math.Round(defence, 0, MidpointRounding.ToEven));
            HeaderAccuracy = Convert.ToInt32(Math.Round(headerAccuracy, 0, MidpointRounding.ToEven));
            DribbleAccuracy = Convert.ToInt32(Math.Round(dribbleAccuracy, 0, MidpointRounding.ToEven));
            ShortPassAccuracy = Convert.ToInt32(Math.Round(shortPassAccuracy, 0, MidpointRounding.ToEven));
            ShortPassSpeed = Convert.ToInt32(Math.Round(shortPassSpeed, 0, MidpointRounding.ToEven));
            LongPassAccuracy = Convert.ToInt32(Math.Round(longPassAccuracy, 0, MidpointRounding.ToEven));
            LongPassSpeed = Convert.ToInt32(Math.Round(longPassSpeed, 0, MidpointRounding.ToEven));
            ShotAccuracy = Convert.ToInt32(Math.Round(shotAccuracy, 0, MidpointRounding.ToEven));
            PlaceKicking = Convert.ToInt32(Math.Round(placeKicking, 0, MidpointRounding.ToEven));
            Swerve = Convert.ToInt32(Math.Round(swerve, 0, MidpointRounding.ToEven));
            BallControl = Convert.ToInt32(Math.Round(ballControl, 0, MidpointRounding.ToEven));
            // Every outfield block leaves goalkeeping at 50, so outfield players store 50 unless a
            // matching rule changes it.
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
            WeakFootAccuracy = Convert.ToInt32(Math.Round(weakFootAccuracy, 0, MidpointRounding.ToEven));
            WeakFootFrequency = Convert.ToInt32(Math.Round(weakFootFrequency, 0, MidpointRounding.ToEven));
            Condition = Convert.ToInt32(Math.Round(condition, 0, MidpointRounding.ToEven));
        }
    }
}
