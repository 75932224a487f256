/*
 * Maps one option-file format onto fixed byte offsets and record sizes, and reads or writes team
 * records inside a caller-owned byte array that holds the whole file. Each team accessor walks
 * fixed-size slots from a base offset and reads a 16-bit ID at a known position in or just before
 * each slot. It then copies the record of the first slot whose ID matches. How many slots are
 * searched depends on Team's static extra-team count, so SetCountOfExtraTeamsInOptionFile should
 * run before the lookups when extra teams are to be reached. The other nested classes mostly
 * supply constants, plus two converters between numeric position codes and position labels.
 */
using System;
using System.Text;
using editor.Data;

namespace PES2013
{
    /// <summary>
    /// Poskytuje všechny dostupné typy dat a jejich hodnoty v Option Filu
    /// </summary>
    public static class OptionFileHelper
    {
        public const long VELIKOST_OF_PC = 7906768;

        /// <summary>
        /// Player groups the player-record constants and the two position converters; none of its
        /// members hold state.
        /// </summary>
        public static class Player
        {
            // identifikátory pro hráče
            public const Int32 STANDARD_PLAYER_ARRAY_OFFSET = 808;
            public const Int32 EDITED_PLAYER_ARRAY_OFFSET = 5336916;

            /// <summary>
            /// Computed on each read from the two counts: 12000 standard plus 160 edited gives
            /// 12160 records.
            /// </summary>
            public static Int32 CountOfPlayersInOptionFile
            {
                get { return Player.COUNT_OF_STANDARD_PLAYERS + Player.COUNT_OF_EDITED_PLAYERS; }
            }

            public const Int32 PLAYER_ARRAY_SIZE = 228;
            public const Int32 COUNT_OF_STANDARD_PLAYERS = 12000;
            public const Int32 COUNT_OF_EDITED_PLAYERS = 160;

            /// <summary>
            /// Maps a ROCNIK value to the byte length of one player record; 2008, 2009 and 2010
            /// each have their own literal length, while 2011, 2012 and 2013 share
            /// PLAYER_ARRAY_SIZE, so changing that constant changes all three.
            /// </summary>
            public static Int32 GetPlayerArraySizeByPesVersion(ROCNIK rocnik)
            {
                switch (rocnik)
                {
                    case ROCNIK.PES2008:
                        {
                            return 168;
                        }
                    case ROCNIK.PES2009:
                        {
                            return 216;
                        }
                    case ROCNIK.PES2010:
                        {
                            return 220;
                        }
                    case ROCNIK.PES2011:
                    case ROCNIK.PES2012:
                    case ROCNIK.PES2013:
                        {
                            return OptionFileHelper.Player.PLAYER_ARRAY_SIZE;
                        }
                    // Any ROCNIK value not listed above throws NotImplementedException rather than
                    // returning a size.
                    default:
                        {
                            throw new NotImplementedException();
                        }
                }
            }

            /// <summary>
            /// Funkce vrátí pozici hráče podle Int čísla
            /// </summary>
            /// <param name="value">Int hodnota</param>
            /// <returns></returns>
            public static string IntToRole(int value)
            {
                // Checks run in order and several codes share one label: 1, 3 and 7 all give CB,
                // and each five-code block (10–14, 17–21, 24–28, 31–35, 36–40) gives a single
                // label. Codes with no label, such as 2, 5, 6, negatives or anything above 40,
                // come back as their decimal text, so 5 gives "5".
                if (value == 0) return "GK";
                if (value == 1) return "CB";
                if (value == 3) return "CB";
                if (value == 7) return "CB";
                if (value == 4) return "SWP";
                if (value == 8) return "SB(L)";
                if (value == 9) return "SB(R)";
                if (value >= 10 && value <= 14) return "DMF";
                if (value == 15) return "WB(L)";
                if (value == 16) return "WB(R)";
                if (value >= 17 && value <= 21) return "CMF";
                if (value == 22) return "SMF(L)";
                if (value == 23) return "SMF(R)";
                if (value >= 24 && value <= 28) return "AMF";
                if (value == 29) return "WF(L)";
                if (value == 30) return "WF(R)";
                if (value >= 31 && value <= 35) return "SS";
                if (value >= 36 && value <= 40) return "CF";
                return value.ToString();
            }

