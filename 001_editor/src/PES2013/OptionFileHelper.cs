/*
 * Locates fixed-length records inside an option file loaded as a byte array, and converts some
 * stored codes to and from enum values. The Team accessors scan a table slot by slot for a 16-bit
 * team ID, then copy one whole record out of, or into, the caller's working copy. How far a scan
 * reaches depends on the shared static extra-team count, so SetCountOfExtraTeamsInOptionFile
 * should run before lookups that must reach extra teams. The custom stadium setter sets a flag in
 * the passed names block, which then has to go back through SetTeamNamesStadiumsEtcBytes. The
 * position helpers map role codes to Position values, position groups and display colours.
 */
using System;
using System.Text;
using editor.Data;
using System.Drawing;

namespace PES2013
{
    public static class OptionFileHelper
    {
        public const long VELIKOST_OF_PC = 7906768;

        public static class Player
        {
            /// <summary>
            /// Absolute byte positions of the standard and edited player tables; none of the
            /// methods here read them.
            /// </summary>
            public const int STANDARD_PLAYER_ARRAY_OFFSET = 808;
            public const int EDITED_PLAYER_ARRAY_OFFSET = 5336916;
            public const int PLAYER_ARRAY_SIZE = 228;
            public const int COUNT_OF_STANDARD_PLAYERS = 12000;
            public const int COUNT_OF_EDITED_PLAYERS = 160;

            /// <summary>
            /// Sum of both table counts: 160 + 12000 = 12160.
            /// </summary>
            public static int CountOfPlayersInOptionFile { get { return COUNT_OF_EDITED_PLAYERS + COUNT_OF_STANDARD_PLAYERS; } }

            /// <summary>
            /// Gives the record length for an edition: 168, 216 and 220 for the first three cases,
            /// and PLAYER_ARRAY_SIZE (228) for the last three. Any other value throws
            /// NotSupportedException, so callers must catch it or pass only these six.
            /// </summary>
            public static int GetPlayerArraySizeByPesVersion(Edition rocnik)
            {
                switch (rocnik)
                {
                    case Edition.PES2008:
                        return 168;
                    case Edition.PES2009:
                        return 216;
                    case Edition.PES2010:
                        return 220;
                    case Edition.PES2011:
                    case Edition.PES2012:
                    case Edition.PES2013:
                        return PLAYER_ARRAY_SIZE;
                    default:
                        throw new NotSupportedException();
                }
            }

            #region Roles

            /// <summary>
            /// Decodes a stored role code into a Position. The mapping is many-to-one: for example
            /// 1, 2, 3 and 7 all give CB, and 31 to 35 give SS. Passing the result to RoleToInt
            /// gives back one representative code, so a stored 1 becomes CB and is written back as
            /// 3.
            /// </summary>
            public static PES2013.Player.Position IntToRole(int value)
            {
                switch (value)
                {
                    case 0: return PES2013.Player.Position.GK;
                    case 1:
                    case 2:
                    case 3:
                    case 7: return PES2013.Player.Position.CB;
                    case 4: return PES2013.Player.Position.SWP;
                    case 8:
                    case 15: return PES2013.Player.Position.LB;
                    case 9:
                    case 16: return PES2013.Player.Position.RB;
                    case 10:
                    case 11:
                    case 12:
                    case 13:
                    case 14:
                        return PES2013.Player.Position.DMF;
                    case 22: return PES2013.Player.Position.LMF;
                    case 23: return PES2013.Player.Position.RMF;
                    case 24:
                    case 25:
                    case 26:
                    case 27:
                    case 28:
                        return PES2013.Player.Position.AMF;
                    case 29: return PES2013.Player.Position.LWF;
                    case 30: return PES2013.Player.Position.RWF;
                    case 31:
                    case 32:
                    case 33:
                    case 34:
                    case 35:
                        return PES2013.Player.Position.SS;
                    case 36:
                    case 37:
                    case 38:
                    case 39:
                    case 40:
                        return PES2013.Player.Position.CF;
                    case 17:
                    case 18:
                    case 19:
                    case 20:
                    case 21:
                        return PES2013.Player.Position.CMF;
                    // Codes 5 and 6, anything above 40 and negative values land here, so an
                    // unknown code reads as GK, exactly like 0.
                    default: return PES2013.Player.Position.GK;
                }
            }

