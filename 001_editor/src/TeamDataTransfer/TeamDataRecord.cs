/*
 * Holds five team-data byte segments alongside a new team record and kit accessor. Each segment's
 * length is checked against block sizes inherited from Main before the segments are stored in
 * inherited fields, and the Get...Segment methods return them in order.
 */
using PES2011;

namespace TeamDataTransfer
{
	internal sealed class TeamDataRecord : Main
	{
		public PesTeamData.TeamRecord Registry;

		public KitData.KitAccessor Roster;

		private void InitializeFields()
		{
			Registry = new PesTeamData.TeamRecord();
			Roster = new KitData.KitAccessor();
		}

		public TeamDataRecord()
		{
			InitializeFields();
		}

		public TeamDataRecord(byte[] a, byte[] b, byte[] c, byte[] d, byte[] e)
		{
			InitializeFields();
			// Any length mismatch throws PesLibraryException here, before any field is assigned.
			ValidateSegments(a, b, c, d, e);
			SecondaryBytes = a;
			TertiaryBytes = b;
			ScratchBytes = c;
			WorkBytes = d;
			ExtraBytes = e;
		}

		public byte[] GetFirstSegment()
		{
			return SecondaryBytes;
		}

		public byte[] GetSecondSegment()
		{
			return TertiaryBytes;
		}

		public byte[] GetThirdSegment()
		{
			return ScratchBytes;
		}

		public byte[] GetFourthSegment()
		{
			return WorkBytes;
		}

		public byte[] GetFifthSegment()
		{
			return ExtraBytes;
		}

		internal bool ValidateSegments(byte[] a, byte[] b, byte[] c, byte[] d, byte[] e)
		{
			// The segments are compared position by position with the second through sixth block
			// values.
			if (a.Length != SecondBlockStart || b.Length != ThirdBlockStart || c.Length != FourthBlockStart || d.Length != FifthBlockStart || e.Length != SixthBlockStart)
			{
				PesLibraryException ex = new PesLibraryException("Team data have a wrong length!\n\nMust be: " + TotalLength + " bytes!");
				throw ex;
			}
			return true;
		}
	}
}
