using System;
using editor.Data;
using editor.Properties;

namespace PES2012
{
    /// <summary>
    /// Static helpers that find a team's fixed-size blocks in the option file by matching a team ID
    /// stored in or next to each block.
    /// </summary>
    public static class OptionFileHelper
    {
        /// <summary>
        /// Every lookup scans slots in file order and uses the first slot whose ID matches, so a
        /// duplicate ID further on is never reached.
        /// </summary>
        public static class Team
        {
            /// <summary>
            /// nejvyssi pocet extra tymu (354 + 146 = 500)
            /// </summary>
            private const int MAX_EXTRA_TEAMS_COUNT = 146;
            /// <summary>
            /// The standard count plus at most MAX_EXTRA_TEAMS_COUNT extra teams gives the 500
            /// returned by MaxCountOfTeamsInOptionFile.
            /// </summary>
            private const int STANDARD_TEAMS_COUNT = 354;
            private const int ADDITIONAL_TEAM_SLOTS = 50;

            /// <summary>
            /// size of team squad array in option file
            /// </summary>
            public const int TEAM_SQUAD_ARRAY_SIZE = 164;
            /// <summary>
            /// start offset of teams in option file
            /// </summary>
            public const int TEAM_SQUAD_ARRAY_OFFSET = 0x2A512C;
            public const int TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE = 0x5B4;
            public const int TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET = 0x42F5C0;
            public const int TEAM_CHANTS_ARRAY_SIZE = 156;
            public const int TEAM_CHANTS_ARRAY_OFFSET = 0x74BCC8;
            public const int TEAM_TEAMDATA_ARRAY_SIZE = 0xAC4;
            public const int TEAM_TEAMDATA_OFFSET = 0x2DEEF0;
            public const int TEAM_KITS_SETTINGS_ARRAY_SIZE = 310;
            public const int TEAM_KITS_SETTINGS_OFFSET = 0x2B9178;
            public const int TEAM_CUSTOM_STADIUM_NAME_SIZE = 96;
            public const int TEAM_CUSTOM_STADIUM_NAME_OFFSET = 0x75EE1E;

            /// <summary>
            /// Extra teams beyond the 354 standard ones. It is shared by every lookup and set only
            /// by SetCountOfExtraTeamsInOptionFile.
            /// </summary>
            private static int _teamCountExtra = 0;

            /// <summary>
            /// aktuální počet standardních týmů v option souboru
            /// </summary>
            public static Int32 CountOfStandardTeamsInOptionFile
            {
                get { return STANDARD_TEAMS_COUNT; }
            }

            /// <summary>
            /// aktuální počet všech týmu v option souboru
            /// </summary>
            public static Int32 CountOfTeamsInOptionFile
            {
                // This is the bound the lookup loops use, so changing the extra count changes how
                // many slots are searched.
                get { return CountOfStandardTeamsInOptionFile + _teamCountExtra; }
            }


            private static Int32 MaxCountOfTeamsInOptionFile
            {
                get { return 500; }
            }

            /// <summary>
            /// pocet extra tymu v option souboru
            /// </summary>
            public static Int32 CountOfExtraTeamsInOptionFile
            {
                get { return _teamCountExtra; }
            }

            /// <summary>
            /// vlastni nastaveni poctu extra tymu v option file
            /// </summary>
            /// <param name="extraCount"> pocet extra tymu, ktere se v option file nastavuji</param>
            public static void SetCountOfExtraTeamsInOptionFile(int extraCount)
            {
                LOG.Debug(string.Format("Nastavení počtu extra týmů - hodnota: {0}", extraCount));
                // An oversize request is capped at the maximum rather than rejected. For example,
                // 150 gives 354 + 150 = 504 > 500, so 146 is stored. Values that fit, including
                // negative ones, are stored as given.
                if (CountOfStandardTeamsInOptionFile + extraCount <= MaxCountOfTeamsInOptionFile)
                {
                    _teamCountExtra = extraCount;
                }
                else
                {
                    _teamCountExtra = MAX_EXTRA_TEAMS_COUNT;
                }
            }

            /// <summary>
            /// teamSquadArray     tymova soupiska     2773292	(0x2A512C)
            /// </summary>
            /// <param name="teamID"></param>
            /// <param name="optionFileWorkingCopy"></param>
            /// <returns></returns>
            public static byte[] GetTeamSquadBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                // The ID slots are reset to zero before each read so a short copy cannot leave the
                // previous slot's ID behind.
                Byte[] teamIDBytes  = new Byte[NumberConst.TwoInt32];
                Byte[] bytes    = new Byte[TEAM_SQUAD_ARRAY_SIZE];