            /// <summary>
            /// Encodes a Position as one representative code, and IntToRole maps each of these
            /// codes back to the same position. For example, DMF gives 12, which lies in the 10 to
            /// 14 range.
            /// </summary>
            public static int RoleToInt(PES2013.Player.Position value)
            {
                switch (value)
                {
                    case PES2013.Player.Position.GK: return 0;
                    case PES2013.Player.Position.SWP: return 4;
                    case PES2013.Player.Position.CB: return 3;
                    case PES2013.Player.Position.LB: return 8;
                    case PES2013.Player.Position.RB: return 9;
                    case PES2013.Player.Position.DMF: return 12;
                    case PES2013.Player.Position.CMF: return 20;
                    case PES2013.Player.Position.LMF: return 22;
                    case PES2013.Player.Position.RMF: return 23;
                    case PES2013.Player.Position.AMF: return 26;
                    case PES2013.Player.Position.LWF: return 29;
                    case PES2013.Player.Position.RWF: return 30;
                    case PES2013.Player.Position.SS: return 33;
                    case PES2013.Player.Position.CF: return 38;
                    // Positions not listed above get 99, which IntToRole would read back as GK.
                    default: return 99;
                }
            }

            /// <summary>
            /// Parses the name case-insensitively with Enum.Parse, so "cb" and "CB" both give 3. A
            /// non-numeric string that names no member makes Enum.Parse throw ArgumentException,
            /// and null throws ArgumentNullException.
            /// </summary>
            public static int RoleToInt(string value)
            {
                return RoleToInt((PES2013.Player.Position)Enum.Parse(typeof(PES2013.Player.Position), value, true));
            }

            /// <summary>
            /// True only for LWF, RWF, SS and CF; GK and every other position give false.
            /// </summary>
            public static Boolean IsAttacker(PES2013.Player.Position value)
            {
                switch (value)
                {
                    case PES2013.Player.Position.LWF:
                    case PES2013.Player.Position.RWF:
                    case PES2013.Player.Position.SS:
                    case PES2013.Player.Position.CF: return true;
                    default: return false;
                }
            }

            public static Boolean IsMidfielder(PES2013.Player.Position value)
            {
                switch (value)
                {
                    case PES2013.Player.Position.DMF:
                    case PES2013.Player.Position.CMF:
                    case PES2013.Player.Position.LMF:
                    case PES2013.Player.Position.RMF:
                    case PES2013.Player.Position.AMF: return true;
                    default: return false;
                }
            }

            /// <summary>
            /// The three group checks share no position, and GK is in none of them.
            /// </summary>
            public static Boolean IsDefender(PES2013.Player.Position value)
            {
                switch (value)
                {
                    case PES2013.Player.Position.SWP:
                    case PES2013.Player.Position.CB:
                    case PES2013.Player.Position.LB:
                    case PES2013.Player.Position.RB: return true;
                    default: return false;
                }
            }

            #endregion
            #region Colors

            /// <summary>
            /// Tests the forward, midfield and defence groups in turn. Because the groups don't
            /// overlap, the order does not change the result: CF gives Crimson and SWP gives Blue.
            /// GK, or any position outside the groups, falls through to Orange.
            /// </summary>
            public static Color GetColorByPosition(PES2013.Player.Position value)
            {
                if (IsAttacker(value))
                    return Color.Crimson;
                if (IsMidfielder(value))
                    return Color.Chartreuse;
                if (IsDefender(value))
                    return Color.Blue;
                return Color.Orange;
            }

            #endregion
        
        }

        /// <summary>
        /// Record tables here are reached in two ways: squad, names, chants, team data and kits
        /// blocks are found by scanning for a stored team ID, while custom stadium names are
        /// reached by direct slot index.
        /// </summary>
        public static class Team
        {
            #region Constants

            /// <summary>
            /// MAX_COUNT_OF_EXTRA_TEAMS equals 610 - 326, the clamp used when a requested extra
            /// count would push the total past MaxCountOfTeamsInOptionFile. TEAM_SEARCH_RESERVE
            /// adds 50 slots to every ID scan beyond CountOfTeamsInOptionFile, so with no extra
            /// teams set a scan still covers 376 slots.
            /// </summary>
            private const int MAX_COUNT_OF_EXTRA_TEAMS = 284;
            private const int COUNT_OF_STANDARD_TEAMS = 326;
            private const int TEAM_SEARCH_RESERVE = 50;

