/*
 * Wraps one player record by creating nine component objects. The record's raw bytes and platform
 * string live in PES2011.Main.SaveBytes and PES2011.Main.Platform, reached through the type name,
 * so every instance shares one buffer and one platform. The byte-array constructors and SetRawData
 * reject any array whose length differs from PES2011.Main.PlayerRecordSize before storing it.
 */
using PlayerAttributes3;
using PlayerProfiles;
using PlayerData3;
using PlayerPositionSettings;
using KitPatching;
using FaceEditing;
using PesDataEditor;


namespace PesPlayerData
{
    internal sealed class PlayerSaveData : PES2011.Main
    {
        public PlayerSkills Stats;
        public PlayerFieldEditor Fitness;
        public PlayerAttributes2.PlayerAttributePatch Contract;
        public PlayerRecord Career;
        public PlayerSettings Skills;
        public PlayerCards Abilities;
        public PesKitPatch Roles;
        public FaceData Kit;
        public PlayerStyleSettings Training;

        /// <summary>
        /// Gives every component field a fresh object and is called by each constructor, so no
        /// field is left null.
        /// </summary>
        void InitializeComponents()
        {
            this.Stats = new PlayerSkills();
            this.Abilities = new PlayerCards();
            this.Career = new PlayerRecord();
            this.Fitness = new PlayerFieldEditor();
            this.Skills = new PlayerSettings();
            this.Contract = new PlayerAttributes2.PlayerAttributePatch();
            this.Roles = new PesKitPatch();
            this.Kit = new FaceData();
            this.Training = new PlayerStyleSettings();
        }

        // konstruktor tridy
        public PlayerSaveData()
        {
            // Leaves the shared buffer and platform as they were.
            InitializeComponents();
        }

        public PlayerSaveData(byte[] b)
        {
            // The length is checked first, so a wrong-sized array throws before anything is
            // created or stored.
            ValidateDataLength(b);
            InitializeComponents();
            // Stores the reference, not a copy, replacing the bytes seen by every other
            // PlayerSaveData.
            PES2011.Main.SaveBytes = b;
        }

        public PlayerSaveData(byte[] b, string platform)
        {
            ValidateDataLength(b);
            InitializeComponents();
            PES2011.Main.SaveBytes = b;
            // The platform string is stored as given, with no check of its value.
            PES2011.Main.Platform = platform;
        }


        public byte[] GetRawData()
        {
            // Returns the shared array itself, so changes made by the caller show up in every
            // instance.
            return PES2011.Main.SaveBytes;
        }

        public void SetRawData(byte[] b)
        {
            ValidateDataLength(b);
            PES2011.Main.SaveBytes = b;
        }

        public string GetPlatform()
        {
            return PES2011.Main.Platform.ToString();
        }
        public void SetPlatform(string platform)
        {
            PES2011.Main.Platform = platform;
        }

        /// <summary>
        /// Returns true or throws PesLibraryException, never false; a null array throws as soon as
        /// its Length is read.
        /// </summary>
        internal bool ValidateDataLength(byte[] b)
        {
            if (b.Length != PES2011.Main.PlayerRecordSize)
            {
                editor.Framework.PesLibraryException ex = new editor.Framework.PesLibraryException("Player's data have a wrong length!\n\nMust be: " + PES2011.Main.PlayerRecordSize.ToString() + " bytes!");
                throw ex;
            }
            else
                return true;
        }
    }
}
