/*
 * Holds five team-data byte segments for a TeamData2 storage object. Each segment's length is
 * checked against limits inherited from ByteConverter before the segments are stored in inherited
 * buffers, and the Get...Segment methods return those buffers in the same order.
 */
using App.ByteUtils;

namespace TeamDataStorage
{
	internal sealed class TeamDataSet : ByteConverter
	{
		public TeamEditor.TeamData2 Storage;

		private void InitializeFields()
		{
			Storage = new TeamEditor.TeamData2();
		}

		public TeamDataSet()
		{
			InitializeFields();
		}

		public TeamDataSet(byte[] a, byte[] b, byte[] c, byte[] d, byte[] e)
		{
			InitializeFields();
			// Validation runs before assignment, so a wrong length throws and leaves the buffers
			// unset.
			ValidateSegments(a, b, c, d, e);
			ScratchBuffer2 = a;
			ScratchBuffer3 = b;
			ScratchBuffer4 = c;
			ScratchBuffer5 = d;
			ScratchBuffer6 = e;
		}

		public byte[] GetFirstSegment()
		{
			return ScratchBuffer2;
		}

		public byte[] GetSecondSegment()
		{
			return ScratchBuffer3;
		}

		public byte[] GetThirdSegment()
		{
			return ScratchBuffer4;
		}

		public byte[] GetFourthSegment()
		{
			return ScratchBuffer5;
		}

		public byte[] GetFifthSegment()
		{
			return ScratchBuffer6;
		}

		internal bool ValidateSegments(byte[] a, byte[] b, byte[] c, byte[] d, byte[] e)
		{
			// Each array must match its own limit exactly, and a null array fails when its Length
			// is read.
			if (a.Length != SecondLimit || b.Length != ThirdLimit || c.Length != FourthLimit || d.Length != FifthLimit || e.Length != SixthLimit)
			{
				PES2010.PesLibraryException ex = new PES2010.PesLibraryException("Team data have a wrong length!\n\nMust be: " + FirstLimit + " bytes!");
				throw ex;
			}
			return true;
		}
	}
}
