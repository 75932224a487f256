/*
 * Rates this data block for a numbered position as an integer score. Each position picks its own
 * base constant and its own weights for selected ability fields. Each chosen field goes through
 * OffsetAboveBase, the weighted terms are summed, and the sum is rounded once and added to the
 * base. Some positions share one formula, and any position without a branch scores 0. The result
 * is capped at 99, but nothing here sets a lower limit.
 */
using System;

namespace App.Players
{
	public sealed partial class DataBlock : ICloneable
	{
		/// <summary>
		/// Only positions 0 to 13 have formulas, and no error is raised for any other value. The
		/// checks are separate ifs rather than else-ifs, but no two conditions overlap, so at most
		/// one branch runs.
		/// </summary>
		public int Score(int position)
		{
			// Keeps the value returned for an unmatched position (for example 14 or -1), which is
			// 0 and so passes the cap unchanged.
			int score = 0;
			if (position == 0)
			{
				// Example: if each OffsetAboveBase call here returned 10, the sum is 10 × (0.218 +
				// 0.353 + 0.162 + 0.504) = 12.37, which rounds to 12, giving a score of 40 + 12 =
				// 52.
				score = 40 + (int)Math.Round(0.218 * OffsetAboveBase(this.Ability03) +
					0.353 * OffsetAboveBase(this.Ability07) +
					0.162 * OffsetAboveBase(this.Ability08) +
					0.504 * OffsetAboveBase(this.Ability26));
			}
			if (position == 1)
			{
				// Math.Round with no mode argument rounds halves to the nearest even number, so a
				// sum of 2.5 adds 2 and 3.5 adds 4. Rounding happens once on the whole sum, not on
				// each term.
				score = 25 + (int)Math.Round(0.452 * OffsetAboveBase(this.Ability02) +
					0.452 * OffsetAboveBase(this.Ability03) +
					0.298 * OffsetAboveBase(this.Ability04) +
					0.198 * OffsetAboveBase(this.Ability05) +
					0.099 * OffsetAboveBase(this.Ability20) +
					0.298 * OffsetAboveBase(this.Ability21));
			}
			if (position == 2)
			{
				score = 25 + (int)Math.Round(0.485 * OffsetAboveBase(this.Ability02) +
					0.441 * OffsetAboveBase(this.Ability03) +
					0.298 * OffsetAboveBase(this.Ability04) +
					0.162 * OffsetAboveBase(this.Ability07) +
					0.099 * OffsetAboveBase(this.Ability05) +
					0.298 * OffsetAboveBase(this.Ability21));
			}
			// Positions 3 and 4 share one formula, so both always score the same for the same
			// data. The pairs 7/8 and 10/11 below work the same way.
			if (position == 3 || position == 4)
			{
				score = 25 + (int)Math.Round(0.146 * OffsetAboveBase(this.Ability01) +
					0.195 * OffsetAboveBase(this.Ability02) +
					0.146 * OffsetAboveBase(this.Ability03) +
					0.22 * OffsetAboveBase(this.Ability05) +
					0.22 * OffsetAboveBase(this.Ability04) +
					0.244 * OffsetAboveBase(this.Ability09) +
					0.244 * OffsetAboveBase(this.Ability10) +
					0.195 * OffsetAboveBase(this.Ability13) +
					0.146 * OffsetAboveBase(this.Ability14) +
					0.154 * OffsetAboveBase(this.Ability08) +
					0.122 * OffsetAboveBase(this.Ability07));
			}
			if (position == 5)
			{
				// The base drops from position to position (40, 25, 18, 16, 13, 17, 11), so
				// different positions only compare on one scale to the extent their bases and
				// weights make them.
				score = 18 + (int)Math.Round(0.098 * OffsetAboveBase(this.Ability01) +
					0.244 * OffsetAboveBase(this.Ability02) +
					0.171 * OffsetAboveBase(this.Ability03) +
					0.341 * OffsetAboveBase(this.Ability04) +
					0.146 * OffsetAboveBase(this.Ability09) +
					0.146 * OffsetAboveBase(this.Ability10) +
					0.195 * OffsetAboveBase(this.Ability11) +
					0.195 * OffsetAboveBase(this.Ability12) +
					0.244 * OffsetAboveBase(this.Ability13) +
					0.244 * OffsetAboveBase(this.Ability14) +
					0.049 * OffsetAboveBase(this.Ability21) +
					0.098 * OffsetAboveBase(this.Ability23));
			}
			if (position == 6)
			{
				score = 16 + (int)Math.Round(0.098 * OffsetAboveBase(this.Ability01) +
					0.171 * OffsetAboveBase(this.Ability02) +
					0.22 * OffsetAboveBase(this.Ability03) +
					0.341 * OffsetAboveBase(this.Ability04) +
					0.268 * OffsetAboveBase(this.Ability09) +
					0.244 * OffsetAboveBase(this.Ability10) +
					0.22 * OffsetAboveBase(this.Ability11) +
					0.195 * OffsetAboveBase(this.Ability12) +
					0.22 * OffsetAboveBase(this.Ability13) +
					0.146 * OffsetAboveBase(this.Ability14) +
					0.122 * OffsetAboveBase(this.Ability23));
			}
			if (position == 7 || position == 8)
			{
				score = 16 + (int)Math.Round(0.22 * OffsetAboveBase(this.Ability01) +
					0.146 * OffsetAboveBase(this.Ability03) +
					0.195 * OffsetAboveBase(this.Ability04) +
					0.293 * OffsetAboveBase(this.Ability05) +
					0.195 * OffsetAboveBase(this.Ability09) +
					0.22 * OffsetAboveBase(this.Ability10) +
					0.122 * OffsetAboveBase(this.Ability11) +
					0.122 * OffsetAboveBase(this.Ability12) +
					0.244 * OffsetAboveBase(this.Ability13) +
					0.098 * OffsetAboveBase(this.Ability14) +
					0.049 * OffsetAboveBase(this.Ability23) +
					0.244 * OffsetAboveBase(this.Ability08));
			}
			if (position == 9)
			{
				// Unlike the other branches, these weights have at most two decimals, yet the
				// result goes through the same rounding and cap.
				score = 13 + (int)Math.Round(0.2 * OffsetAboveBase(this.Ability01) +
					0.15 * OffsetAboveBase(this.Ability03) +
					0.2 * OffsetAboveBase(this.Ability04) +
					0.15 * OffsetAboveBase(this.Ability05) +
					0.24 * OffsetAboveBase(this.Ability09) +
					0.15 * OffsetAboveBase(this.Ability10) +
					0.24 * OffsetAboveBase(this.Ability11) +
					0.24 * OffsetAboveBase(this.Ability12) +
					0.1 * OffsetAboveBase(this.Ability13) +
					0.1 * OffsetAboveBase(this.Ability14) +
					0.27 * OffsetAboveBase(this.Ability23) +
					0.1 * OffsetAboveBase(this.Ability16));
			}
			if (position == 10 || position == 11)
			{
				score = 17 + (int)Math.Round(0.098 * OffsetAboveBase(this.Ability01) +
					0.146 * OffsetAboveBase(this.Ability03) +
					0.098 * OffsetAboveBase(this.Ability04) +
					0.22 * OffsetAboveBase(this.Ability05) +
					0.22 * OffsetAboveBase(this.Ability08) +
					0.22 * OffsetAboveBase(this.Ability09) +
					0.22 * OffsetAboveBase(this.Ability10) +
					0.122 * OffsetAboveBase(this.Ability11) +
					0.098 * OffsetAboveBase(this.Ability12) +
					0.146 * OffsetAboveBase(this.Ability13) +
					0.098 * OffsetAboveBase(this.Ability14) +
					0.22 * OffsetAboveBase(this.Ability16) +
					0.146 * OffsetAboveBase(this.Ability15));
			}
			if (position == 12)
			{
				score = 11 + (int)Math.Round(0.122 * OffsetAboveBase(this.Ability01) +
					0.098 * OffsetAboveBase(this.Ability03) +
					0.195 * OffsetAboveBase(this.Ability05) +
					0.22 * OffsetAboveBase(this.Ability09) +
					0.146 * OffsetAboveBase(this.Ability10) +
					0.171 * OffsetAboveBase(this.Ability11) +
					0.171 * OffsetAboveBase(this.Ability12) +
					0.268 * OffsetAboveBase(this.Ability15) +
					0.195 * OffsetAboveBase(this.Ability23) +
					0.098 * OffsetAboveBase(this.Ability07) +
					0.244 * OffsetAboveBase(this.Ability08) +
					0.195 * OffsetAboveBase(this.Ability16));
			}
			if (position == 13)
			{
				// If the weighted sum is negative, the score falls below the base of 11 and can go
				// below zero, because only an upper bound is enforced below.
				score = 11 + (int)Math.Round(0.195 * OffsetAboveBase(this.Ability01) +
					0.317 * OffsetAboveBase(this.Ability03) +
					0.195 * OffsetAboveBase(this.Ability05) +
					0.171 * OffsetAboveBase(this.Ability09) +
					0.098 * OffsetAboveBase(this.Ability10) +
					0.22 * OffsetAboveBase(this.Ability15) +
					0.268 * OffsetAboveBase(this.Ability16) +
					0.146 * OffsetAboveBase(this.Ability20) +
					0.146 * OffsetAboveBase(this.Ability21) +
					0.122 * OffsetAboveBase(this.Ability11) +
					0.122 * OffsetAboveBase(this.Ability12) +
					0.122 * OffsetAboveBase(this.Ability23));
			}
			// Caps the score at 99. Example: a position 0 sum that rounds to 65 gives 40 + 65 =
			// 105, which is returned as 99, while a total of exactly 99 passes through unchanged.
			if (score <= 99)
			{
				return score;
			}
			return 99;
		}
	}
}
