/*
 * Holds five raw team byte blocks, each with its own fixed length, plus roster and lineup section
 * objects created empty. The five-block constructor checks every length before storing any block.
 * The getters hand back the stored arrays.
 */
namespace TeamData
{
    internal sealed class TeamDataFile : PES2011.Main
    {

        /// <summary>
        /// Returns the stored array itself, not a copy; after the parameterless constructor it is
        /// whatever the base class holds.
        /// </summary>
        public byte[] GetPrimaryBlock() => o2t5hdBNL;

        public byte[] GetSecondaryBlock() => imiAUHRpE;

        public byte[] GetTertiaryBlock() => uSSkVan8r;

        public byte[] GetFourthBlock() => FRCWyUctc;

        public byte[] GetFifthBlock() => yxRQwE4PH;

        public CKNTrKVln4rdmu65C0.RosterData Roster = new CKNTrKVln4rdmu65C0.RosterData();
        public g.LineupData Lineup = new g.LineupData();

        public TeamDataFile()
        {

        }


        public TeamDataFile(byte[] primary, byte[] secondary, byte[] tertiary, byte[] fourth, byte[] fifth)
        {
            // All five lengths are checked before any assignment, so one bad block leaves every
            // field unset.
            ValidateBlockLengths(primary, secondary, tertiary, fourth, fifth);
            o2t5hdBNL = primary;
            imiAUHRpE = secondary;
            uSSkVan8r = tertiary;
            FRCWyUctc = fourth;
            yxRQwE4PH = fifth;

        }

        internal bool ValidateBlockLengths(byte[] primary, byte[] secondary, byte[] tertiary, byte[] fourth, byte[] fifth)
        {
            // Any null block throws when its Length is read; otherwise the method returns true or
            // throws, never false.
            if (primary.Length != FTeEFQ818  || secondary.Length != uiaTwJlQe  || tertiary.Length !=  TidOaKnqP  || fourth.Length !=  c3H2MCwNg  ||fifth.Length !=  UOIcvEmwr)
                throw new PES2011.PesLibraryException(
                  "Team data have a wrong length!\n\nMust be: " + JStatXCZj +
                  " bytes!");
            return true;
        }

    }
}