            /// <summary>
            /// Funkce navrátí Int číslo podle pozice
            /// </summary>
            /// <param name="value">Pozice hráče</param>
            /// <returns></returns>
            public static int RoleToInt(string value)
            {
                // Reverses IntToRole only up to one fixed code per label (DMF 12, CMF 20, AMF 26,
                // SS 33, CF 38, each inside its block), so IntToRole(11) gives DMF but
                // RoleToInt("DMF") gives 12, not 11. The == comparisons are ordinal and
                // case-sensitive.
                if (value == "GK") return 0;
                if (value == "SWP") return 4;
                // CB(L) and CB(R) are accepted here, though IntToRole never produces them; codes 1
                // and 7 also come back as 3 after a round trip through "CB".
                if (value == "CB" || value == "CB(L)" || value == "CB(R)") return 3;
                if (value == "SB(R)") return 9;
                if (value == "SB(L)") return 8;
                if (value == "WB(R)") return 16;
                if (value == "WB(L)") return 15;
                if (value == "DMF") return 12;
                if (value == "CMF") return 20;
                if (value == "AMF") return 26;
                if (value == "SMF(R)") return 23;
                if (value == "SMF(L)") return 22;
                if (value == "WF(R)") return 30;
                if (value == "WF(L)") return 29;
                if (value == "SS") return 33;
                if (value == "CF") return 38;
                // Any other text, including null or a lowercase label, yields 99, which IntToRole
                // turns back into the text "99" rather than a label.
                return 99;
            }
        }
        /// <summary>
        /// Every lookup searches the same number of slots, CountOfTeamsInOptionFile plus
        /// COUNT_OF_ADDITIONAL_TEAM_SLOTS. The team ID sits in a different place for each record
        /// type: 4 bytes before the slot for squads, in the last 4 bytes for names, and in the
        /// first 2 bytes for chants, team data and kits.
        /// </summary>
        public static class Team
        {
            // identifikátory pro týmy
            public const Int32 TEAM_SQUAD_ARRAY_SIZE = 164;
            public const Int32 TEAM_SQUAD_ARRAY_OFFSET = 3685972;

            public const Int32 TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE = 1460;
            public const Int32 TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET = 2736808;

            public const Int32 TEAM_CHANTS_ARRAY_SIZE = 156;
            public const Int32 TEAM_CHANTS_ARRAY_OFFSET = 5239368;

            public const Int32 TEAM_TEAMDATA_ARRAY_SIZE = 2756;
            public const Int32 TEAM_TEAMDATA_OFFSET = 3916368;

            public const Int32 TEAM_KITS_SETTINGS_ARRAY_SIZE = 316;
            public const Int32 TEAM_KITS_SETTINGS_OFFSET = 3764688;

            public const Int32 TEAM_CUSTOM_STADIUM_NAME_SIZE = 96;
            public const Int32 TEAM_CUSTOM_STADIUM_NAME_OFFSET = 3627408;

            /// <summary>
            /// Fallback extra-team count used when a requested count is too large; 326 + 284 = 610,
            /// exactly MaxCountOfTeamsInOptionFile.
            /// </summary>
            private const Int32 StandardCountOfExtraTeamsInFile = 284;

            private const Int32 COUNT_OF_PRIMARY_EXTRA_TEAMS_IN_OF = 326;

            /// <summary>
            /// Added to CountOfTeamsInOptionFile in every lookup loop, so a team ID is still found
            /// up to 50 slots past the counted teams.
            /// </summary>
            private const Int32 COUNT_OF_ADDITIONAL_TEAM_SLOTS = 50;

            /// <summary>
            /// Starts at 0, so until SetCountOfExtraTeamsInOptionFile is called every lookup
            /// searches 326 + 0 + 50 = 376 slots.
            /// </summary>
            private static Int32 countOfEditedTeamsInOptionFile = 0; // zde ukládáme počet editovaných / extra týmů, o které rozšíříme týmy v option filu.

