/*
 * Holds five raw byte blocks of team data in fields inherited from Shared.RecordStore and exposes
 * each one through its own getter. The five-block constructor checks every block against its
 * expected length before storing any of them. A set built this way therefore never holds a block
 * of the wrong size, and a mismatch surfaces as a PesLibraryException.
 */
using System.Windows.Forms;
using PES2010;

namespace TeamDataEditor

{
    internal sealed class TeamDataSet : Shared.RecordStore
    {
        /// <summary>
        /// Both constructors create a separate OptionsBlock for each set.
        /// </summary>
        public Internals.OptionsBlock Options;

        #region |--- CONSTRUCTORS ---|

        public TeamDataSet()
        {
            this.Options = new Internals.OptionsBlock();
        }

        public TeamDataSet(  byte[] primary,
                             byte[] secondary,
                             byte[] tertiary,
                             byte[] quaternary,
                             byte[] quinary)
        {
            this.Options = new Internals.OptionsBlock();

            // Validation runs before any assignment, so a throw leaves no block stored.
            this.ValidateBlockLengths(primary, secondary, tertiary, quaternary, quinary);

            EcykZ1y3B = primary;
            u1o4CILTd = secondary;
            QqbuQuDGd = tertiary;
            AvygIOWQZ = quaternary;
            mCCOcFjDc = quinary;

        }
        #endregion


        /// <summary>
        /// Each getter returns the stored array itself, so writes made through it change the set's
        /// data.
        /// </summary>
        public byte[] GetPrimaryBlock()
        {
            return EcykZ1y3B;
        }

        public byte[] GetSecondaryBlock()
        {
            return u1o4CILTd;
        }

        public byte[] GetTertiaryBlock()
        {
            return QqbuQuDGd;
        }

        public byte[] GetQuaternaryBlock()
        {
            return AvygIOWQZ;
        }

        public byte[] GetQuinaryBlock()
        {
            return mCCOcFjDc;
        }

        internal bool ValidateBlockLengths(  byte[] primary,
                                             byte[] secondary,
                                             byte[] tertiary,
                                             byte[] quaternary,
                                             byte[] quinary)
        {

            // A single mismatch rejects the whole set. The method returns true only when all five
            // lengths match; otherwise it throws rather than returning false.
            if (primary.Length != spUe8ggQu || secondary.Length != fgdPbNEvN ||
            tertiary.Length != oU2HUiyn7 || quaternary.Length != Cnd0D9XNy || quinary.Length != UEZpjMrEY)
            {
                PesLibraryException exception = new PesLibraryException("Team data have a wrong length!\n\nMust be: " + x1NRDMROY.ToString() + " bytes!");
                throw exception;
            }

            return true;
        }
    }
}