                // This scans 50 slots beyond the current team count. No slot is read if no ID
                // matches in that range.
                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    teamIDBytes[0]  = 0x00;
                    teamIDBytes[1]  = 0x00;
                    // The squad ID is read 4 bytes before the block's own start (0x2A5128 =
                    // TEAM_SQUAD_ARRAY_OFFSET - 4), not from inside the copied 164 bytes.
                    Buffer.BlockCopy(optionFileWorkingCopy, 0x2A5128 + i * TEAM_SQUAD_ARRAY_SIZE, teamIDBytes, 0, teamIDBytes.Length); // načtení ID týmu ze souboru option file
                    // The ID is compared as a 16-bit value, so only the first two bytes count and
                    // a teamID outside the Int16 range never matches.
                    if (teamID == BitConverter.ToInt16(teamIDBytes, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_SQUAD_ARRAY_OFFSET + i * TEAM_SQUAD_ARRAY_SIZE, bytes, 0, TEAM_SQUAD_ARRAY_SIZE);
                        break;
                    }
                }

                // If no slot matched, this is a zero-filled array of TEAM_SQUAD_ARRAY_SIZE bytes,
                // not null.
                return bytes;
            }

            /// <summary>
            /// This writes exactly TEAM_SQUAD_ARRAY_SIZE bytes from teamSquadBytes over the
            /// matching slot. It returns true even when no slot matched and nothing was written.
            /// </summary>
            public static bool SetTeamSquadBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamSquadBytes)
            {
                Byte[] bytesOfIDTeam = new Byte[NumberConst.TwoInt32];

                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    bytesOfIDTeam[0] = 0x00;
                    bytesOfIDTeam[1] = 0x00;
                    Buffer.BlockCopy(optionFileWorkingCopy, 0x2A5128 + i * TEAM_SQUAD_ARRAY_SIZE, bytesOfIDTeam, 0, bytesOfIDTeam.Length); // načtení ID týmu ze souboru option file
                    if (teamID == BitConverter.ToInt16(bytesOfIDTeam, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        // teamSquadBytes must hold at least TEAM_SQUAD_ARRAY_SIZE bytes, or
                        // Buffer.BlockCopy throws.
                        Buffer.BlockCopy(teamSquadBytes, 0, optionFileWorkingCopy, TEAM_SQUAD_ARRAY_OFFSET + i * TEAM_SQUAD_ARRAY_SIZE, TEAM_SQUAD_ARRAY_SIZE);
                        break;
                    }
                }

                return true;
            }
   

            /// <summary>
            /// Returns the names, home stadium and related block for the team. It is zero-filled
            /// when the ID is not found.
            /// </summary>
            public static byte[] GetTeamNamesStadiumsEtcBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                Byte[] bytesOfIDTeam = new Byte[NumberConst.TwoInt32];
                Byte[] bytes = new Byte[TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE];
                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    bytesOfIDTeam[0] = 0x00;
                    bytesOfIDTeam[1] = 0x00;
                    // In this block the ID sits in its last 4 bytes (offset + 0x5B4 - 4), unlike
                    // the chants, team data and kit blocks, which start with it.
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET + i * TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE + TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE - 4, bytesOfIDTeam, 0, bytesOfIDTeam.Length); // načtení ID týmu ze souboru option file
                    if (teamID == BitConverter.ToInt16(bytesOfIDTeam, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET + i * TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE, // s adresou i přičítám velikost jednoho pole dat pro team v 'data' souboru option file
                                    bytes, 0, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE);
                        break;
                    }
                }
                return bytes;
            }

            /// <summary>
            /// The caller's teamNamesStadiumsEtc array is copied whole into the matching slot. It
            /// returns true whether or not the ID was found.
            /// </summary>
            public static bool SetTeamNamesStadiumsEtcBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamNamesStadiumsEtc)
            {
                Byte[] IDteamBytes = new Byte[NumberConst.TwoInt32];

                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    IDteamBytes[0] = 0x00;
                    IDteamBytes[1] = 0x00;
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET + i * TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE + TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE - 4, IDteamBytes, 0, IDteamBytes.Length); // načtení ID týmu ze souboru option file
                    if (teamID == BitConverter.ToInt16(IDteamBytes, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        Buffer.BlockCopy(teamNamesStadiumsEtc, 0, optionFileWorkingCopy, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET + i * TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE);
                        break;
                    }

                }

                return true;
            }

            /// <summary>
            /// teamChantArray     chanty tymu         7650504	(0x74BCC8)
            /// </summary>
            /// <param name="teamID"></param>
            /// <param name="optionFileWorkingCopy"></param>
            /// <returns></returns>
            public static byte[] GetChantsBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                Byte[] bytesOfIDTeam = new Byte[NumberConst.TwoInt32];
                Byte[] bytes = new Byte[TEAM_CHANTS_ARRAY_SIZE];

                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    bytesOfIDTeam[0] = 0x00;
                    bytesOfIDTeam[1] = 0x00;
                    // For slot i, the ID sits at TEAM_CHANTS_ARRAY_OFFSET + i * 156. For example,
                    // slot 2 is at 0x74BCC8 + 312.
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_CHANTS_ARRAY_OFFSET + i * TEAM_CHANTS_ARRAY_SIZE, bytesOfIDTeam, 0, bytesOfIDTeam.Length); // načtení ID týmu ze souboru option file
                    if (teamID == BitConverter.ToInt16(bytesOfIDTeam, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_CHANTS_ARRAY_OFFSET + i * TEAM_CHANTS_ARRAY_SIZE,
                                    bytes, 0, TEAM_CHANTS_ARRAY_SIZE);
                        break;
                    }
                }

                return bytes;
            }

            /// <summary>
            /// Overwrites the matching chants slot with TEAM_CHANTS_ARRAY_SIZE bytes. It returns
            /// true even if no slot matched.
            /// </summary>
            public static bool SetChantsBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamChantsBytes)
            {
                Byte[] bytesOfIDTeam = new Byte[NumberConst.TwoInt32];

                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    bytesOfIDTeam[0] = 0x00;
                    bytesOfIDTeam[1] = 0x00;
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_CHANTS_ARRAY_OFFSET + i * TEAM_CHANTS_ARRAY_SIZE, bytesOfIDTeam, 0, bytesOfIDTeam.Length); // načtení ID týmu ze souboru option file
                    if (teamID == BitConverter.ToInt16(bytesOfIDTeam, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        Buffer.BlockCopy(teamChantsBytes, 0, optionFileWorkingCopy, TEAM_CHANTS_ARRAY_OFFSET + i * TEAM_CHANTS_ARRAY_SIZE, TEAM_CHANTS_ARRAY_SIZE);
                        break;
                    }
                }

                return true;
            }

            /// <summary>
            /// Team data slots are 0xAC4 bytes and begin with the team ID. An unknown ID yields a
            /// zero-filled array.
            /// </summary>
            public static byte[] GetTeamDataBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                Byte[] bytesOfIDTeam = new Byte[NumberConst.TwoInt32];
                Byte[] bytes = new Byte[TEAM_TEAMDATA_ARRAY_SIZE];

                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    bytesOfIDTeam[0] = 0x00;
                    bytesOfIDTeam[1] = 0x00;
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_TEAMDATA_OFFSET + i * TEAM_TEAMDATA_ARRAY_SIZE, bytesOfIDTeam, 0, bytesOfIDTeam.Length); // načtení ID týmu ze souboru option file
                    if (teamID == BitConverter.ToInt16(bytesOfIDTeam, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_TEAMDATA_OFFSET + i * TEAM_TEAMDATA_ARRAY_SIZE,
                                    bytes, 0, TEAM_TEAMDATA_ARRAY_SIZE);
                        break;
                    }
                }

                return bytes;
            }

            /// <summary>
            /// Writes TEAM_TEAMDATA_ARRAY_SIZE bytes into the matching slot. The result is always
            /// true.
            /// </summary>
            public static bool SetTeamDataBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamTeamDataBytes)
            {
                Byte[] bytesOfIDTeam = new Byte[NumberConst.TwoInt32];

                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    bytesOfIDTeam[0] = 0x00;
                    bytesOfIDTeam[1] = 0x00;
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_TEAMDATA_OFFSET + i * TEAM_TEAMDATA_ARRAY_SIZE, bytesOfIDTeam, 0, bytesOfIDTeam.Length); // načtení ID týmu ze souboru option file
                    if (teamID == BitConverter.ToInt16(bytesOfIDTeam, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        Buffer.BlockCopy(teamTeamDataBytes, 0, optionFileWorkingCopy, TEAM_TEAMDATA_OFFSET + i * TEAM_TEAMDATA_ARRAY_SIZE, TEAM_TEAMDATA_ARRAY_SIZE);
                        break;
                    }
                }

                return true;
            }



            /// <summary>
            /// Kit settings slots are 310 bytes and begin with the team ID. An unknown ID yields a
            /// zero-filled array.
            /// </summary>
            public static byte[] GetKitsSettingsBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                Byte[] bytesOfIDTeam = new Byte[NumberConst.TwoInt32];
                Byte[] bytes = new Byte[TEAM_KITS_SETTINGS_ARRAY_SIZE];
                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    bytesOfIDTeam[0] = 0x00;
                    bytesOfIDTeam[1] = 0x00;
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_KITS_SETTINGS_OFFSET + i * TEAM_KITS_SETTINGS_ARRAY_SIZE, bytesOfIDTeam, 0, bytesOfIDTeam.Length); // načtení ID týmu ze souboru option file
                    if (teamID == BitConverter.ToInt16(bytesOfIDTeam, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_KITS_SETTINGS_OFFSET + i * TEAM_KITS_SETTINGS_ARRAY_SIZE,
                                    bytes, 0, TEAM_KITS_SETTINGS_ARRAY_SIZE);
                        break;
                    }
                }

                return bytes;
            }

            /// <summary>
            /// Writes TEAM_KITS_SETTINGS_ARRAY_SIZE bytes into the matching slot. The result is
            /// always true.
            /// </summary>
            public static bool SetKitsSettingsBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamKitsSettingsBytes)
            {
                Byte[] bytesOfIDTeam = new Byte[NumberConst.TwoInt32];

                for (int i = 0; i < CountOfTeamsInOptionFile + ADDITIONAL_TEAM_SLOTS; i++) // 50 - pro tým odstranených 50 hráčů
                {
                    bytesOfIDTeam[0] = 0x00;
                    bytesOfIDTeam[1] = 0x00;
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_KITS_SETTINGS_OFFSET + i * TEAM_KITS_SETTINGS_ARRAY_SIZE, bytesOfIDTeam, 0, bytesOfIDTeam.Length); // načtení ID týmu ze souboru option file
                    if (teamID == BitConverter.ToInt16(bytesOfIDTeam, 0)) // pokud jsou shodna ID týmu - načtení bytu pro tým - jinak načíst byty pro další tým
                    {
                        Buffer.BlockCopy(teamKitsSettingsBytes, 0, optionFileWorkingCopy, TEAM_KITS_SETTINGS_OFFSET + i * TEAM_KITS_SETTINGS_ARRAY_SIZE, TEAM_KITS_SETTINGS_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }

            /// <summary>
            /// Takes a slot index, not a team ID. No ID search is done here.
            /// </summary>
            public static string GetCustomStadiumNameByTeamIndexInOptionFile(int index, ref byte[] optionFileWorkingCopy)
            {
                // Decodes the full 96-byte field as UTF-8.
                string res = new System.Text.UTF8Encoding().GetString(optionFileWorkingCopy, TEAM_CUSTOM_STADIUM_NAME_OFFSET + index * TEAM_CUSTOM_STADIUM_NAME_SIZE, TEAM_CUSTOM_STADIUM_NAME_SIZE);

                // Only the text before the first NUL is kept, so the zero padding written by the
                // setter is dropped.
                return res.Split(new[] { '\0' })[0];
            }

            /// <summary>
            /// This also sets the last byte of the caller's names/stadium block: 0x04 when a name
            /// is given and 0x00 when it is empty. That array must then be written back with
            /// SetTeamNamesStadiumsEtcBytes, or the flag is lost.
            /// </summary>
            public static void SetCustomStadiumNameByTeamIndexInOptionFile(int index, ref byte[] optionFileWorkingCopy, ref byte[] teamNamesStadiumsEtc, string customStadiumName)
            {
                if (string.IsNullOrEmpty(customStadiumName))
                {
                    // A null name is turned into an empty string so PadRight below has a value to
                    // pad.
                    customStadiumName = "";
                    teamNamesStadiumsEtc[teamNamesStadiumsEtc.Length - 1] = 0x00;
                }
                else
                {
                    teamNamesStadiumsEtc[teamNamesStadiumsEtc.Length - 1] = 0x04;
                }
                // Padding to 96 characters guarantees at least 96 encoded bytes for the copy. A
                // longer or multi-byte name is cut to its first 96 bytes.
                var cleanedStr = customStadiumName.PadRight(TEAM_CUSTOM_STADIUM_NAME_SIZE, '\0');
                // Exactly TEAM_CUSTOM_STADIUM_NAME_SIZE bytes are written, so the neighbouring
                // slot is never overwritten.
                Buffer.BlockCopy(new System.Text.UTF8Encoding().GetBytes(cleanedStr), 0, optionFileWorkingCopy, TEAM_CUSTOM_STADIUM_NAME_OFFSET + index * TEAM_CUSTOM_STADIUM_NAME_SIZE, TEAM_CUSTOM_STADIUM_NAME_SIZE);
            }
        }
    }
}