            /// <summary>
            /// Each SIZE/OFFSET pair describes a table of fixed-length records, with record i
            /// starting at OFFSET + i * SIZE in the working copy. For example, squad record 2
            /// starts at 3685972 + 328 = 3686300.
            /// </summary>
            public const int TEAM_SQUAD_ARRAY_SIZE = 164;
            public const int TEAM_SQUAD_ARRAY_OFFSET = 3685972;
            public const int TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE = 1460;
            public const int TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET = 2736808;
            public const int TEAM_CHANTS_ARRAY_SIZE = 156;
            public const int TEAM_CHANTS_ARRAY_OFFSET = 5239368;
            public const int TEAM_TEAMDATA_ARRAY_SIZE = 2756;
            public const int TEAM_TEAMDATA_OFFSET = 3916368;
            public const int TEAM_KITS_SETTINGS_ARRAY_SIZE = 316;
            public const int TEAM_KITS_SETTINGS_OFFSET = 3764688;

            /// <summary>
            /// Stadium name slots are 96 bytes each and are addressed by index, not found by team
            /// ID.
            /// </summary>
            public const int TEAM_CUSTOM_STADIUM_NAME_SIZE = 96;
            public const int TEAM_CUSTOM_STADIUM_NAME_OFFSET = 3627408;
            

            public static int CountOfStandardTeamsInOptionFile { get { return COUNT_OF_STANDARD_TEAMS; } }
            public static int CountOfTeamNamesInGame { get { return 20; } }
            #endregion
            #region Dynamic number of teams in the option file calculations

            /// <summary>
            /// Shared by all callers and 0 until SetCountOfExtraTeamsInOptionFile runs; every ID
            /// scan in this class reads it through CountOfTeamsInOptionFile.
            /// </summary>
            static int numberOfExtraTeamsInOptionFile;
            public static int CountOfExtraTeamsInOptionFile { get { return numberOfExtraTeamsInOptionFile; } }
            public static int CountOfTeamsInOptionFile { get { return COUNT_OF_STANDARD_TEAMS + numberOfExtraTeamsInOptionFile; } }
            /// <summary>
            /// 610 = COUNT_OF_STANDARD_TEAMS + MAX_COUNT_OF_EXTRA_TEAMS (326 + 284).
            /// </summary>
            static int MaxCountOfTeamsInOptionFile { get { return 610; } }

            /// <summary>
            /// Stores the requested extra count when the total stays within 610, and otherwise
            /// clamps it to 284. For example, 250 is kept (576 total), while 300 would give 626 and
            /// is stored as 284. The check has no lower bound, so a negative count is stored as
            /// given and shortens every scan.
            /// </summary>
            public static void SetCountOfExtraTeamsInOptionFile(int extraCount)
            {
                editor.Data.LOG.Debug(String.Format("Nastavení počtu extra týmů - hodnota: {0}", extraCount));
                if (COUNT_OF_STANDARD_TEAMS + extraCount <= MaxCountOfTeamsInOptionFile)
                    numberOfExtraTeamsInOptionFile = extraCount;
                else
                {
                    numberOfExtraTeamsInOptionFile = MAX_COUNT_OF_EXTRA_TEAMS;
                }
            }
	        #endregion Dynamic number of teams in the option file calculations

            #region TEAM SQUAD			

