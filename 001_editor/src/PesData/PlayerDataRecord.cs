/*
 * Holds one player's raw bytes and a platform string, with nine part objects. Data and Platform
 * are inherited. Every constructor builds the parts the same way. Every path that stores bytes
 * checks the array length first, so Data only ever holds an array of PlayerDataSize bytes.
 */
using System.Runtime.CompilerServices;

namespace PesData
{
    internal sealed class PlayerDataRecord : PesTeamData.Core.TeamDataCore
    {
        public PesPlayerData2.PlayerRecord appearance;
        public PlayerAttributes.PlayerRecord skills;
        public editor.Model.InternalFile contract;
        public PlayerSlotEditing.PlayerRecord stats;
        public PlayerTraitsData.PlayerTraits traits;
        public PlayerBodyData.PlayerBody2 body;
        public PlayerProfile.ProfileFlags ratings;
        public FaceHairLinks.CharacterAppearance face;
        public PlayerStyleEditing.PlayerAttributes4 kit;

        /// <summary>
        /// Each call replaces all nine parts with fresh instances. Nothing here fills them from
        /// Data, so the parts and the byte array are independent.
        /// </summary>
        private void InitializeParts()
        {
            this.appearance = new PesPlayerData2.PlayerRecord();
            this.body = new PlayerBodyData.PlayerBody2();
            this.stats = new PlayerSlotEditing.PlayerRecord();
            this.skills = new PlayerAttributes.PlayerRecord();
            this.traits = new PlayerTraitsData.PlayerTraits();
            this.contract = new editor.Model.InternalFile();
            this.ratings = new PlayerProfile.ProfileFlags();
            this.face = new FaceHairLinks.CharacterAppearance();
            this.kit = new PlayerStyleEditing.PlayerAttributes4();
        }

        public PlayerDataRecord()
        {
            InitializeParts();
        }

        /// <summary>
        /// The length check runs before the parts are built, so a wrong-sized array throws before
        /// anything is allocated or assigned.
        /// </summary>
        public PlayerDataRecord(byte[] data)
        {
            ValidateLength(data);
            InitializeParts();
            Data = data;
        }

        public PlayerDataRecord(byte[] data, string name)
        {
            ValidateLength(data);
            InitializeParts();
            Data = data;
            Platform = name;
        }

        public byte[] GetData() => Data;

        /// <summary>
        /// If the length check throws, Data keeps its previous array. The part objects are not
        /// rebuilt when the bytes change.
        /// </summary>
        public void SetData(byte[] data)
        {
            ValidateLength(data);
            Data = data;
        }

        /// <summary>
        /// Throws if no platform has been set and Platform is null.
        /// </summary>
        public string GetPlatform() => Platform.ToString();

        /// <summary>
        /// No check is made here, so null is stored as given and GetPlatform will then throw.
        /// </summary>
        public void SetPlatform(string name) => Platform = name;

        /// <summary>
        /// Returns true or throws and never returns false, so callers can ignore the result. A null
        /// array throws NullReferenceException when Length is read, before the size comparison.
        /// </summary>
        internal bool ValidateLength(byte[] data)
        {
            if (data.Length != PesTeamData.Core.TeamDataCore.PlayerDataSize)
            {
                editor.Framework.PesLibraryException exception = new editor.Framework.PesLibraryException("Player's data have a wrong length!\n\nMust be: " + PesTeamData.Core.TeamDataCore.PlayerDataSize.ToString() + " bytes!");
                throw exception;
            }
            return true;
        }
    }
}
