/*
 * Wraps the five team-data sections. The array constructor checks each section's length, then
 * publishes the arrays to TeamDataCore's static fields and to PES2011.Main's fields. Because the
 * getters return those shared statics, every instance returns the sections from the most recent
 * array construction. Each instance also creates its own Roster and Staff objects.
 */
namespace PesTeamData.Records
{
	using editor.Framework;
	using KitStorage;
	using PesTeamData.Core;

	internal sealed class TeamRecord : TeamDataCore
	{
		public TeamRecord()
		{
			this.InitializeMembers();
		}

		public TeamRecord(byte[] first, byte[] second, byte[] third, byte[] fourth, byte[] fifth)
		{
			this.InitializeMembers();
			// Validation runs before any assignment, so a wrong length throws and leaves the
			// previously stored sections in place. A null array throws on its Length.
			this.ValidateSections(first, second, third, fourth, fifth);
			TeamDataCore.sectionOne = first;
			TeamDataCore.sectionTwo = second;
			TeamDataCore.sectionThree = third;
			TeamDataCore.sectionFour = fourth;
			TeamDataCore.sectionFive = fifth;
			// Roster (PesTeamData.TeamRecord) reads the same sections under PES2011.Main's names.
			PES2011.Main.SecondaryBytes = first;
			PES2011.Main.TertiaryBytes = second;
			PES2011.Main.WorkBytes = fourth;
		}

		private void InitializeMembers()
		{
			this.Roster = new global::PesTeamData.TeamRecord();
			this.Staff = new KitRecord();
		}

		public byte[] GetSection1()
		{
			return TeamDataCore.sectionOne;
		}

		public byte[] GetSection2()
		{
			return TeamDataCore.sectionTwo;
		}

		public byte[] GetSection3()
		{
			return TeamDataCore.sectionThree;
		}

		public byte[] GetSection4()
		{
			return TeamDataCore.sectionFour;
		}

		public byte[] GetSection5()
		{
			return TeamDataCore.sectionFive;
		}

		/// <summary>
		/// Never returns false: it returns true on success and throws otherwise.
		/// </summary>
		internal bool ValidateSections(byte[] first, byte[] second, byte[] third, byte[] fourth, byte[] fifth)
		{
			if ((((first.Length == TeamDataCore.sectionOneLength) && (second.Length == TeamDataCore.sectionTwoLength)) && ((third.Length == TeamDataCore.sectionThreeLength) && ((fourth.Length == TeamDataCore.sectionFourLength) && (fifth.Length == TeamDataCore.sectionFiveLength)))))
			{
				return true;
			}
			PesLibraryException exception = new PesLibraryException("Team data have a wrong length!\n\nMust be: " + TeamDataCore.PlayerDataSize.ToString() + " bytes!");
			throw exception;
		}

		public global::PesTeamData.TeamRecord Roster;
		public KitRecord Staff;
	}
}