            /// <summary>
            /// Počet standardních týmů v OF
            /// </summary>
            public static Int32 CountOfStandardTeamsInOptionFile
            {
                // Returns COUNT_OF_PRIMARY_EXTRA_TEAMS_IN_OF, 326, the base to which
                // CountOfTeamsInOptionFile adds the extra count.
                get
                {
                    return OptionFileHelper.Team.COUNT_OF_PRIMARY_EXTRA_TEAMS_IN_OF;
                }
            }

            /// <summary>
            /// Počet týmů v GDB souboru
            /// </summary>
            public static Int32 CountOfTeamNamesInGame
            {
                // A fixed 20, not read from any data.
                get
                {
                    return 20;
                }
            }

            /// <summary>
            /// Počet týmů v OF (standardní + extra týmy).
            /// </summary>
            public static Int32 CountOfTeamsInOptionFile
            {
                // Recomputed on each read from the static extra count; after
                // SetCountOfExtraTeamsInOptionFile(100) it returns 426.
                get { return (OptionFileHelper.Team.COUNT_OF_PRIMARY_EXTRA_TEAMS_IN_OF + OptionFileHelper.Team.CountOfExtraTeamsInOptionFile); }
            }

            /// <summary>
            /// Maximální dostupný počet týmů, což je počet standardních + 284 extra týmů
            /// </summary>
            private static int MaxCountOfTeamsInOptionFile
            {
                // A literal equal to 326 + 284; it does not follow those two constants if either
                // of them changes.
                get { return 610; }
            }

            /// <summary>
            /// Počet extra týmů, které umíme zobrazit. Hodnota odpovídá zobrazení slotů v editoru - gridu
            /// </summary>
            public static int CountOfExtraTeamsInOptionFile
            {
                get { return OptionFileHelper.Team.countOfEditedTeamsInOptionFile; }
            }

            /// <summary>
            /// Nastavení počtu extra týmů
            /// </summary>
            /// <param name="extraCount">Počet týmů</param>
            public static void SetCountOfExtraTeamsInOptionFile(int extraCount)
            {
                editor.Data.LOG.Debug(string.Format("Nastavení počtu extra týmů - hodnota: {0}", extraCount));
                // Accepts the count while the total stays within 610, so the largest value
                // accepted as given is 284. Anything larger, such as 300 (326 + 300 = 626), falls
                // back to 284, so the effect is a cap at 284. Negative counts pass the check and
                // are stored unchanged.
                if (OptionFileHelper.Team.COUNT_OF_PRIMARY_EXTRA_TEAMS_IN_OF + extraCount <= OptionFileHelper.Team.MaxCountOfTeamsInOptionFile)
                {
                    OptionFileHelper.Team.countOfEditedTeamsInOptionFile = extraCount;
                }
                else
                {
                    OptionFileHelper.Team.countOfEditedTeamsInOptionFile = OptionFileHelper.Team.StandardCountOfExtraTeamsInFile;
                }
            }

