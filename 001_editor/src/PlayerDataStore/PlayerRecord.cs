/*
 * Holds one player's parts (body, stats, skills, look, role, contract, kit, traits and equipment)
 * as newly built objects, while the raw byte buffer and platform string live in static members of
 * IPlayerRecord, so every PlayerRecord reads and writes the same buffer. Constructors and SetData
 * check a buffer's length against IPlayerRecord.UOIcvEmwr before storing it, and throw on a
 * mismatch.
 */
namespace PlayerDataStore
{
    internal sealed class PlayerRecord : IPlayerRecord
    {

        public BodyInfo Body;

        public StatsBlock Stats;

        public global::PlayerBodyMetrics.PlayerBodyAdapter Look;

        public global::PlayerRecords.PlayerRecord SkillSet;

        public Position2 Role;

        public Contract ContractInfo;

        public Kit KitInfo;

        public Traits TraitSet;

        public Equipment EquipmentInfo;

        /// <summary>
        /// Gives each part field a new default object, and every constructor calls it, so no part
        /// field stays null.
        /// </summary>
        private void InitializeParts()
        {
            this.Body = new BodyInfo();

            this.ContractInfo = new Contract();

            this.SkillSet = new global::PlayerRecords.PlayerRecord();

            this.Stats = new StatsBlock();

            this.Role = new Position2();

            this.Look = new global::PlayerBodyMetrics.PlayerBodyAdapter();

            this.KitInfo = new Kit();

            this.TraitSet = new Traits();

            this.EquipmentInfo = new Equipment();
        }

        public PlayerRecord()
        {
            InitializeParts();
        }

        public PlayerRecord(byte[] a)
        {
            // The length is checked before any part is built, so a wrong-length buffer throws
            // without replacing the shared buffer.
            ValidateLength(a);
            InitializeParts();

            IPlayerRecord.SaveBytes = a;
        }

        public PlayerRecord(byte[] a, string b)
        {
            ValidateLength(a);
            InitializeParts();

            IPlayerRecord.SaveBytes = a;

            IPlayerRecord.Platform = b;
        }

        public byte[] GetData()
        {
            return IPlayerRecord.SaveBytes;
        }

        public void SetData(byte[] a)
        {
            // On a length mismatch the exception leaves the previous shared buffer in place.
            this.ValidateLength(a);

            IPlayerRecord.SaveBytes = a;
        }

        public string GetPlatform()
        {
            return IPlayerRecord.Platform.ToString();
        }

        public void SetPlatform(string a)
        {
            IPlayerRecord.Platform = a;
        }

        /// <summary>
        /// Returns true or throws, and never returns false, so callers need not test the result.
        /// </summary>
        internal bool ValidateLength(byte[] a)
        {
            if (a.Length != IPlayerRecord.UOIcvEmwr)
            {
                PES2010.PesLibraryException b = new PES2010.PesLibraryException("Player's data have a wrong length!\n\nMust be: " +
                                                               IPlayerRecord.UOIcvEmwr.ToString() +
                                                               " bytes!");
                throw b;
            }
            return true;
        }
    }
}
