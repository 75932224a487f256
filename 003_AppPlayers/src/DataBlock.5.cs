using System;

namespace App.Players
{
	public sealed partial class DataBlock : ICloneable
	{
		/// <summary>
		/// Returns the rating for a position code from 0 to 13, built as a per-position base plus
		/// the rounded, weighted sum of OffsetAboveBase over that position's abilities. Each
		/// position uses its own base and weight set. The result is never above 99.
		/// </summary>
		public int Score(int position)
		{
			// Stays 0 when position matches none of the branches below, so an unknown position
			// code rates 0 rather than throwing.
			int score = 0;
			// The branches are plain ifs rather than else-ifs, but their conditions never overlap,
			// so at most one assigns score.
			if (position == 0)
			{
				// Only the weighted sum goes through Round and the int cast; the base is added
				// afterwards as an exact integer. Here the weights total 1.237, so four offsets of
				// 50 give 61.85 before rounding. Either rounded value plus 40 passes 99, so the
				// cap below applies.
				score = 40 + (int)UmbraCatalog.Round(
					0.218 * OffsetAboveBase(Holder004.Get(this)) +
					0.353 * OffsetAboveBase(InstanceHolder134.Get(this)) +
					0.162 * OffsetAboveBase(Holder136.Get(this)) +
					0.504 * OffsetAboveBase(InstanceHolder003.Get(this)));
			}
			if (position == 1)
			{
				score = 25 + (int)UmbraCatalog.Round(
					0.452 * OffsetAboveBase(RecordFieldReaderE.Get(this)) +
					0.452 * OffsetAboveBase(Holder004.Get(this)) +
					0.298 * OffsetAboveBase(InstanceHolder0442.Get(this)) +
					0.198 * OffsetAboveBase(InstanceHolder096.Get(this)) +
					0.099 * OffsetAboveBase(InstanceHolder055.Get(this)) +
					0.298 * OffsetAboveBase(InstanceHolder126.Get(this)));
			}
			if (position == 2)
			{
				score = 25 + (int)UmbraCatalog.Round(
					0.485 * OffsetAboveBase(RecordFieldReaderE.Get(this)) +
					0.441 * OffsetAboveBase(Holder004.Get(this)) +
					0.298 * OffsetAboveBase(InstanceHolder0442.Get(this)) +
					0.162 * OffsetAboveBase(InstanceHolder134.Get(this)) +
					0.099 * OffsetAboveBase(InstanceHolder096.Get(this)) +
					0.298 * OffsetAboveBase(InstanceHolder126.Get(this)));
			}
			// Positions 3 and 4 share one weight set, so changing it changes both ratings.
			if (position == 3 || position == 4)
			{
				score = 25 + (int)UmbraCatalog.Round(
					0.146 * OffsetAboveBase(InstanceHolder1092.Get(this)) +
					0.195 * OffsetAboveBase(RecordFieldReaderE.Get(this)) +
					0.146 * OffsetAboveBase(Holder004.Get(this)) +
					0.22 * OffsetAboveBase(InstanceHolder096.Get(this)) +
					0.22 * OffsetAboveBase(InstanceHolder0442.Get(this)) +
					0.244 * OffsetAboveBase(OrchidLedger.Get(this)) +
					0.244 * OffsetAboveBase(StaticHolder127.Get(this)) +
					0.195 * OffsetAboveBase(RiskFactor15.Get(this)) +
					0.146 * OffsetAboveBase(Holder66.Get(this)) +
					0.154 * OffsetAboveBase(Holder136.Get(this)) +
					0.122 * OffsetAboveBase(InstanceHolder134.Get(this)));
			}
			if (position == 5)
			{
				score = 18 + (int)UmbraCatalog.Round(
					0.098 * OffsetAboveBase(InstanceHolder1092.Get(this)) +
					0.244 * OffsetAboveBase(RecordFieldReaderE.Get(this)) +
					0.171 * OffsetAboveBase(Holder004.Get(this)) +
					0.341 * OffsetAboveBase(InstanceHolder0442.Get(this)) +
					0.146 * OffsetAboveBase(OrchidLedger.Get(this)) +
					0.146 * OffsetAboveBase(StaticHolder127.Get(this)) +
					0.195 * OffsetAboveBase(InstanceHolder0902.Get(this)) +
					0.195 * OffsetAboveBase(InstanceHolder0792.Get(this)) +
					0.244 * OffsetAboveBase(RiskFactor15.Get(this)) +
					0.244 * OffsetAboveBase(Holder66.Get(this)) +
					0.049 * OffsetAboveBase(InstanceHolder126.Get(this)) +
					0.098 * OffsetAboveBase(XenonIndex.Get(this)));
			}
			if (position == 6)
			{
				score = 16 + (int)UmbraCatalog.Round(
					0.098 * OffsetAboveBase(InstanceHolder1092.Get(this)) +
					0.171 * OffsetAboveBase(RecordFieldReaderE.Get(this)) +
					0.22 * OffsetAboveBase(Holder004.Get(this)) +
					0.341 * OffsetAboveBase(InstanceHolder0442.Get(this)) +
					0.268 * OffsetAboveBase(OrchidLedger.Get(this)) +
					0.244 * OffsetAboveBase(StaticHolder127.Get(this)) +
					0.22 * OffsetAboveBase(InstanceHolder0902.Get(this)) +
					0.195 * OffsetAboveBase(InstanceHolder0792.Get(this)) +
					0.22 * OffsetAboveBase(RiskFactor15.Get(this)) +
					0.146 * OffsetAboveBase(Holder66.Get(this)) +
					0.122 * OffsetAboveBase(XenonIndex.Get(this)));
			}
			// Positions 7 and 8 share one weight set.
			if (position == 7 || position == 8)
			{
				score = 16 + (int)UmbraCatalog.Round(
					0.22 * OffsetAboveBase(InstanceHolder1092.Get(this)) +
					0.146 * OffsetAboveBase(Holder004.Get(this)) +
					0.195 * OffsetAboveBase(InstanceHolder0442.Get(this)) +
					0.293 * OffsetAboveBase(InstanceHolder096.Get(this)) +
					0.195 * OffsetAboveBase(OrchidLedger.Get(this)) +
					0.22 * OffsetAboveBase(StaticHolder127.Get(this)) +
					0.122 * OffsetAboveBase(InstanceHolder0902.Get(this)) +
					0.122 * OffsetAboveBase(InstanceHolder0792.Get(this)) +
					0.244 * OffsetAboveBase(RiskFactor15.Get(this)) +
					0.098 * OffsetAboveBase(Holder66.Get(this)) +
					0.049 * OffsetAboveBase(XenonIndex.Get(this)) +
					0.244 * OffsetAboveBase(Holder136.Get(this)));
			}
			if (position == 9)
			{
				score = 13 + (int)UmbraCatalog.Round(
					0.2 * OffsetAboveBase(InstanceHolder1092.Get(this)) +
					0.15 * OffsetAboveBase(Holder004.Get(this)) +
					0.2 * OffsetAboveBase(InstanceHolder0442.Get(this)) +
					0.15 * OffsetAboveBase(InstanceHolder096.Get(this)) +
					0.24 * OffsetAboveBase(OrchidLedger.Get(this)) +
					0.15 * OffsetAboveBase(StaticHolder127.Get(this)) +
					0.24 * OffsetAboveBase(InstanceHolder0902.Get(this)) +
					0.24 * OffsetAboveBase(InstanceHolder0792.Get(this)) +
					0.1 * OffsetAboveBase(RiskFactor15.Get(this)) +
					0.1 * OffsetAboveBase(Holder66.Get(this)) +
					0.27 * OffsetAboveBase(XenonIndex.Get(this)) +
					0.1 * OffsetAboveBase(RiskFactor18.Get(this)));
			}
			// Positions 10 and 11 share one weight set.
			if (position == 10 || position == 11)
			{
				score = 17 + (int)UmbraCatalog.Round(
					0.098 * OffsetAboveBase(InstanceHolder1092.Get(this)) +
					0.146 * OffsetAboveBase(Holder004.Get(this)) +
					0.098 * OffsetAboveBase(InstanceHolder0442.Get(this)) +
					0.22 * OffsetAboveBase(InstanceHolder096.Get(this)) +
					0.22 * OffsetAboveBase(Holder136.Get(this)) +
					0.22 * OffsetAboveBase(OrchidLedger.Get(this)) +
					0.22 * OffsetAboveBase(StaticHolder127.Get(this)) +
					0.122 * OffsetAboveBase(InstanceHolder0902.Get(this)) +
					0.098 * OffsetAboveBase(InstanceHolder0792.Get(this)) +
					0.146 * OffsetAboveBase(RiskFactor15.Get(this)) +
					0.098 * OffsetAboveBase(Holder66.Get(this)) +
					0.22 * OffsetAboveBase(RiskFactor18.Get(this)) +
					0.146 * OffsetAboveBase(Holder013.Get(this)));
			}
			if (position == 12)
			{
				score = 11 + (int)UmbraCatalog.Round(
					0.122 * OffsetAboveBase(InstanceHolder1092.Get(this)) +
					0.098 * OffsetAboveBase(Holder004.Get(this)) +
					0.195 * OffsetAboveBase(InstanceHolder096.Get(this)) +
					0.22 * OffsetAboveBase(OrchidLedger.Get(this)) +
					0.146 * OffsetAboveBase(StaticHolder127.Get(this)) +
					0.171 * OffsetAboveBase(InstanceHolder0902.Get(this)) +
					0.171 * OffsetAboveBase(InstanceHolder0792.Get(this)) +
					0.268 * OffsetAboveBase(Holder013.Get(this)) +
					0.195 * OffsetAboveBase(XenonIndex.Get(this)) +
					0.098 * OffsetAboveBase(InstanceHolder134.Get(this)) +
					0.244 * OffsetAboveBase(Holder136.Get(this)) +
					0.195 * OffsetAboveBase(RiskFactor18.Get(this)));
			}
			if (position == 13)
			{
				score = 11 + (int)UmbraCatalog.Round(
					0.195 * OffsetAboveBase(InstanceHolder1092.Get(this)) +
					0.317 * OffsetAboveBase(Holder004.Get(this)) +
					0.195 * OffsetAboveBase(InstanceHolder096.Get(this)) +
					0.171 * OffsetAboveBase(OrchidLedger.Get(this)) +
					0.098 * OffsetAboveBase(StaticHolder127.Get(this)) +
					0.22 * OffsetAboveBase(Holder013.Get(this)) +
					0.268 * OffsetAboveBase(RiskFactor18.Get(this)) +
					0.146 * OffsetAboveBase(InstanceHolder055.Get(this)) +
					0.146 * OffsetAboveBase(InstanceHolder126.Get(this)) +
					0.122 * OffsetAboveBase(InstanceHolder0902.Get(this)) +
					0.122 * OffsetAboveBase(InstanceHolder0792.Get(this)) +
					0.122 * OffsetAboveBase(XenonIndex.Get(this)));
			}
			// Only an upper cap is applied here. No lower bound is enforced, so the result follows
			// whatever the weighted sum produces.
			if (score <= 99)
			{
				return score;
			}
			return 99;
		}
	}
}