            /// <summary>
            /// Vrací squad daného týmu
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            public static byte[] GetTeamSquadBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                // Scans the slots in order and copies the 164-byte squad record of the first slot
                // whose ID matches. If no slot matches, the newly allocated array is returned
                // still all zeros. The working copy is only read, never reassigned.
                byte[] converter = new byte[2];
                byte[] teamSquadBytes = new byte[OptionFileHelper.Team.TEAM_SQUAD_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    // The ID of slot i is read from the 2 bytes that start 4 bytes before the
                    // slot. For slot 2 that is 3685972 - 4 + 328 = 3686296, while the record
                    // copied below starts at 3686300.
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_SQUAD_ARRAY_OFFSET - 4 + (i * OptionFileHelper.Team.TEAM_SQUAD_ARRAY_SIZE), converter, 0, converter.Length);
                    // BitConverter reads the two bytes in the machine's byte order as a signed
                    // Int16, so a teamID above 32767 never matches and the loop runs through every
                    // slot.
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_SQUAD_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_SQUAD_ARRAY_SIZE), teamSquadBytes, 0, OptionFileHelper.Team.TEAM_SQUAD_ARRAY_SIZE);
                        break;
                    }
                }
                return teamSquadBytes;
            }

            /// <summary>
            /// Uloží squad daného týmu
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            /// <param name="teamSquadBytes"></param>
            public static bool SetTeamSquadBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamSquadBytes)
            {
                // Finds the slot the same way as GetTeamSquadBytes and overwrites its 164 bytes
                // with the start of teamSquadBytes, which must hold at least that many bytes or
                // BlockCopy throws. When no slot matches, nothing is written, yet the method still
                // returns true.
                byte[] converter = new byte[2];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_SQUAD_ARRAY_OFFSET - 4 + (i * OptionFileHelper.Team.TEAM_SQUAD_ARRAY_SIZE), converter, 0, converter.Length);
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(teamSquadBytes, 0, optionFileWorkingCopy, OptionFileHelper.Team.TEAM_SQUAD_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_SQUAD_ARRAY_SIZE), OptionFileHelper.Team.TEAM_SQUAD_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }

            /// <summary>
            /// Vrací názvy týmů, obrázky ze stadionů, stadion apod.
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            public static byte[] GetTeamNamesStadiumsEtcBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                // Uses the same slot scan for the 1460-byte name records, whose ID lies inside the
                // record rather than before it.
                byte[] converter = new byte[2];
                byte[] teamNamesStadiumsEtc = new byte[OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    // The ID is the first 2 bytes of the record's last 4; slot 0 reads at 2736808
                    // + 1460 - 4 = 2738264. The copy below takes the whole record, ID included.
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE) + OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE - 4, converter, 0, converter.Length);
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE), teamNamesStadiumsEtc, 0, OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE);
                        break;
                    }
                }
                return teamNamesStadiumsEtc;
            }

            /// <summary>
            /// Uloží názvy týmů, obrázky ze stadionů, stadion apod.
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            /// <param name="teamNamesStadiumsEtc">názvy týmů, obrázky ze stadionů, stadion apod.</param>
            public static bool SetTeamNamesStadiumsEtcBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamNamesStadiumsEtc)
            {
                // Writes all 1460 bytes, including the tail holding the ID and the last byte that
                // SetCustomStadiumNameByTeamIndexInOptionFile sets. A buffer from
                // GetTeamNamesStadiumsEtcBytes for the same team keeps the slot's ID, but a buffer
                // carrying another ID leaves the slot with that ID afterwards.
                byte[] converter = new byte[2];
                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE) + OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE - 4, converter, 0, converter.Length);
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(teamNamesStadiumsEtc, 0, optionFileWorkingCopy, OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE), OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }

            /// <summary>
            /// Vrací chanty týmů
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            public static byte[] GetChantsBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                // For chants, team data and kits, the ID is the record's own first 2 bytes, so the
                // read position equals the copy start; chant slot i begins at 5239368 + i × 156.
                byte[] converter = new byte[2];
                byte[] teamChants = new byte[OptionFileHelper.Team.TEAM_CHANTS_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_CHANTS_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_CHANTS_ARRAY_SIZE), converter, 0, converter.Length);
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_CHANTS_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_CHANTS_ARRAY_SIZE), teamChants, 0, OptionFileHelper.Team.TEAM_CHANTS_ARRAY_SIZE);
                        break;
                    }
                }
                return teamChants;
            }

            /// <summary>
            /// Uloží chanty týmů
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            public static bool SetChantsBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamChantsBytes)
            {
                // Writing the record also replaces the slot's leading ID with the buffer's first
                // two bytes, so only a buffer taken from GetChantsBytes for the same team keeps
                // the slot matched to that team.
                byte[] converter = new byte[2];
                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_CHANTS_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_CHANTS_ARRAY_SIZE), converter, 0, converter.Length);
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(teamChantsBytes, 0, optionFileWorkingCopy, OptionFileHelper.Team.TEAM_CHANTS_ARRAY_OFFSET + (i * OptionFileHelper.Team.TEAM_CHANTS_ARRAY_SIZE), OptionFileHelper.Team.TEAM_CHANTS_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }

            /// <summary>
            /// Vrací team data (jsou to data jako: country, stadium(horní), year of construction, stadium name, the manager, atp)
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            public static byte[] GetTeamDataBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                // Copies the 2756-byte team-data record of the matching slot. With the default
                // extra count the last slot searched is 375, which starts at 3916368 + 375 × 2756
                // = 4949868.
                byte[] converter = new byte[2];
                byte[] teamTeamDataBytes = new byte[OptionFileHelper.Team.TEAM_TEAMDATA_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_TEAMDATA_OFFSET + (i * OptionFileHelper.Team.TEAM_TEAMDATA_ARRAY_SIZE), converter, 0, converter.Length);
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_TEAMDATA_OFFSET + (i * OptionFileHelper.Team.TEAM_TEAMDATA_ARRAY_SIZE), teamTeamDataBytes, 0, OptionFileHelper.Team.TEAM_TEAMDATA_ARRAY_SIZE);
                        break;
                    }
                }
                return teamTeamDataBytes;
            }

            /// <summary>
            /// Uloží team data (jsou to data jako: country, stadium(horní), year of construction, stadium name, the manager, atp)
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            /// <param name="teamTeamDataBytes">Team team data dle teamid</param>
            public static bool SetTeamDataBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamTeamDataBytes)
            {
                // As with chants, the buffer's first two bytes replace the slot's ID, and a miss
                // still returns true without writing.
                byte[] converter = new byte[2];
                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_TEAMDATA_OFFSET + (i * OptionFileHelper.Team.TEAM_TEAMDATA_ARRAY_SIZE), converter, 0, converter.Length);
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(teamTeamDataBytes, 0, optionFileWorkingCopy, OptionFileHelper.Team.TEAM_TEAMDATA_OFFSET + (i * OptionFileHelper.Team.TEAM_TEAMDATA_ARRAY_SIZE), OptionFileHelper.Team.TEAM_TEAMDATA_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }

            /// <summary>
            /// Vrací kits settings (např: toré, spodní část dresu, atp)
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            public static byte[] GetKitsSettingsBytes(Int32 teamID, ref byte[] optionFileWorkingCopy)
            {
                // Kit records are 316 bytes with the ID at their start; slot 1 begins at 3764688 +
                // 316 = 3765004.
                byte[] converter = new byte[2];
                byte[] teamKitsSettingsBytes = new byte[OptionFileHelper.Team.TEAM_KITS_SETTINGS_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_KITS_SETTINGS_OFFSET + (i * OptionFileHelper.Team.TEAM_KITS_SETTINGS_ARRAY_SIZE), converter, 0, converter.Length);
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_KITS_SETTINGS_OFFSET + (i * OptionFileHelper.Team.TEAM_KITS_SETTINGS_ARRAY_SIZE), teamKitsSettingsBytes, 0, OptionFileHelper.Team.TEAM_KITS_SETTINGS_ARRAY_SIZE);
                        break;
                    }
                }
                return teamKitsSettingsBytes;
            }

            /// <summary>
            /// Uloží kits settings (např: toré, spodní část dresu, atp)
            /// </summary>
            /// <param name="teamID">ID týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            public static bool SetKitsSettingsBytes(Int32 teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamKitsSettingsBytes)
            {
                // Same write pattern as SetTeamDataBytes; teamKitsSettingsBytes needs at least 316
                // bytes.
                byte[] converter = new byte[2];
                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + OptionFileHelper.Team.COUNT_OF_ADDITIONAL_TEAM_SLOTS; i++)
                {
                    converter[0] = 0;
                    converter[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_KITS_SETTINGS_OFFSET + (i * OptionFileHelper.Team.TEAM_KITS_SETTINGS_ARRAY_SIZE), converter, 0, converter.Length);
                    if (teamID == BitConverter.ToInt16(converter, 0))
                    {
                        Buffer.BlockCopy(teamKitsSettingsBytes, 0, optionFileWorkingCopy, OptionFileHelper.Team.TEAM_KITS_SETTINGS_OFFSET + (i * OptionFileHelper.Team.TEAM_KITS_SETTINGS_ARRAY_SIZE), OptionFileHelper.Team.TEAM_KITS_SETTINGS_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }

            /// <summary>
            /// Vrací název stadionu dle teamindexu
            /// </summary>
            /// <param name="index">index týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            /// <returns></returns>
            public static string GetCustomStadiumNameByTeamIndexInOptionFile(int index, ref byte[] optionFileWorkingCopy)
            {
                // Unlike the ID-based methods, index addresses the slot directly with no ID check.
                // It decodes the 96 bytes at 3627408 + index × 96 as UTF-8 and keeps only the text
                // before the first NUL, so "Arena" followed by zero bytes gives "Arena".
                return new UTF8Encoding().GetString(optionFileWorkingCopy, OptionFileHelper.Team.TEAM_CUSTOM_STADIUM_NAME_OFFSET + (index * OptionFileHelper.Team.TEAM_CUSTOM_STADIUM_NAME_SIZE), OptionFileHelper.Team.TEAM_CUSTOM_STADIUM_NAME_SIZE).Split(new Char[] { '\0' })[0];
            }

            /// <summary>
            /// Nastaví název stadionu dle teamindexu
            /// </summary>
            /// <param name="index">index týmu</param>
            /// <param name="optionFileWorkingCopy">bin target option soubor</param>
            /// <param name="customStadiumName">Hodnota jména stadionu</param>
            /// <param name="teamNamesStadiumsEtc">Názvy stadionu v optionfile</param>
            public static void SetCustomStadiumNameByTeamIndexInOptionFile(int index, ref byte[] optionFileWorkingCopy, ref byte[] teamNamesStadiumsEtc, string customStadiumName)
            {
                // Changes two buffers. The name goes straight into the working copy, but the last
                // byte of teamNamesStadiumsEtc (0 for null or empty, 4 otherwise) reaches the file
                // only if the caller writes that buffer back, for example through
                // SetTeamNamesStadiumsEtcBytes.
                if(string.IsNullOrEmpty(customStadiumName))
                {
                    customStadiumName = "";
                    teamNamesStadiumsEtc[teamNamesStadiumsEtc.Length - 1] = 0; // pro jistotu, aby se pak nezobrazoval název stadionu místo defaultního jména
                }
                else
                {
                    teamNamesStadiumsEtc[teamNamesStadiumsEtc.Length - 1] = 4;
                }
                // Padding to 96 characters guarantees at least 96 UTF-8 bytes, so BlockCopy never
                // reads past the encoded array. Only the first 96 bytes are copied, so longer
                // names are cut off and a multi-byte character at the boundary can be split. Null
                // was replaced by "" above because PadRight cannot be called on null.
                Buffer.BlockCopy(new UTF8Encoding().GetBytes((customStadiumName).PadRight(OptionFileHelper.Team.TEAM_CUSTOM_STADIUM_NAME_SIZE, '\0')), 0, optionFileWorkingCopy, OptionFileHelper.Team.TEAM_CUSTOM_STADIUM_NAME_OFFSET + (index * OptionFileHelper.Team.TEAM_CUSTOM_STADIUM_NAME_SIZE), OptionFileHelper.Team.TEAM_CUSTOM_STADIUM_NAME_SIZE);
            }
        }


        public static class Emblem
        {
            // identifikátory pro emblémy
            public const Int32 EMBLEM_ARRAY_SIZE = 49152;
            public const Int32 EMBLEM_ARRAY_OFFSET = 5380840;
            public const Int32 USED_EMBLEMS_INFO_ARRAY_OFFSET = 7887592;

            /// <summary>
            /// Initialized to 51 and exposed read-only through CountOfEmblems.
            /// </summary>
            private static int countOfEmblemsInOptionFile = 51; // Zde máme uložen aktuální počet emblémů, o které rozšíříme option file.

            public static Int32 CountOfEmblems
            {
                get { return countOfEmblemsInOptionFile; }
            }
        }

        /// <summary>
        /// League constants: one record array and a run of per-league blocks, each pairing a team
        /// count with a start offset.
        /// </summary>
        public static class LeagueAndCup
        {
            // identifikátory pro ligu
            public const Int32 LEAGUE_ARRAY_OFFSET = 5331394;
            /// <summary>
            /// Unlike its neighbours this is a static field, not a const, so its value is read at
            /// run time rather than compiled into callers.
            /// </summary>
            public static Int32 LEAGUE_ARRAY_SIZE = 196;

            // Odtud vezmem název ligy a teamy - anglie
            public const Int32 LEAGUE_STRUCTURE_EPL_TEAM_COUNT = 20;
            /// <summary>
            /// From EPL through the Other European block, each offset lies twice the preceding
            /// block's team count after the previous one: 7728384 + 2 × 20 = 7728424 for ITA, and
            /// 7728496 + 2 × 18 = 7728532 for Other European. The America, D2 and BIT_CHANGES
            /// offsets do not all follow that step.
            /// </summary>
            public const Int32 LEAGUE_STRUCTURE_EPL_OFFSET = 7728384;

            // itálie
            public const Int32 LEAGUE_STRUCTURE_ITA_TEAM_COUNT = 20;
            public const Int32 LEAGUE_STRUCTURE_ITA_OFFSET = 7728424;

            // portugalsko
            public const Int32 LEAGUE_STRUCTURE_PORTUGAL_TEAM_COUNT = 16;
            public const Int32 LEAGUE_STRUCTURE_PORTUGAL_OFFSET = 7728464;

            // pes
            public const Int32 LEAGUE_STRUCTURE_PES_TEAM_COUNT = 18;
            public const Int32 LEAGUE_STRUCTURE_PES_OFFSET = 7728496;

            // European teams
            public const string LEAGUE_STRUCTURE_OTHER_EUROPA_TEAM_LEAGUE_NAME = "Other European Teams";
            public const Int32 LEAGUE_STRUCTURE_OTHER_EUROPA_TEAM_COUNT = 28;
            public const Int32 LEAGUE_STRUCTURE_OTHER_EUROPA_OFFSET = 7728532;

            // American teams
            public const string LEAGUE_STRUCTURE_OTHER_AMERICA_TEAM_LEAGUE_NAME = "Other Latin American Teams";
            public const Int32 LEAGUE_STRUCTURE_OTHER_AMERICA_TEAM_COUNT = 2;
            public const Int32 LEAGUE_STRUCTURE_OTHER_AMERICA_OFFSET = 7728612;

            // Druhá divize
            public const Int32 LEAGUE_STRUCTURE_D2_TEAM_COUNT = 18;
            public const Int32 LEAGUE_STRUCTURE_D2_OFFSET = 7728632;
            public const Int32 LEAGUE_STRUCTURE_BIT_CHANGES = 7728668;

        }

        /// <summary>
        /// Inside Chants, the nested Team class hides OptionFileHelper.Team, so code placed there
        /// must qualify the outer class by its full name.
        /// </summary>
        public static class Chants
        {
            public const Int32 CHANT_RELINK_OFFSET = 36;
            public const Int32 CHANT_RELINK_ARRAY_SIZE = 80;

            public static class Team
            {
                public const Int32 COUNT_OF_PRIMARY_SLOTS = 8;
                public const Int32 COUNT_OF_SECONDARY_SLOTS = 9;
                /// <summary>
                /// Each slot table ends where its used-slot counter begins: 44 + 8 × 4 = 76 for the
                /// primary slots and 4 + 9 × 4 = 40 for the secondary ones.
                /// </summary>
                public const Int32 PRIMARY_SLOTS_ARRAY_OFFSET = 44;
                public const Int32 SECONDARY_SLOTS_ARRAY_OFFSET = 4;
                public const Int32 SLOTS_ARRAY_SIZE = 4;
                public const Int32 COUNT_OF_USED_PRIMARY_SLOTS_ARRAY_OFFSET = 76;
                public const Int32 COUNT_OF_USED_SECONDARY_SLOTS_ARRAY_OFFSET = 40;
            }
        }

        /// <summary>
        /// Constants only, giving sizes and start offsets for two stadium tables.
        /// </summary>
        public static class Stadium
        {
            public const Int32 STADIUM_ARRAY_SIZE = 194;
            public const Int32 STADIUM_ARRAY_OFFSET = 5314322;
            public const Int32 INGAME_STADIUM_ARRAY_SIZE = 372;
            public const Int32 INGAME_STADIUM_ARRAY_OFFSET = 5373396;
        }
    }
}