            /// <summary>
            /// Finds the squad record whose stored ID equals teamID and returns a 164-byte copy of
            /// it. Only the first match is used. If no slot in the scan range matches, the result
            /// is all zeros, which a caller cannot tell apart from a blank record.
            /// </summary>
            public static byte[] GetTeamSquadBytes(int teamID, ref byte[] optionFileWorkingCopy)
            {
                byte[] teamIDbytes = new byte[2];
                byte[] teamSquadRead = new byte[TEAM_SQUAD_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;
                    // The ID occupies the 2 bytes that sit 4 bytes before each squad record, so it
                    // is not part of the copied block. For slot 2 the ID is read at 3686296 and
                    // the record starts at 3686300.
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_SQUAD_ARRAY_OFFSET - 4 +
                        i * TEAM_SQUAD_ARRAY_SIZE, teamIDbytes, 0, teamIDbytes.Length);
                    
                    // BitConverter reads the two bytes in host byte order as a signed short, so a
                    // teamID of 32768 or more can never match. A teamID of 0 matches the first
                    // slot whose ID bytes are both zero.
                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_SQUAD_ARRAY_OFFSET +
                        i * TEAM_SQUAD_ARRAY_SIZE, teamSquadRead, 0, TEAM_SQUAD_ARRAY_SIZE);
                        break;
                    }
                }
                return teamSquadRead;
            }

            /// <summary>
            /// Uses the same search as GetTeamSquadBytes and overwrites the 164 bytes after the
            /// matching slot's ID with the start of teamSquadBytes. That array must hold at least
            /// 164 bytes, or Buffer.BlockCopy throws ArgumentException. The working copy is changed
            /// in place, and nothing is written when no slot matches.
            /// </summary>
            public static Boolean SetTeamSquadBytes(int teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamSquadBytes)
            {
                byte[] teamIDbytes = new byte[2];
                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_SQUAD_ARRAY_OFFSET - 4 +
                        i * TEAM_SQUAD_ARRAY_SIZE, teamIDbytes, 0, teamIDbytes.Length);
                    
                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(teamSquadBytes, 0, optionFileWorkingCopy, TEAM_SQUAD_ARRAY_OFFSET +
                        i * TEAM_SQUAD_ARRAY_SIZE, TEAM_SQUAD_ARRAY_SIZE);
                        break;
                    }
                }
                // Returns true whether or not a slot matched, so the result does not report a
                // missing ID.
                return true;
            }

            #endregion TEAM SQUAD

            #region TEAM NAMES HOME STADIUM ETC			

            /// <summary>
            /// Same lookup as the squad methods, but the 2-byte ID lives inside each 1460-byte
            /// record at position 1456, so the returned copy carries its own ID. For slot 1 the ID
            /// is read at 2736808 + 1460 + 1456 = 2739724.
            /// </summary>
            public static byte[] GetTeamNamesStadiumsEtcBytes(int teamID, ref byte[] optionFileWorkingCopy)
            {
                byte[] teamIDbytes = new byte[2];
                byte[] teamNamesStadiumsEtcRead = new byte[TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;

                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET +
                        i * TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE + 1456, teamIDbytes, 0, teamIDbytes.Length);

                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET +
                        i * TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE, teamNamesStadiumsEtcRead, 0, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE);
                        break;
                    }
                }
                return teamNamesStadiumsEtcRead;
            }

            /// <summary>
            /// Writes the whole 1460-byte block, including bytes 1456-1457, so the ID in
            /// teamNamesStadiumsEtc replaces the one just matched; a block read for the same team
            /// keeps it unchanged. The block's last byte holds the flag set by
            /// SetCustomStadiumNameByTeamIndexInOptionFile, and this call is what stores that flag
            /// in the file.
            /// </summary>
            public static Boolean SetTeamNamesStadiumsEtcBytes(int teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamNamesStadiumsEtc)
            {
                byte[] teamIDbytes = new byte[2];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;

                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET +
                        i * TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE + 1456, teamIDbytes, 0, teamIDbytes.Length);
                    
                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(teamNamesStadiumsEtc, 0, optionFileWorkingCopy, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET +
                        i * TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE, TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }

            #endregion TEAM NAMES HOME STADIUM ETC		

            #region CHANTS			

            /// <summary>
            /// Chants records start with their 2-byte team ID, so the ID is read at the record
            /// start and is included in the 156-byte copy. For slot 3, both the ID and the record
            /// begin at 5239368 + 468 = 5239836.
            /// </summary>
            public static byte[] GetChantsBytes(int teamID, ref byte[] optionFileWorkingCopy)
            {
                byte[] teamIDbytes = new byte[2];
                byte[] chantsRead = new byte[TEAM_CHANTS_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;
                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_CHANTS_ARRAY_OFFSET +
                        i * TEAM_CHANTS_ARRAY_SIZE, teamIDbytes, 0, teamIDbytes.Length);

                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_CHANTS_ARRAY_OFFSET +
                        i * TEAM_CHANTS_ARRAY_SIZE, chantsRead, 0, TEAM_CHANTS_ARRAY_SIZE);
                        break;
                    }
                }
                return chantsRead;
            }

            /// <summary>
            /// Writes all 156 bytes of teamChantsBytes over the matched record, leading ID
            /// included, and returns true even when no slot matched.
            /// </summary>
            public static Boolean SetChantsBytes(int teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamChantsBytes)
            {
                byte[] teamIDbytes = new byte[2];
                
                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;

                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_CHANTS_ARRAY_OFFSET +
                        i * TEAM_CHANTS_ARRAY_SIZE, teamIDbytes, 0, teamIDbytes.Length);
                    
                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(teamChantsBytes, 0, optionFileWorkingCopy, TEAM_CHANTS_ARRAY_OFFSET +
                        i * TEAM_CHANTS_ARRAY_SIZE, TEAM_CHANTS_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }		

            #endregion CHANTS
            #region TEAM DATA			

            /// <summary>
            /// Same ID-at-record-start layout as chants, with 2756-byte records; slot 1 begins at
            /// 3916368 + 2756 = 3919124.
            /// </summary>
            public static byte[] GetTeamDataBytes(int teamID, ref byte[] optionFileWorkingCopy)
            {
                byte[] teamIDbytes = new byte[2];
                byte[] teamDataRead = new byte[TEAM_TEAMDATA_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;

                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_TEAMDATA_OFFSET + i * TEAM_TEAMDATA_ARRAY_SIZE, 
                        teamIDbytes, 0, teamIDbytes.Length);
                    
                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_TEAMDATA_OFFSET + i * TEAM_TEAMDATA_ARRAY_SIZE,
                        teamDataRead, 0, TEAM_TEAMDATA_ARRAY_SIZE);
                        break;
                    }
                }
                return teamDataRead;
            }

            /// <summary>
            /// Overwrites the matched 2756-byte record from teamTeamDataBytes, leading ID included.
            /// If nothing matches, the working copy is left untouched and the method still returns
            /// true.
            /// </summary>
            public static Boolean SetTeamDataBytes(int teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamTeamDataBytes)
            {
                byte[] teamIDbytes = new byte[2];
                
                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;

                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_TEAMDATA_OFFSET +
                        i * TEAM_TEAMDATA_ARRAY_SIZE, teamIDbytes, 0, teamIDbytes.Length);

                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(teamTeamDataBytes, 0, optionFileWorkingCopy, TEAM_TEAMDATA_OFFSET +
                        i * TEAM_TEAMDATA_ARRAY_SIZE, TEAM_TEAMDATA_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }		

            #endregion TEAM DATA
            #region KITS SETTINGS			

            /// <summary>
            /// Kits settings use the same layout with 316-byte records; the scan stops at the first
            /// slot whose leading ID matches.
            /// </summary>
            public static byte[] GetKitsSettingsBytes(int teamID, ref byte[] optionFileWorkingCopy)
            {
                byte[] teamIDbytes = new byte[2];
                byte[] kitsSettingsRead = new byte[TEAM_KITS_SETTINGS_ARRAY_SIZE];

                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;

                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_KITS_SETTINGS_OFFSET + i * TEAM_KITS_SETTINGS_ARRAY_SIZE,
                        teamIDbytes, 0, teamIDbytes.Length);
                    
                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(optionFileWorkingCopy, TEAM_KITS_SETTINGS_OFFSET + i * TEAM_KITS_SETTINGS_ARRAY_SIZE,
                        kitsSettingsRead, 0, TEAM_KITS_SETTINGS_ARRAY_SIZE);
                        break;
                    }
                }
                return kitsSettingsRead;
            }

            /// <summary>
            /// Copies 316 bytes from teamKitsSettingsBytes over the matched record, leading ID
            /// included; the return value is true in every case.
            /// </summary>
            public static Boolean SetKitsSettingsBytes(int teamID, ref byte[] optionFileWorkingCopy, ref byte[] teamKitsSettingsBytes)
            {
                byte[] teamIDbytes = new byte[2];
                
                for (int i = 0; i < OptionFileHelper.Team.CountOfTeamsInOptionFile + TEAM_SEARCH_RESERVE; i++)
                {
                    teamIDbytes[0] = 0;
                    teamIDbytes[1] = 0;

                    Buffer.BlockCopy(optionFileWorkingCopy, TEAM_KITS_SETTINGS_OFFSET + i * TEAM_KITS_SETTINGS_ARRAY_SIZE,
                        teamIDbytes, 0, teamIDbytes.Length);

                    if (teamID == BitConverter.ToInt16(teamIDbytes, 0))
                    {
                        Buffer.BlockCopy(teamKitsSettingsBytes, 0, optionFileWorkingCopy, TEAM_KITS_SETTINGS_OFFSET + i * TEAM_KITS_SETTINGS_ARRAY_SIZE
                             , TEAM_KITS_SETTINGS_ARRAY_SIZE);
                        break;
                    }
                }
                return true;
            }		

            #endregion KITS SETTINGS
            #region CUSTOM STADIUM
            /// <summary>
            /// Reads the 96-byte slot at TEAM_CUSTOM_STADIUM_NAME_OFFSET + index * 96 as UTF-8 and
            /// keeps the text before the first NUL, so an all-zero slot gives an empty string;
            /// index 2 reads from 3627600. An index whose slot runs past the array end makes
            /// GetString throw ArgumentOutOfRangeException.
            /// </summary>
            public static string GetCustomStadiumNameByTeamIndexInOptionFile(int index, ref byte[] optionFileWorkingCopy)
            {
                return new UTF8Encoding().GetString(optionFileWorkingCopy, TEAM_CUSTOM_STADIUM_NAME_OFFSET +
                    index * TEAM_CUSTOM_STADIUM_NAME_SIZE, TEAM_CUSTOM_STADIUM_NAME_SIZE).Split('\x00')[0];
            }

            /// <summary>
            /// Writes the name into slot index of the working copy and records, in the last byte of
            /// teamNamesStadiumsEtc, whether a name is set: 0 for null or empty, 4 otherwise. That
            /// flag only changes the caller's array, so the block still has to be written with
            /// SetTeamNamesStadiumsEtcBytes.
            /// </summary>
            public static void SetCustomStadiumNameByTeamIndexInOptionFile(int index, ref byte[] optionFileWorkingCopy, ref byte[] teamNamesStadiumsEtc, string customStadiumName)
            {
                if (String.IsNullOrEmpty(customStadiumName))
                {
                    // Null becomes an empty string so that PadRight below does not throw
                    // NullReferenceException; the slot is then filled with 96 zero bytes.
                    customStadiumName = "";
                    teamNamesStadiumsEtc[teamNamesStadiumsEtc.Length - 1] = 0;
                }
                else teamNamesStadiumsEtc[teamNamesStadiumsEtc.Length - 1] = 4;

                // Pads to 96 characters with NULs before encoding, then copies exactly 96 bytes.
                // For example, "Arena" becomes 5 bytes of text plus 91 zeros, while text whose
                // UTF-8 form is longer than 96 bytes is cut at 96.
                Buffer.BlockCopy(new UTF8Encoding().GetBytes(customStadiumName.PadRight(TEAM_CUSTOM_STADIUM_NAME_SIZE, '\x00'))
                , 0, optionFileWorkingCopy, TEAM_CUSTOM_STADIUM_NAME_OFFSET + index * TEAM_CUSTOM_STADIUM_NAME_SIZE, TEAM_CUSTOM_STADIUM_NAME_SIZE);
            }
            #endregion CUSTOM STADIUM
            #region TEAM_STATICS BYTE            
            /// <summary>
            /// Maps a stored value to an index from 0 to 3: 7 gives 1, 8 gives 2, 6 gives 3, and
            /// every other value gives 0.
            /// </summary>
            public static int StaticsValueToIndex(int value)
            {
                switch (value)
                {
                    case 0:
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                    case 5:
                    case 9:
                    case 10: return 0;
                    case 7: return 1;
                    case 8: return 2;
                    case 6: return 3;
                    default: return 0;
                }
            }

            /// <summary>
            /// Inverse of StaticsValueToIndex for indexes 0-3; any other index gives 0. A round
            /// trip keeps 6, 7 and 8 but turns every other stored value into 0: for example, 9
            /// becomes index 0 and is written back as 0.
            /// </summary>
            public static int StaticsIndexToValue(int index)
            {
                switch (index)
                {
                    case 0: return 0;
                    case 1: return 7;
                    case 2: return 8;
                    case 3: return 6;
                    default: return 0;
                }
            }
            #endregion TEAM_STATICS BYTE

        }


        /// <summary>
        /// Nothing in this class assigns numberOfEmblems after its initializer, so CountOfEmblems
        /// reports 51.
        /// </summary>
        public static class Emblem
        {
            public const int EMBLEM_ARRAY_SIZE = 49152;
            public const int EMBLEM_ARRAY_OFFSET = 5380840;
            static int numberOfEmblems = 51;
            public static int CountOfEmblems { get { return numberOfEmblems; } }
            public const int USED_EMBLEMS_INFO_ARRAY_OFFSET = 7887592;
        }

        public static class LeagueAndCup
        {
            public const int LEAGUE_ARRAY_OFFSET = 5331394;
            public const int TEAM_ID_LENGTH = 2;
            /// <summary>
            /// LEAGUE_ARRAY_SIZE is a mutable public static field, unlike the surrounding
            /// constants, so any code can reassign it at run time.
            /// </summary>
            public static int LEAGUE_ARRAY_SIZE = 196;


            /// <summary>
            /// The league team lists sit back to back, at TEAM_ID_LENGTH (2) bytes per team. The
            /// EPL list starts at 5336494 and its 20 IDs take 40 bytes, so the FRA list starts at
            /// 5336534; likewise NED's 18 teams take 36 bytes, which puts ESP at 5336650.
            /// </summary>
            public const int LEAGUE_STRUCTURE_EPL_OFFSET = 5336494;
            public const int LEAGUE_STRUCTURE_EPL_TEAM_COUNT = 20;

            public const int LEAGUE_STRUCTURE_FRA_OFFSET = 5336534;
            public const int LEAGUE_STRUCTURE_FRA_TEAM_COUNT = 20;

            public const int LEAGUE_STRUCTURE_ITA_OFFSET = 5336574;
            public const int LEAGUE_STRUCTURE_ITA_TEAM_COUNT = 20;

            public const int LEAGUE_STRUCTURE_NED_OFFSET = 5336614;
            public const int LEAGUE_STRUCTURE_NED_TEAM_COUNT = 18;

            public const int LEAGUE_STRUCTURE_ESP_OFFSET = 5336650;
            public const int LEAGUE_STRUCTURE_ESP_TEAM_COUNT = 20;

            public const int LEAGUE_STRUCTURE_PRT_OFFSET = 5336690;
            public const int LEAGUE_STRUCTURE_PRT_TEAM_COUNT = 16;

            public const int LEAGUE_STRUCTURE_BRA_OFFSET = 5336722;
            public const int LEAGUE_STRUCTURE_BRA_TEAM_COUNT = 20;

            public const int LEAGUE_STRUCTURE_PES_LEAGUE_OFFSET = 5336762;
            public const int LEAGUE_STRUCTURE_PES_LEAGUE_TEAM_COUNT = 18;

            public const String LEAGUE_STRUCTURE_OTHER_EUROPA_TEAM_LEAGUE_NAME = "Other European Teams";
            public const int LEAGUE_STRUCTURE_OTHER_EUROPA_TEAM_COUNT = 40;
            public const int LEAGUE_STRUCTURE_OTHER_EUROPA_OFFSET = 5336798;
            

            public const int LEAGUE_STRUCTURE_WE_LEAGUE_TEAM_COUNT = 18;
            public const int LEAGUE_STRUCTURE_WE_LEAGUE_OFFSET = 5336878;


            /// <summary>
            /// Follows the WE list directly: 5336878 + 18 * 2 = 5336914.
            /// </summary>
            public const int LEAGUE_STRUCTURE_BIT_CHANGES = 5336914;

        }

        public static class Chants
        {
            public const int CHANT_RELINK_OFFSET = 36;
            public const int CHANT_RELINK_ARRAY_SIZE = 80;
            
            public static class Team
            {
                public const int COUNT_OF_PRIMARY_SLOTS = 8;
                public const int COUNT_OF_SECONDARY_SLOTS = 9;

                /// <summary>
                /// These offsets are relative, not absolute, and each slot list is followed by its
                /// used-slot count. For example, 9 secondary slots of 4 bytes starting at 4 end at
                /// 40, and 8 primary slots starting at 44 end at 76.
                /// </summary>
                public const int PRIMARY_SLOTS_ARRAY_OFFSET = 44;
                public const int SECONDARY_SLOTS_ARRAY_OFFSET = 4;

                public const int SLOTS_ARRAY_SIZE = 4;

                public const int COUNT_OF_USED_PRIMARY_SLOTS_ARRAY_OFFSET = 76;
                public const int COUNT_OF_USED_SECONDARY_SLOTS_ARRAY_OFFSET = 40;

            }
        }

        public static class Stadium
        {
            public const int STADIUM_ARRAY_SIZE = 194;
            public const int STADIUM_ARRAY_OFFSET = 5314322;
            public const int INGAME_STADIUM_ARRAY_SIZE = 372;
            public const int INGAME_STADIUM_ARRAY_OFFSET = 5373396;
        }
    }
}
