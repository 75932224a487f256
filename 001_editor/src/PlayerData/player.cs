/*
 * Wraps one player's raw byte block together with a file name, and rejects any block whose length
 * differs from the length held in JStatXCZj. The three setting paths, the two data constructors
 * and SetPlayerData, all validate before they store anything. The nine section objects are created
 * alongside the buffer, but nothing shown here fills them from the bytes. A static class holds
 * pairs of numeric bounds that any code can read.
 */
using System;

namespace PlayerData
{
    internal sealed class PlayerDataFile : PES2011.Main
    {
        /// <summary>
        /// Each of these section objects is created with the instance, including by the
        /// parameterless constructor, and none of the constructors shown fills them from the byte
        /// array.
        /// </summary>
        public UNFi4tqRabhle6i6NTI.HeaderData Header = new UNFi4tqRabhle6i6NTI.HeaderData();
        public RKJiWoqnJ8UNBCSK3vr.AttributeData Attributes = new RKJiWoqnJ8UNBCSK3vr.AttributeData();
        public PlayerAttributes2.PlayerAttributePatch Stats = new PlayerAttributes2.PlayerAttributePatch();
        public U12fl7qxpfJfspkMDca.AppearanceData Appearance = new U12fl7qxpfJfspkMDca.AppearanceData();
        public o.SkillData Skills = new o.SkillData();
        public ytSso1qWn8Do6UatW8e.GrowthData Growth = new ytSso1qWn8Do6UatW8e.GrowthData();
        public PlayerKitOptions.LegacyKitSettings Options = new PlayerKitOptions.LegacyKitSettings();
        public h4OxHv5lovqK2hu7JtL.TraitData Traits = new h4OxHv5lovqK2hu7JtL.TraitData();
        public RmwWQmFdCieGvRMKA9.ContractData Contracts = new RmwWQmFdCieGvRMKA9.ContractData();

        /// <summary>
        /// Leaves kD8qZ56a1 and OuoiEdfW6 as the base class sets them, so no length check has taken
        /// place.
        /// </summary>
        public PlayerDataFile() { }

        public PlayerDataFile(byte[] data)
        {
            ValidatePlayerData(data);
            // The array reference is stored, not copied, so later changes the caller makes to it
            // show up here.
            kD8qZ56a1 = data;
        }

        public PlayerDataFile(byte[] data, string fileName)
        {
            ValidatePlayerData(data);
            kD8qZ56a1 = data;
            OuoiEdfW6 = fileName;
        }

        /// <summary>
        /// Returns the stored array itself, so editing the result edits this object's data.
        /// </summary>
        public byte[] GetPlayerData() => kD8qZ56a1;

        public void SetPlayerData(byte[] data)
        {
            // Validating first means a wrong-length array throws and the current buffer stays as
            // it was.
            ValidatePlayerData(data);
            kD8qZ56a1 = data;
        }

        public string GetFileName() => OuoiEdfW6.ToString();

        public void SetFileName(string fileName) => OuoiEdfW6 = fileName;

        /// <summary>
        /// Either returns true or throws, never false; a null array fails when its Length is read.
        /// </summary>
        internal bool ValidatePlayerData(byte[] data)
        {
            if (data.Length != JStatXCZj)
                throw new PES2011.PesLibraryException(
                  "Player's data have a wrong length!\n\nMust be: " + JStatXCZj + " bytes!");
            return true;
        }
    }
}

namespace PES2011.Player
{
    public static class Constants
    {
        /// <summary>
        /// These are plain public static fields, not const or readonly, so any code can reassign
        /// them at run time.
        /// </summary>
        public static int _prvniHracEdit = 0x100000;
        public static Int64 _idPrvniMLYoung = 50000;
        public static Int64 _idPosledniMLYoung = 52474;
        public static Int64 _idPrvniMLDefault_01 = 9700;
        public static Int64 _idPosledniMLDefault_01 = 9709;
        public static Int64 _idPrvniMLDefault_02 = 1858;
        public static Int64 _idPosledniMLDefault_02 = 1879;
        public static Int64 _idPrvniTeamStaff = 54196;
        public static Int64 _idPosledniTeamStaff = 54244;
    }
}
