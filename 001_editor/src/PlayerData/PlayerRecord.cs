/*
 * Holds one player's raw byte block alongside nine section objects that each constructor creates
 * fresh. The byte array and the platform name live in static members of ByteConverter, so every
 * PlayerRecord shares them instead of keeping its own copy. Each path that stores bytes first
 * requires the array length to equal FirstLimit and throws a PesLibraryException otherwise.
 */
using System;

namespace PlayerData
{
    sealed class PlayerRecord : App.ByteUtils.ByteConverter
    {
        public PlayerAttributes2.PlayerProfile Profile;
        public PesPlayerAttributes.PlayerAttributes4 Stats;
        public PlatformAccessors.PlatformProfile Platform;
        public PlayerData2.PlayerRecord Contract;
        public ControllerConfig.ControllerProfile Controller;
        public PositionSection Position;
        public Platform.Console.Settings2.ConsoleSettings PlayStyle;
        public AppearanceEditor.CharacterAppearance Medals;
        public KitStyleData.KitStyleSettings Traits;

        /// <summary>
        /// Replaces every section field with a new instance and leaves the shared byte buffer
        /// untouched.
        /// </summary>
        private void InitializeSections()
        {
            this.Profile = new PlayerAttributes2.PlayerProfile();
            this.Position = new PositionSection();
            this.Contract = new PlayerData2.PlayerRecord();
            this.Stats = new PesPlayerAttributes.PlayerAttributes4();
            this.Controller = new ControllerConfig.ControllerProfile();
            this.Platform = new PlatformAccessors.PlatformProfile();
            this.PlayStyle = new Platform.Console.Settings2.ConsoleSettings();
            this.Medals = new AppearanceEditor.CharacterAppearance();
            this.Traits = new KitStyleData.KitStyleSettings();
        }

        public PlayerRecord()
        {
            InitializeSections();
        }

        public PlayerRecord(byte[] data)
        {
            // Validation runs first, so a wrong-length array throws before the shared buffer is
            // replaced.
            ValidateLength(data);
            InitializeSections();
            App.ByteUtils.ByteConverter.ScratchBuffer1 = data;
        }

        public PlayerRecord(byte[] data, string name)
        {
            ValidateLength(data);
            InitializeSections();
            App.ByteUtils.ByteConverter.ScratchBuffer1 = data;
            // Sets the shared platform name that GetPlatform reads, and any later SetPlatform call
            // overwrites it for all records.
            App.ByteUtils.ByteConverter.PlatformCode = name;
        }

        public byte[] GetData()
        {
            // Returns the stored array itself, so writes into it change the shared buffer.
            return App.ByteUtils.ByteConverter.ScratchBuffer1;
        }

        public void SetData(byte[] data)
        {
            ValidateLength(data);
            App.ByteUtils.ByteConverter.ScratchBuffer1 = data;
        }

        public string GetPlatform()
        {
            // Throws if no platform has been set yet, since PlatformCode is then null.
            return App.ByteUtils.ByteConverter.PlatformCode.ToString();
        }

        public void SetPlatform(string name)
        {
            App.ByteUtils.ByteConverter.PlatformCode = name;
        }

        /// <summary>
        /// Never returns false, because any mismatch throws, so callers may ignore the result.
        /// </summary>
        internal bool ValidateLength(byte[] data)
        {
            // A null array fails at data.Length with a NullReferenceException before this
            // comparison.
            if (data.Length != App.ByteUtils.ByteConverter.FirstLimit)
            {
                PES2010.PesLibraryException exception = new PES2010.PesLibraryException("Player's data have a wrong length!\n\nMust be: " + App.ByteUtils.ByteConverter.FirstLimit.ToString() + " bytes!");
                throw exception;
            }

            return true;
        }
    }
}
