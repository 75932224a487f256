using System;
using System.Collections.Generic;
using System.Text;

namespace PlayerData
{
    /// <summary>
    /// One 220-byte player record of the 2009/2010 option file. Every accessor reads or writes the
    /// record's bytes through the Fields table below. The positions of the abilities, positions,
    /// special abilities, names, ids, feet, styles, physique, age, nationality, face, hair, skin and
    /// boots are those of the same game year's record (App.PlayerData.PlayerRecord, which also stores
    /// the dribble style 1..4 minus 1). The position of
    /// the fields marked Unknown() is given by no file: they read as 0 or "" and are not written,
    /// so a save leaves those bytes as the file had them.
    /// On XBOX a rating is stored doubled with its flag in bit 0, on PC with the flag in bit 7.
    /// </summary>
    internal class PlayerBytesReader
    {
        public byte[] Data;

        protected string platform = SquadEditor.MainForm.Platform;

        private struct Field
        {
            public char Kind;
            public int Offset, Shift, Width;
        }

        private static Field R(int offset) { return new Field { Kind = 'R', Offset = offset }; }
        private static Field F(int offset) { return new Field { Kind = 'F', Offset = offset }; }
        private static Field Byte(int offset) { return Bits(offset, 0, 8); }
        private static Field Bits(int offset, int shift, int width) { return new Field { Kind = 'B', Offset = offset, Shift = shift, Width = width }; }
        private static Field W(int offset) { return new Field { Kind = 'W', Offset = offset }; }
        private static Field D(int offset) { return new Field { Kind = 'D', Offset = offset }; }
        private static Field T(int offset, int length) { return new Field { Kind = 'T', Offset = offset, Width = length }; }
        private static Field Foot() { return new Field { Kind = 'f' }; }
        private static Field Side() { return new Field { Kind = 's' }; }
        private static Field Injury() { return new Field { Kind = 'i' }; }
        private static Field FaceType() { return new Field { Kind = 't' }; }
        private static Field Height() { return new Field { Kind = 'h' }; }
        private static Field Age() { return new Field { Kind = 'a' }; }
        private static Field Boot() { return new Field { Kind = 'b' }; }
        private static Field Dribble() { return new Field { Kind = 'd' }; }
        private static Field Unknown() { return new Field { Kind = 'n' }; }

        private static readonly string[] Injuries = { "C", "B", "A" };
        private static readonly string[] FaceTypes = { "Default", "Special", "Scan" };

        private static readonly Dictionary<string, Field> Fields = new Dictionary<string, Field>
        {
            { "Age", Age() },
            { "BirthData", Age() },
            { "FreeKickStyle", Bits(116, 1, 4) },
            { "PenaltyStyle", Bits(116, 5, 3) },
            { "DribbleStyle", Dribble() },
            { "DropKickStyle", Bits(117, 2, 2) },
            { "RegisteredPosition", Bits(117, 4, 4) },
            { "Consistency", Bits(144, 0, 3) },
            { "WeakFootFrequency", Bits(144, 3, 3) },
            { "Condition", Bits(145, 0, 3) },
            { "Fitness", Bits(145, 0, 3) },
            { "WeakFootAccuracy", Bits(145, 3, 3) },
            { "Outside", Bits(146, 0, 1) },
            { "Skill22", Bits(146, 0, 1) },
            { "Special22", Bits(146, 0, 1) },
            { "OneTouchPass", Bits(146, 1, 1) },
            { "Skill21", Bits(146, 1, 1) },
            { "Special21", Bits(146, 1, 1) },
            { "Marking", Bits(146, 2, 1) },
            { "Skill17", Bits(146, 2, 1) },
            { "Special17", Bits(146, 2, 1) },
            { "DLineControl", Bits(146, 3, 1) },
            { "Skill19", Bits(146, 3, 1) },
            { "Special19", Bits(146, 3, 1) },
            { "Covering", Bits(146, 4, 1) },
            { "Skill18", Bits(146, 4, 1) },
            { "Special18", Bits(146, 4, 1) },
            { "Skill20", Bits(146, 5, 1) },
            { "SlidingTackle", Bits(146, 5, 1) },
            { "Special20", Bits(146, 5, 1) },
            { "OneOnOneStopper", Bits(146, 6, 1) },
            { "Skill16", Bits(146, 6, 1) },
            { "Special16", Bits(146, 6, 1) },
            { "PenaltyStopper", Bits(146, 7, 1) },
            { "Skill15", Bits(146, 7, 1) },
            { "Special15", Bits(146, 7, 1) },
            { "LongThrow", Bits(148, 7, 1) },
            { "Skill23", Bits(148, 7, 1) },
            { "Special23", Bits(148, 7, 1) },
            { "Reputation", Bits(149, 0, 2) },
            { "Weight", Bits(157, 0, 7) },
            { "HasCustomFace", Bits(159, 4, 2) },
            { "BootsData", Boot() },
            { "BootsId", Boot() },
            { "SkinColour", Bits(208, 5, 3) },
            { "Alias", Byte(114) },
            { "Growth", Byte(150) },
            { "GrowthType", Byte(150) },
            { "Id", D(0) },
            { "Position1", F(118) },
            { "PositionGk", F(118) },
            { "Position2", F(119) },
            { "PositionSw", F(119) },
            { "Position3", F(120) },
            { "PositionCb", F(120) },
            { "Position4", F(121) },
            { "PositionSb", F(121) },
            { "Position5", F(122) },
            { "PositionDm", F(122) },
            { "Position6", F(123) },
            { "PositionWb", F(123) },
            { "Position7", F(124) },
            { "PositionCm", F(124) },
            { "Position8", F(125) },
            { "PositionSm", F(125) },
            { "Position9", F(126) },
            { "PositionAm", F(126) },
            { "Position10", F(127) },
            { "PositionWf", F(127) },
            { "Position11", F(128) },
            { "PositionSs", F(128) },
            { "Position12", F(129) },
            { "PositionCf", F(129) },
            { "Penalties", F(130) },
            { "PenaltyTaking", F(130) },
            { "Skill1", F(130) },
            { "Special1", F(130) },
            { "CentreSkill", F(131) },
            { "Skill2", F(131) },
            { "Special2", F(131) },
            { "Dribbling", F(132) },
            { "Skill3", F(132) },
            { "Special3", F(132) },
            { "Skill4", F(133) },
            { "Special4", F(133) },
            { "TacticalDribble", F(133) },
            { "Positioning", F(134) },
            { "Skill5", F(134) },
            { "Special5", F(134) },
            { "Reaction", F(135) },
            { "Skill6", F(135) },
            { "Special6", F(135) },
            { "Playmaking", F(136) },
            { "Skill7", F(136) },
            { "Special7", F(136) },
            { "Passing", F(137) },
            { "Skill8", F(137) },
            { "Special8", F(137) },
            { "Scoring", F(138) },
            { "Skill9", F(138) },
            { "Special9", F(138) },
            { "OneOnOneScoring", F(139) },
            { "Skill10", F(139) },
            { "Special10", F(139) },
            { "PostPlayer", F(140) },
            { "Skill11", F(140) },
            { "Special11", F(140) },
            { "Lines", F(141) },
            { "Skill12", F(141) },
            { "Special12", F(141) },
            { "MiddleShooting", F(142) },
            { "Skill13", F(142) },
            { "Special13", F(142) },
            { "SideSkill", F(143) },
            { "Skill14", F(143) },
            { "Special14", F(143) },
            { "FaceType", FaceType() },
            { "Foot", Foot() },
            { "Height", Height() },
            { "InjuryTolerance", Injury() },
            { "Ability1", R(118) },
            { "Attack", R(118) },
            { "Stat1", R(118) },
            { "Ability2", R(119) },
            { "Defence", R(119) },
            { "Stat2", R(119) },
            { "Ability3", R(120) },
            { "Balance", R(120) },
            { "Stat3", R(120) },
            { "Ability4", R(121) },
            { "Stamina", R(121) },
            { "Stat4", R(121) },
            { "Ability5", R(122) },
            { "Stat5", R(122) },
            { "TopSpeed", R(122) },
            { "Ability6", R(123) },
            { "Acceleration", R(123) },
            { "Stat6", R(123) },
            { "Ability7", R(124) },
            { "Response", R(124) },
            { "Stat7", R(124) },
            { "Ability8", R(125) },
            { "Agility", R(125) },
            { "Stat8", R(125) },
            { "Ability9", R(126) },
            { "DribbleAccuracy", R(126) },
            { "Stat9", R(126) },
            { "Ability10", R(127) },
            { "DribbleSpeed", R(127) },
            { "Stat10", R(127) },
            { "Ability11", R(128) },
            { "ShortPassAccuracy", R(128) },
            { "Stat11", R(128) },
            { "Ability12", R(129) },
            { "ShortPassSpeed", R(129) },
            { "Stat12", R(129) },
            { "Ability13", R(130) },
            { "LongPassAccuracy", R(130) },
            { "Stat13", R(130) },
            { "Ability14", R(131) },
            { "LongPassSpeed", R(131) },
            { "Stat14", R(131) },
            { "Ability15", R(132) },
            { "ShotAccuracy", R(132) },
            { "Stat15", R(132) },
            { "Ability16", R(133) },
            { "ShotPower", R(133) },
            { "Stat16", R(133) },
            { "Ability17", R(134) },
            { "ShotTechnique", R(134) },
            { "Stat17", R(134) },
            { "Ability18", R(135) },
            { "FreeKickAccuracy", R(135) },
            { "Stat18", R(135) },
            { "Ability19", R(136) },
            { "Stat19", R(136) },
            { "Swerve", R(136) },
            { "Ability20", R(137) },
            { "Heading", R(137) },
            { "Stat20", R(137) },
            { "Ability21", R(138) },
            { "Jump", R(138) },
            { "Stat21", R(138) },
            { "Ability22", R(139) },
            { "Stat22", R(139) },
            { "Teamwork", R(139) },
            { "Ability23", R(140) },
            { "Stat23", R(140) },
            { "Technique", R(140) },
            { "Ability24", R(141) },
            { "Aggression", R(141) },
            { "Stat24", R(141) },
            { "Ability25", R(142) },
            { "Mentality", R(142) },
            { "Stat25", R(142) },
            { "Ability26", R(143) },
            { "GoalkeeperSkill", R(143) },
            { "Stat26", R(143) },
            { "Side", Side() },
            { "AltName", T(4, 46) },
            { "CallName", T(4, 46) },
            { "Name", T(50, 46) },
            { "ShirtName", T(96, 16) },
            { "Ability27", Unknown() },
            { "Ability28", Unknown() },
            { "Ability29", Unknown() },
            { "AccessoryData1", Unknown() },
            { "AccessoryData2", Unknown() },
            { "AdLevel", Unknown() },
            { "Appearance1", Unknown() },
            { "Appearance10", Unknown() },
            { "Appearance11", Unknown() },
            { "Appearance12", Unknown() },
            { "Appearance13", Unknown() },
            { "Appearance14", Unknown() },
            { "Appearance2", Unknown() },
            { "Appearance3", Unknown() },
            { "Appearance4", Unknown() },
            { "Appearance5", Unknown() },
            { "Appearance6", Unknown() },
            { "Appearance7", Unknown() },
            { "Appearance8", Unknown() },
            { "Appearance9", Unknown() },
            { "AppearanceData", Unknown() },
            { "AttackArrows0", Unknown() },
            { "AttackArrowsA", Unknown() },
            { "AttackArrowsB", Unknown() },
            { "BackLine0", Unknown() },
            { "BackLineA", Unknown() },
            { "BackLineB", Unknown() },
            { "BallControl", Unknown() },
            { "BirthDate", Unknown() },
            { "Build", Unknown() },
            { "C7ZhT5HEg", Unknown() },
            { "CQpb7SF68", Unknown() },
            { "Captain", Unknown() },
            { "CbOverlap", Unknown() },
            { "ChantCount", Unknown() },
            { "Clearance", Unknown() },
            { "ClubRole", Unknown() },
            { "ColorChoice", Unknown() },
            { "Colors", Unknown() },
            { "CommandRuns", Unknown() },
            { "Condition1", Unknown() },
            { "Condition2", Unknown() },
            { "Coordinates0", Unknown() },
            { "CoordinatesA", Unknown() },
            { "CoordinatesB", Unknown() },
            { "CornerRight", Unknown() },
            { "Corners", Unknown() },
            { "Creativity", Unknown() },
            { "DefenceArrows0", Unknown() },
            { "DefenceArrowsA", Unknown() },
            { "DefenceArrowsB", Unknown() },
            { "DefenceRuns", Unknown() },
            { "EyeColour", Unknown() },
            { "FacialHair", Unknown() },
            { "Field1", Unknown() },
            { "Field10", Unknown() },
            { "Field11", Unknown() },
            { "Field12", Unknown() },
            { "Field13", Unknown() },
            { "Field14", Unknown() },
            { "Field15", Unknown() },
            { "Field16", Unknown() },
            { "Field17", Unknown() },
            { "Field18", Unknown() },
            { "Field19", Unknown() },
            { "Field2", Unknown() },
            { "Field20", Unknown() },
            { "Field21", Unknown() },
            { "Field22", Unknown() },
            { "Field23", Unknown() },
            { "Field24", Unknown() },
            { "Field25", Unknown() },
            { "Field26", Unknown() },
            { "Field27", Unknown() },
            { "Field28", Unknown() },
            { "Field29", Unknown() },
            { "Field3", Unknown() },
            { "Field30", Unknown() },
            { "Field31", Unknown() },
            { "Field32", Unknown() },
            { "Field33", Unknown() },
            { "Field34", Unknown() },
            { "Field35", Unknown() },
            { "Field36", Unknown() },
            { "Field37", Unknown() },
            { "Field38", Unknown() },
            { "Field39", Unknown() },
            { "Field4", Unknown() },
            { "Field40", Unknown() },
            { "Field41", Unknown() },
            { "Field42", Unknown() },
            { "Field43", Unknown() },
            { "Field44", Unknown() },
            { "Field45", Unknown() },
            { "Field46", Unknown() },
            { "Field47", Unknown() },
            { "Field48", Unknown() },
            { "Field49", Unknown() },
            { "Field5", Unknown() },
            { "Field50", Unknown() },
            { "Field51", Unknown() },
            { "Field52", Unknown() },
            { "Field53", Unknown() },
            { "Field54", Unknown() },
            { "Field55", Unknown() },
            { "Field56", Unknown() },
            { "Field57", Unknown() },
            { "Field58", Unknown() },
            { "Field59", Unknown() },
            { "Field6", Unknown() },
            { "Field60", Unknown() },
            { "Field61", Unknown() },
            { "Field62", Unknown() },
            { "Field63", Unknown() },
            { "Field64", Unknown() },
            { "Field65", Unknown() },
            { "Field66", Unknown() },
            { "Field67", Unknown() },
            { "Field68", Unknown() },
            { "Field69", Unknown() },
            { "Field7", Unknown() },
            { "Field70", Unknown() },
            { "Field71", Unknown() },
            { "Field72", Unknown() },
            { "Field73", Unknown() },
            { "Field74", Unknown() },
            { "Field75", Unknown() },
            { "Field76", Unknown() },
            { "Field77", Unknown() },
            { "Field78", Unknown() },
            { "Field79", Unknown() },
            { "Field8", Unknown() },
            { "Field80", Unknown() },
            { "Field81", Unknown() },
            { "Field82", Unknown() },
            { "Field83", Unknown() },
            { "Field84", Unknown() },
            { "Field85", Unknown() },
            { "Field86", Unknown() },
            { "Field87", Unknown() },
            { "Field88", Unknown() },
            { "Field89", Unknown() },
            { "Field9", Unknown() },
            { "Field90", Unknown() },
            { "Field91", Unknown() },
            { "Field92", Unknown() },
            { "Field93", Unknown() },
            { "Field94", Unknown() },
            { "Field95", Unknown() },
            { "Field96", Unknown() },
            { "Field97", Unknown() },
            { "Field98", Unknown() },
            { "Fjeb3CAsre", Unknown() },
            { "Flag", Unknown() },
            { "Flags", Unknown() },
            { "Fo7yTbKa0", Unknown() },
            { "Foot1", Unknown() },
            { "Foot2", Unknown() },
            { "Form", Unknown() },
            { "FormFluctuation", Unknown() },
            { "FreeKick2", Unknown() },
            { "FreeKicks", Unknown() },
            { "GlovesData", Unknown() },
            { "GoUpPlayers", Unknown() },
            { "GoalkeeperRuns", Unknown() },
            { "GoingOut", Unknown() },
            { "Growth1", Unknown() },
            { "Growth2", Unknown() },
            { "Growth3", Unknown() },
            { "Growth4", Unknown() },
            { "Growth5", Unknown() },
            { "Growth6", Unknown() },
            { "HOcaJKwbA", Unknown() },
            { "HairType", Unknown() },
            { "HasCustomHair", Unknown() },
            { "Header", Unknown() },
            { "HfQbFuIJKB", Unknown() },
            { "HjebwDQ0U5", Unknown() },
            { "Identity1", Unknown() },
            { "Identity2", Unknown() },
            { "Identity3", Unknown() },
            { "Identity4", Unknown() },
            { "Improvement", Unknown() },
            { "Initials", Unknown() },
            { "InjuryRate", Unknown() },
            { "InjuryStatus", Unknown() },
            { "InternationalCaps", Unknown() },
            { "IoGinHpXh", Unknown() },
            { "KiTbqL8qX", Unknown() },
            { "KjCR4bWSc", Unknown() },
            { "L9tz5ARsW", Unknown() },
            { "LEaJuYCgD", Unknown() },
            { "Landing", Unknown() },
            { "LongCross", Unknown() },
            { "LongFreeKick", Unknown() },
            { "LongKick", Unknown() },
            { "LongPass", Unknown() },
            { "LoybYM3NgJ", Unknown() },
            { "MjfEMfRRL", Unknown() },
            { "Morale", Unknown() },
            { "Mpg75DokL", Unknown() },
            { "MultiPosition", Unknown() },
            { "MwwdvULof", Unknown() },
            { "NXjPgnoDL", Unknown() },
            { "NameFlags", Unknown() },
            { "NearCross", Unknown() },
            { "NjNCaDAxt", Unknown() },
            { "OAxf7C5HU", Unknown() },
            { "OIblCUVUv", Unknown() },
            { "OKsi8FF2F", Unknown() },
            { "OffsideTrap0", Unknown() },
            { "OffsideTrapA", Unknown() },
            { "OffsideTrapB", Unknown() },
            { "Opportunity", Unknown() },
            { "ParryShots", Unknown() },
            { "PeakAge", Unknown() },
            { "PenaltyKicker", Unknown() },
            { "Personal1", Unknown() },
            { "Personal2", Unknown() },
            { "Personal3", Unknown() },
            { "Personal5", Unknown() },
            { "Physique1", Unknown() },
            { "Physique2", Unknown() },
            { "PlayComposure", Unknown() },
            { "PlayingStyle", Unknown() },
            { "Position13", Unknown() },
            { "Position14", Unknown() },
            { "PositionSense", Unknown() },
            { "Power", Unknown() },
            { "PreferredSide", Unknown() },
            { "Profile1", Unknown() },
            { "Profile2", Unknown() },
            { "Profile3", Unknown() },
            { "Profile4", Unknown() },
            { "Profile5", Unknown() },
            { "Roles0", Unknown() },
            { "RolesA", Unknown() },
            { "RolesB", Unknown() },
            { "Rwps1S1H3", Unknown() },
            { "S3EbO6aTvJ", Unknown() },
            { "SJ9Sf6ilc", Unknown() },
            { "Saves", Unknown() },
            { "ScoringDecision", Unknown() },
            { "SecondNationality", Unknown() },
            { "Setting1", Unknown() },
            { "Setting2", Unknown() },
            { "Setting3", Unknown() },
            { "Setting4", Unknown() },
            { "Setting5", Unknown() },
            { "Setting6", Unknown() },
            { "ShirtNumber", Unknown() },
            { "Shooting", Unknown() },
            { "ShortKick", Unknown() },
            { "SituationPlay", Unknown() },
            { "Skill24", Unknown() },
            { "Skill25", Unknown() },
            { "Skill26", Unknown() },
            { "Skill27", Unknown() },
            { "Skill28", Unknown() },
            { "Skill29", Unknown() },
            { "Skill30", Unknown() },
            { "Skill31", Unknown() },
            { "Skill32", Unknown() },
            { "Smq4i1KUx", Unknown() },
            { "Special24", Unknown() },
            { "Special25", Unknown() },
            { "Special26", Unknown() },
            { "Special27", Unknown() },
            { "Special28", Unknown() },
            { "Special29", Unknown() },
            { "Special30", Unknown() },
            { "Special31", Unknown() },
            { "Special32", Unknown() },
            { "Speed", Unknown() },
            { "SquadAttack", Unknown() },
            { "SquadSlot", Unknown() },
            { "Stadium", Unknown() },
            { "Standing0", Unknown() },
            { "StandingA", Unknown() },
            { "StandingB", Unknown() },
            { "Style1", Unknown() },
            { "Style2", Unknown() },
            { "Style3", Unknown() },
            { "Style4", Unknown() },
            { "Style5", Unknown() },
            { "Style6", Unknown() },
            { "Style7", Unknown() },
            { "Style8", Unknown() },
            { "Style9", Unknown() },
            { "TeamCode", Unknown() },
            { "TeamId", Unknown() },
            { "TeamName", Unknown() },
            { "TeamShortName", Unknown() },
            { "TviKN34hR", Unknown() },
            { "UDR7uyq3F", Unknown() },
            { "USfb24QtI4", Unknown() },
            { "VpHHjNyq5", Unknown() },
            { "W65dQfkZK", Unknown() },
            { "X7cgWi0tg", Unknown() },
            { "XGpbPwPbfy", Unknown() },
            { "XS2H83hBK", Unknown() },
            { "XgeMBjNdg", Unknown() },
            { "ZtfhfLscs", Unknown() },
            { "aGPgrVbA9", Unknown() },
            { "aH5CW3IRa", Unknown() },
            { "ab", Unknown() },
            { "bG8bwaliLQ", Unknown() },
            { "bLo9XFWr8", Unknown() },
            { "cQnbFKh7Fv", Unknown() },
            { "dmybvLxgm4", Unknown() },
            { "eGyprbAYM", Unknown() },
            { "eYbkD2kAC", Unknown() },
            { "elJikCjZ4", Unknown() },
            { "elSedTr2v", Unknown() },
            { "fAqQfiuVn", Unknown() },
            { "fwcmPHS2u", Unknown() },
            { "g42URLKja", Unknown() },
            { "gWAbNg4gxH", Unknown() },
            { "gqWf8Q29B", Unknown() },
            { "hofWPkhhu", Unknown() },
            { "jHuKtN1hq", Unknown() },
            { "kZDb4Bhpa", Unknown() },
            { "lJJbkCGbgo", Unknown() },
            { "liyyPsBuo", Unknown() },
            { "lkM5Zl93E", Unknown() },
            { "mCgN6OfgT", Unknown() },
            { "mc", Unknown() },
            { "n1EO0g3ye", Unknown() },
            { "nAnsAdwho", Unknown() },
            { "nw", Unknown() },
            { "oHibJKcxP0", Unknown() },
            { "of", Unknown() },
            { "og", Unknown() },
            { "oi", Unknown() },
            { "oj", Unknown() },
            { "om", Unknown() },
            { "qWVz7EOii", Unknown() },
            { "rlD6s4ssl", Unknown() },
            { "sMx7QyXIe", Unknown() },
            { "sr5bLlkKbT", Unknown() },
            { "tc", Unknown() },
            { "td", Unknown() },
            { "te", Unknown() },
            { "tf", Unknown() },
            { "uLDWf7Or3", Unknown() },
            { "uS0kUoE1M", Unknown() },
            { "x5joJMPMw", Unknown() },
            { "xICbN0Kn5l", Unknown() },
            { "yYn4DcxZ4", Unknown() },
            { "ytTDSEv3V", Unknown() },
            { "z", Unknown() },
            { "CallnameId", W(112) },
            { "HairId", W(160) },
            { "FaceId", W(162) },
            { "Nationality", W(212) },
            { "NationalityId", W(212) },
        };

        private bool Xbox
        {
            get { return platform == "XBOX"; }
        }

        private int BitsOf(int offset, int shift, int width)
        {
            return (Data[offset] >> shift) & ((1 << width) - 1);
        }

        private void SetBits(int offset, int shift, int width, int value)
        {
            int mask = ((1 << width) - 1) << shift;
            Data[offset] = (byte)((Data[offset] & ~mask) | ((value << shift) & mask));
        }

        protected int GetInt(string key)
        {
            Field f = Fields[key];
            switch (f.Kind)
            {
                case 'R': return Xbox ? Data[f.Offset] >> 1 : Data[f.Offset] & 0x7F;
                case 'F': return Xbox ? Data[f.Offset] & 1 : Data[f.Offset] >> 7;
                case 'W': return BitConverter.ToUInt16(Data, f.Offset);
                case 'D': return BitConverter.ToInt32(Data, f.Offset);
                case 'f': return BitsOf(116, 0, 1);
                case 's': return BitsOf(145, 6, 2);
                case 'i': return BitsOf(144, 6, 2);
                case 't': return BitsOf(159, 4, 2);
                case 'h': return BitsOf(156, 0, 6) + 148;
                case 'a': return Data[214] + 15;
                case 'b': return BitsOf(200, 5, 3) | BitsOf(201, 0, 1) << 3;
                case 'd': return BitsOf(117, 0, 2) + 1;
                case 'T': return Convert.ToInt32(GetText(key));
                case 'n': return 0;
                default: return BitsOf(f.Offset, f.Shift, f.Width);
            }
        }

        protected string GetText(string key)
        {
            Field f = Fields[key];
            switch (f.Kind)
            {
                case 'T': return Encoding.UTF8.GetString(Data, f.Offset, f.Width).Split('\0')[0];
                case 'f': return GetInt(key) == 1 ? "Left" : "Right";
                case 's': return GetInt(key) == 2 ? "Both" : (GetInt(key) == 1) == (GetInt("Foot") == 1) ? "Right" : "Left";
                case 'i': return Injuries[Math.Min(GetInt(key), 2)];
                case 't': return FaceTypes[Math.Min(GetInt(key), 2)];
                case 'n': return "";
                default: return GetInt(key).ToString();
            }
        }

        protected bool GetBool(string key) { return GetInt(key) != 0; }
        protected long GetLong(string key) { return GetInt(key); }
        protected float GetFloat(string key) { return GetInt(key); }

        protected void Set(string key, int value)
        {
            Field f = Fields[key];
            switch (f.Kind)
            {
                case 'R':
                    Data[f.Offset] = Xbox ? (byte)((value << 1) | (Data[f.Offset] & 1)) : (byte)((value & 0x7F) | (Data[f.Offset] & 0x80));
                    break;
                case 'F':
                    if (Xbox) SetBits(f.Offset, 0, 1, value);
                    else SetBits(f.Offset, 7, 1, value);
                    break;
                case 'W': Buffer.BlockCopy(BitConverter.GetBytes((ushort)value), 0, Data, f.Offset, 2); break;
                case 'D': Buffer.BlockCopy(BitConverter.GetBytes(value), 0, Data, f.Offset, 4); break;
                case 'f': SetBits(116, 0, 1, value); break;
                case 's': SetBits(145, 6, 2, value); break;
                case 'i': SetBits(144, 6, 2, value); break;
                case 't': SetBits(159, 4, 2, value); break;
                case 'h': SetBits(156, 0, 6, value - 148); break;
                case 'a': Data[214] = (byte)(value - 15); break;
                case 'b': SetBits(200, 5, 3, value); SetBits(201, 0, 1, value >> 3); break;
                case 'd': SetBits(117, 0, 2, value - 1); break;
                case 'T': Set(key, value.ToString()); break;
                case 'n': break;
                default: SetBits(f.Offset, f.Shift, f.Width, value); break;
            }
        }

        protected void Set(string key, bool value) { Set(key, value ? 1 : 0); }
        protected void Set(string key, long value) { Set(key, (int)value); }

        protected void Set(string key, string value)
        {
            Field f = Fields[key];
            switch (f.Kind)
            {
                case 'T':
                    Array.Clear(Data, f.Offset, f.Width);
                    byte[] text = Encoding.UTF8.GetBytes(value ?? "");
                    Buffer.BlockCopy(text, 0, Data, f.Offset, Math.Min(text.Length, f.Width - 1));
                    break;
                case 'f': Set(key, value != null && value.StartsWith("L") ? 1 : 0); break;
                case 's': Set(key, value == "Both" || value == "B" ? 2 : (value != null && value.StartsWith("L")) == (GetInt("Foot") == 1) ? 0 : 1); break;
                case 'i': Set(key, Math.Max(0, Array.IndexOf(Injuries, value))); break;
                case 't': Set(key, Math.Max(0, Array.IndexOf(FaceTypes, value))); break;
                case 'n': break;
                default: Set(key, Convert.ToInt32(value)); break;
            }
        }

        public bool GetHasCustomFace() { return GetBool("HasCustomFace"); }
        public bool GetHasCustomHair() { return GetBool("HasCustomHair"); }
        public int GetAbility1() { return GetInt("Ability1"); }
        public int GetAbility10() { return GetInt("Ability10"); }
        public int GetAbility11() { return GetInt("Ability11"); }
        public int GetAbility12() { return GetInt("Ability12"); }
        public int GetAbility13() { return GetInt("Ability13"); }
        public int GetAbility14() { return GetInt("Ability14"); }
        public int GetAbility15() { return GetInt("Ability15"); }
        public int GetAbility16() { return GetInt("Ability16"); }
        public int GetAbility17() { return GetInt("Ability17"); }
        public int GetAbility18() { return GetInt("Ability18"); }
        public int GetAbility19() { return GetInt("Ability19"); }
        public int GetAbility2() { return GetInt("Ability2"); }
        public int GetAbility20() { return GetInt("Ability20"); }
        public int GetAbility21() { return GetInt("Ability21"); }
        public int GetAbility22() { return GetInt("Ability22"); }
        public int GetAbility23() { return GetInt("Ability23"); }
        public int GetAbility24() { return GetInt("Ability24"); }
        public int GetAbility25() { return GetInt("Ability25"); }
        public int GetAbility26() { return GetInt("Ability26"); }
        public int GetAbility3() { return GetInt("Ability3"); }
        public int GetAbility4() { return GetInt("Ability4"); }
        public int GetAbility5() { return GetInt("Ability5"); }
        public int GetAbility6() { return GetInt("Ability6"); }
        public int GetAbility7() { return GetInt("Ability7"); }
        public int GetAbility8() { return GetInt("Ability8"); }
        public int GetAbility9() { return GetInt("Ability9"); }
        public int GetAccessoryData1() { return GetInt("AccessoryData1"); }
        public int GetAccessoryData2() { return GetInt("AccessoryData2"); }
        public int GetAppearanceData() { return GetInt("AppearanceData"); }
        public int GetBirthData() { return GetInt("BirthData"); }
        public int GetBootsData() { return GetInt("BootsData"); }
        public int GetBuild() { return GetInt("Build"); }
        public int GetClubRole() { return GetInt("ClubRole"); }
        public int GetCondition() { return GetInt("Condition"); }
        public int GetEyeColour() { return GetInt("EyeColour"); }
        public int GetFaceId() { return GetInt("FaceId"); }
        public int GetFacialHair() { return GetInt("FacialHair"); }
        public int GetFitness() { return GetInt("Fitness"); }
        public int GetForm() { return GetInt("Form"); }
        public int GetGlovesData() { return GetInt("GlovesData"); }
        public int GetGrowth() { return GetInt("Growth"); }
        public int GetHairId() { return GetInt("HairId"); }
        public int GetHairType() { return GetInt("HairType"); }
        public int GetHeight() { return GetInt("Height"); }
        public int GetId() { return GetInt("Id"); }
        public int GetInjuryStatus() { return GetInt("InjuryStatus"); }
        public int GetMorale() { return GetInt("Morale"); }
        public int GetPeakAge() { return GetInt("PeakAge"); }
        public int GetPlayingStyle() { return GetInt("PlayingStyle"); }
        public int GetPosition1() { return GetInt("Position1"); }
        public int GetPosition2() { return GetInt("Position2"); }
        public int GetPosition3() { return GetInt("Position3"); }
        public int GetPosition4() { return GetInt("Position4"); }
        public int GetPosition5() { return GetInt("Position5"); }
        public int GetRegisteredPosition() { return GetInt("RegisteredPosition"); }
        public int GetShirtNumber() { return GetInt("ShirtNumber"); }
        public int GetSkill1() { return GetInt("Skill1"); }
        public int GetSkill10() { return GetInt("Skill10"); }
        public int GetSkill11() { return GetInt("Skill11"); }
        public int GetSkill12() { return GetInt("Skill12"); }
        public int GetSkill13() { return GetInt("Skill13"); }
        public int GetSkill14() { return GetInt("Skill14"); }
        public int GetSkill15() { return GetInt("Skill15"); }
        public int GetSkill16() { return GetInt("Skill16"); }
        public int GetSkill17() { return GetInt("Skill17"); }
        public int GetSkill18() { return GetInt("Skill18"); }
        public int GetSkill19() { return GetInt("Skill19"); }
        public int GetSkill2() { return GetInt("Skill2"); }
        public int GetSkill20() { return GetInt("Skill20"); }
        public int GetSkill21() { return GetInt("Skill21"); }
        public int GetSkill22() { return GetInt("Skill22"); }
        public int GetSkill23() { return GetInt("Skill23"); }
        public int GetSkill3() { return GetInt("Skill3"); }
        public int GetSkill4() { return GetInt("Skill4"); }
        public int GetSkill5() { return GetInt("Skill5"); }
        public int GetSkill6() { return GetInt("Skill6"); }
        public int GetSkill7() { return GetInt("Skill7"); }
        public int GetSkill8() { return GetInt("Skill8"); }
        public int GetSkill9() { return GetInt("Skill9"); }
        public int GetSkinColour() { return GetInt("SkinColour"); }
        public int GetSquadSlot() { return GetInt("SquadSlot"); }
        public int GetStyle1() { return GetInt("Style1"); }
        public int GetStyle2() { return GetInt("Style2"); }
        public int GetStyle3() { return GetInt("Style3"); }
        public int GetStyle4() { return GetInt("Style4"); }
        public int GetStyle5() { return GetInt("Style5"); }
        public int GetStyle6() { return GetInt("Style6"); }
        public int GetStyle7() { return GetInt("Style7"); }
        public int GetStyle8() { return GetInt("Style8"); }
        public int GetStyle9() { return GetInt("Style9"); }
        public int GetTeamCode() { return GetInt("TeamCode"); }
        public int GetTeamId() { return GetInt("TeamId"); }
        public int GetWeight() { return GetInt("Weight"); }
        public int ReadField01() { return GetInt("Field1"); }
        public int ReadField02() { return GetInt("Field2"); }
        public int ReadField03() { return GetInt("Field3"); }
        public int ReadField04() { return GetInt("Field4"); }
        public int ReadField05() { return GetInt("Field5"); }
        public int ReadField06() { return GetInt("Field6"); }
        public int ReadField07() { return GetInt("Field7"); }
        public int ReadField08() { return GetInt("Field8"); }
        public int ReadField09() { return GetInt("Field9"); }
        public int ReadField10() { return GetInt("Field10"); }
        public int ReadField11() { return GetInt("Field11"); }
        public int ReadField12() { return GetInt("Field12"); }
        public int ReadField13() { return GetInt("Field13"); }
        public int ReadField14() { return GetInt("Field14"); }
        public int ReadField15() { return GetInt("Field15"); }
        public int ReadField16() { return GetInt("Field16"); }
        public int ReadField17() { return GetInt("Field17"); }
        public int ReadField18() { return GetInt("Field18"); }
        public int ReadField19() { return GetInt("Field19"); }
        public int ReadField20() { return GetInt("Field20"); }
        public int ReadField21() { return GetInt("Field21"); }
        public int ReadField22() { return GetInt("Field22"); }
        public int ReadField23() { return GetInt("Field23"); }
        public int ReadField24() { return GetInt("Field24"); }
        public int ReadField25() { return GetInt("Field25"); }
        public int ReadField26() { return GetInt("Field26"); }
        public int ReadField27() { return GetInt("Field27"); }
        public int ReadField28() { return GetInt("Field28"); }
        public int ReadField29() { return GetInt("Field29"); }
        public int ReadField30() { return GetInt("Field30"); }
        public int ReadField31() { return GetInt("Field31"); }
        public int ReadField32() { return GetInt("Field32"); }
        public int ReadField33() { return GetInt("Field33"); }
        public int ReadField34() { return GetInt("Field34"); }
        public int ReadField35() { return GetInt("Field35"); }
        public int ReadField36() { return GetInt("Field36"); }
        public int ReadField37() { return GetInt("Field37"); }
        public int ReadField38() { return GetInt("Field38"); }
        public int ReadField39() { return GetInt("Field39"); }
        public int ReadField40() { return GetInt("Field40"); }
        public int ReadField41() { return GetInt("Field41"); }
        public int ReadField42() { return GetInt("Field42"); }
        public int ReadField43() { return GetInt("Field43"); }
        public int ReadField44() { return GetInt("Field44"); }
        public int ReadField45() { return GetInt("Field45"); }
        public int ReadField46() { return GetInt("Field46"); }
        public int ReadField47() { return GetInt("Field47"); }
        public int ReadField48() { return GetInt("Field48"); }
        public int ReadField49() { return GetInt("Field49"); }
        public int ReadField50() { return GetInt("Field50"); }
        public int ReadField51() { return GetInt("Field51"); }
        public int ReadField52() { return GetInt("Field52"); }
        public int ReadField53() { return GetInt("Field53"); }
        public int ReadField54() { return GetInt("Field54"); }
        public int ReadField55() { return GetInt("Field55"); }
        public int ReadField56() { return GetInt("Field56"); }
        public int ReadField57() { return GetInt("Field57"); }
        public int ReadField58() { return GetInt("Field58"); }
        public int ReadField59() { return GetInt("Field59"); }
        public int ReadField60() { return GetInt("Field60"); }
        public int ReadField61() { return GetInt("Field61"); }
        public int ReadField62() { return GetInt("Field62"); }
        public int ReadField63() { return GetInt("Field63"); }
        public int ReadField64() { return GetInt("Field64"); }
        public int ReadField65() { return GetInt("Field65"); }
        public int ReadField66() { return GetInt("Field66"); }
        public int ReadField67() { return GetInt("Field67"); }
        public int ReadField68() { return GetInt("Field68"); }
        public int ReadField69() { return GetInt("Field69"); }
        public int ReadField70() { return GetInt("Field70"); }
        public int ReadField71() { return GetInt("Field71"); }
        public int ReadField72() { return GetInt("Field72"); }
        public int ReadField73() { return GetInt("Field73"); }
        public int ReadField74() { return GetInt("Field74"); }
        public int ReadField75() { return GetInt("Field75"); }
        public int ReadField76() { return GetInt("Field76"); }
        public int ReadField77() { return GetInt("Field77"); }
        public int ReadField78() { return GetInt("Field78"); }
        public int ReadField79() { return GetInt("Field79"); }
        public int ReadField80() { return GetInt("Field80"); }
        public int ReadField81() { return GetInt("Field81"); }
        public int ReadField82() { return GetInt("Field82"); }
        public int ReadField83() { return GetInt("Field83"); }
        public int ReadField84() { return GetInt("Field84"); }
        public int ReadField85() { return GetInt("Field85"); }
        public int ReadField86() { return GetInt("Field86"); }
        public int ReadField87() { return GetInt("Field87"); }
        public int ReadField88() { return GetInt("Field88"); }
        public int ReadField89() { return GetInt("Field89"); }
        public int ReadField90() { return GetInt("Field90"); }
        public int ReadField91() { return GetInt("Field91"); }
        public int ReadField92() { return GetInt("Field92"); }
        public int ReadField93() { return GetInt("Field93"); }
        public int ReadField94() { return GetInt("Field94"); }
        public int ReadField95() { return GetInt("Field95"); }
        public int ReadField96() { return GetInt("Field96"); }
        public int ReadField97() { return GetInt("Field97"); }
        public int ReadField98() { return GetInt("Field98"); }
        public string GetCallName() { return GetText("CallName"); }
        public string GetFaceType() { return GetText("FaceType"); }
        public string GetInjuryTolerance() { return GetText("InjuryTolerance"); }
        public string GetName() { return GetText("Name"); }
        public string GetShirtName() { return GetText("ShirtName"); }
        public string GetTeamName() { return GetText("TeamName"); }
        public string GetTeamShortName() { return GetText("TeamShortName"); }
        public void SetAcceleration(int value) { Set("Acceleration", value); }
        public void SetAggression(int value) { Set("Aggression", value); }
        public void SetAgility(int value) { Set("Agility", value); }
        public void SetAlias(int value) { Set("Alias", value); }
        public void SetAttack(int value) { Set("Attack", value); }
        public void SetBalance(int value) { Set("Balance", value); }
        public void SetBirthDate(int value) { Set("BirthDate", value); }
        public void SetBootsId(int value) { Set("BootsId", value); }
        public void SetCallnameId(int value) { Set("CallnameId", value); }
        public void SetCentreSkill(int value) { Set("CentreSkill", value); }
        public void SetCondition(int value) { Set("Condition", value); }
        public void SetConsistency(int value) { Set("Consistency", value); }
        public void SetCovering(bool value) { Set("Covering", value); }
        public void SetDLineControl(bool value) { Set("DLineControl", value); }
        public void SetDefence(int value) { Set("Defence", value); }
        public void SetDribbleAccuracy(int value) { Set("DribbleAccuracy", value); }
        public void SetDribbleSpeed(int value) { Set("DribbleSpeed", value); }
        public void SetDribbleStyle(int value) { Set("DribbleStyle", value); }
        public void SetDribbling(bool value) { Set("Dribbling", value); }
        public void SetFaceId(int value) { Set("FaceId", value); }
        public void SetFoot(string value) { Set("Foot", value); }
        public void SetFormFluctuation(int value) { Set("FormFluctuation", value); }
        public void SetFreeKickAccuracy(int value) { Set("FreeKickAccuracy", value); }
        public void SetFreeKickStyle(int value) { Set("FreeKickStyle", value); }
        public void SetGoalkeeperSkill(int value) { Set("GoalkeeperSkill", value); }
        public void SetGrowthType(int value) { Set("GrowthType", value); }
        public void SetHairId(int value) { Set("HairId", value); }
        public void SetHeading(int value) { Set("Heading", value); }
        public void SetHeight(int value) { Set("Height", value); }
        public void SetId(int value) { Set("Id", value); }
        public void SetInitials(int value) { Set("Initials", value); }
        public void SetInjuryRate(int value) { Set("InjuryRate", value); }
        public void SetInjuryTolerance(string value) { Set("InjuryTolerance", value); }
        public void SetJump(int value) { Set("Jump", value); }
        public void SetLines(bool value) { Set("Lines", value); }
        public void SetLongPassAccuracy(int value) { Set("LongPassAccuracy", value); }
        public void SetLongPassSpeed(int value) { Set("LongPassSpeed", value); }
        public void SetLongThrow(string value) { Set("LongThrow", value); }
        public void SetMarking(bool value) { Set("Marking", value); }
        public void SetMentality(int value) { Set("Mentality", value); }
        public void SetMiddleShooting(bool value) { Set("MiddleShooting", value); }
        public void SetName(string value) { Set("Name", value); }
        public void SetNameFlags(int value) { Set("NameFlags", value); }
        public void SetNationalityId(int value) { Set("NationalityId", value); }
        public void SetOneOnOneScoring(bool value) { Set("OneOnOneScoring", value); }
        public void SetOneOnOneStopper(bool value) { Set("OneOnOneStopper", value); }
        public void SetOneTouchPass(bool value) { Set("OneTouchPass", value); }
        public void SetOutside(bool value) { Set("Outside", value); }
        public void SetPassing(bool value) { Set("Passing", value); }
        public void SetPenaltyStopper(bool value) { Set("PenaltyStopper", value); }
        public void SetPenaltyStyle(int value) { Set("PenaltyStyle", value); }
        public void SetPenaltyTaking(int value) { Set("PenaltyTaking", value); }
        public void SetPlaymaking(bool value) { Set("Playmaking", value); }
        public void SetPositionAm(int value) { Set("PositionAm", value); }
        public void SetPositionCb(int value) { Set("PositionCb", value); }
        public void SetPositionCf(int value) { Set("PositionCf", value); }
        public void SetPositionCm(int value) { Set("PositionCm", value); }
        public void SetPositionDm(int value) { Set("PositionDm", value); }
        public void SetPositionGk(int value) { Set("PositionGk", value); }
        public void SetPositionSb(int value) { Set("PositionSb", value); }
        public void SetPositionSm(int value) { Set("PositionSm", value); }
        public void SetPositionSs(int value) { Set("PositionSs", value); }
        public void SetPositionSw(int value) { Set("PositionSw", value); }
        public void SetPositionWb(int value) { Set("PositionWb", value); }
        public void SetPositionWf(int value) { Set("PositionWf", value); }
        public void SetPositioning(bool value) { Set("Positioning", value); }
        public void SetPostPlayer(bool value) { Set("PostPlayer", value); }
        public void SetReaction(bool value) { Set("Reaction", value); }
        public void SetRegisteredPosition(int value) { Set("RegisteredPosition", value); }
        public void SetResponse(int value) { Set("Response", value); }
        public void SetScoring(bool value) { Set("Scoring", value); }
        public void SetSecondNationality(int value) { Set("SecondNationality", value); }
        public void SetShirtName(string value) { Set("ShirtName", value); }
        public void SetShortPassAccuracy(int value) { Set("ShortPassAccuracy", value); }
        public void SetShortPassSpeed(int value) { Set("ShortPassSpeed", value); }
        public void SetShotAccuracy(int value) { Set("ShotAccuracy", value); }
        public void SetShotPower(int value) { Set("ShotPower", value); }
        public void SetShotTechnique(int value) { Set("ShotTechnique", value); }
        public void SetSide(string value) { Set("Side", value); }
        public void SetSideSkill(bool value) { Set("SideSkill", value); }
        public void SetSkinColour(int value) { Set("SkinColour", value); }
        public void SetSlidingTackle(int value) { Set("SlidingTackle", value); }
        public void SetStamina(int value) { Set("Stamina", value); }
        public void SetSwerve(int value) { Set("Swerve", value); }
        public void SetTacticalDribble(bool value) { Set("TacticalDribble", value); }
        public void SetTeamwork(int value) { Set("Teamwork", value); }
        public void SetTechnique(int value) { Set("Technique", value); }
        public void SetTopSpeed(int value) { Set("TopSpeed", value); }
        public void SetWeakFootAccuracy(int value) { Set("WeakFootAccuracy", value); }
        public void SetWeakFootFrequency(int value) { Set("WeakFootFrequency", value); }
        public void SetWeight(int value) { Set("Weight", value); }
    }
}

namespace Encoding2
{
    /// <summary>
    /// The same player record seen through named sections, as the 2010 load and save use it.
    /// </summary>
    internal class PlayerBundleReader : PlayerData.PlayerBytesReader
    {
        public PlayerBundleReader(byte[] data, string platform)
        {
            Data = data;
            this.platform = platform;
        }

        public byte[] Bytes
        {
            get { return Data; }
        }

        public void Load(byte[] data)
        {
            Data = data;
        }

        public void SetData(byte[] data)
        {
            Data = data;
        }

        public AbilitiesSection Abilities { get { return new AbilitiesSection(this); } }
        public aGPgrVbA9Section aGPgrVbA9 { get { return new aGPgrVbA9Section(this); } }
        public AppearanceSection Appearance { get { return new AppearanceSection(this); } }
        public BodySection Body { get { return new BodySection(this); } }
        public BootsSection Boots { get { return new BootsSection(this); } }
        public ClubSection Club { get { return new ClubSection(this); } }
        public ConditionSection Condition { get { return new ConditionSection(this); } }
        public DetailsSection Details { get { return new DetailsSection(this); } }
        public ExtraSection Extra { get { return new ExtraSection(this); } }
        public F8HZHiJodSection F8HZHiJod { get { return new F8HZHiJodSection(this); } }
        public FootSection Foot { get { return new FootSection(this); } }
        public gqWf8Q29BSection gqWf8Q29B { get { return new gqWf8Q29BSection(this); } }
        public GrowthSection Growth { get { return new GrowthSection(this); } }
        public IdentitySection Identity { get { return new IdentitySection(this); } }
        public InfoSection Info { get { return new InfoSection(this); } }
        public LoRtWY8j4Section LoRtWY8j4 { get { return new LoRtWY8j4Section(this); } }
        public NXjPgnoDLSection NXjPgnoDL { get { return new NXjPgnoDLSection(this); } }
        public OKsi8FF2FSection OKsi8FF2F { get { return new OKsi8FF2FSection(this); } }
        public PassSkillsSection PassSkills { get { return new PassSkillsSection(this); } }
        public PersonalSection Personal { get { return new PersonalSection(this); } }
        public PhysiqueSection Physique { get { return new PhysiqueSection(this); } }
        public PlayerSection Player { get { return new PlayerSection(this); } }
        public PositionsSection Positions { get { return new PositionsSection(this); } }
        public ProfileSection Profile { get { return new ProfileSection(this); } }
        public SetPiecesSection SetPieces { get { return new SetPiecesSection(this); } }
        public SettingsSection Settings { get { return new SettingsSection(this); } }
        public SkillsSection Skills { get { return new SkillsSection(this); } }
        public SpecialAbilitiesSection SpecialAbilities { get { return new SpecialAbilitiesSection(this); } }
        public SpecialsSection Specials { get { return new SpecialsSection(this); } }
        public StatusSection Status { get { return new StatusSection(this); } }
        public StyleSection Style { get { return new StyleSection(this); } }
        public TacticsSection Tactics { get { return new TacticsSection(this); } }
        public TraitsSection Traits { get { return new TraitsSection(this); } }
        public TviKN34hRSection TviKN34hR { get { return new TviKN34hRSection(this); } }
        public UDR7uyq3FSection UDR7uyq3F { get { return new UDR7uyq3FSection(this); } }
        public XyV3QSsK5Section XyV3QSsK5 { get { return new XyV3QSsK5Section(this); } }

        /// <summary>
        /// A named part of the record: its accessors read and write through the record's reader.
        /// </summary>
        internal abstract class Section
        {
            protected readonly PlayerBundleReader r;

            protected Section(PlayerBundleReader reader)
            {
                r = reader;
            }
        }

        internal class AbilitiesSection : Section
        {
            public AbilitiesSection(PlayerBundleReader reader) : base(reader) { }

            public bool Passing() { return r.GetBool("Passing"); }
            public bool Penalties() { return r.GetBool("Penalties"); }
            public int Age() { return r.GetInt("Age"); }
            public int Aggression() { return r.GetInt("Aggression"); }
            public int BallControl() { return r.GetInt("BallControl"); }
            public int Clearance() { return r.GetInt("Clearance"); }
            public int CommandRuns() { return r.GetInt("CommandRuns"); }
            public int Corners() { return r.GetInt("Corners"); }
            public int Creativity() { return r.GetInt("Creativity"); }
            public int DefenceRuns() { return r.GetInt("DefenceRuns"); }
            public int FreeKicks() { return r.GetInt("FreeKicks"); }
            public int GetAbility1() { return r.GetInt("Ability1"); }
            public int GetAbility10() { return r.GetInt("Ability10"); }
            public int GetAbility11() { return r.GetInt("Ability11"); }
            public int GetAbility12() { return r.GetInt("Ability12"); }
            public int GetAbility13() { return r.GetInt("Ability13"); }
            public int GetAbility14() { return r.GetInt("Ability14"); }
            public int GetAbility15() { return r.GetInt("Ability15"); }
            public int GetAbility16() { return r.GetInt("Ability16"); }
            public int GetAbility17() { return r.GetInt("Ability17"); }
            public int GetAbility18() { return r.GetInt("Ability18"); }
            public int GetAbility19() { return r.GetInt("Ability19"); }
            public int GetAbility2() { return r.GetInt("Ability2"); }
            public int GetAbility20() { return r.GetInt("Ability20"); }
            public int GetAbility21() { return r.GetInt("Ability21"); }
            public int GetAbility22() { return r.GetInt("Ability22"); }
            public int GetAbility23() { return r.GetInt("Ability23"); }
            public int GetAbility24() { return r.GetInt("Ability24"); }
            public int GetAbility25() { return r.GetInt("Ability25"); }
            public int GetAbility26() { return r.GetInt("Ability26"); }
            public int GetAbility27() { return r.GetInt("Ability27"); }
            public int GetAbility28() { return r.GetInt("Ability28"); }
            public int GetAbility29() { return r.GetInt("Ability29"); }
            public int GetAbility3() { return r.GetInt("Ability3"); }
            public int GetAbility4() { return r.GetInt("Ability4"); }
            public int GetAbility5() { return r.GetInt("Ability5"); }
            public int GetAbility6() { return r.GetInt("Ability6"); }
            public int GetAbility7() { return r.GetInt("Ability7"); }
            public int GetAbility8() { return r.GetInt("Ability8"); }
            public int GetAbility9() { return r.GetInt("Ability9"); }
            public int GetCondition() { return r.GetInt("Condition"); }
            public int GetPlayingStyle() { return r.GetInt("PlayingStyle"); }
            public int GoalkeeperRuns() { return r.GetInt("GoalkeeperRuns"); }
            public int GoingOut() { return r.GetInt("GoingOut"); }
            public int Header() { return r.GetInt("Header"); }
            public int Improvement() { return r.GetInt("Improvement"); }
            public int Landing() { return r.GetInt("Landing"); }
            public int LongCross() { return r.GetInt("LongCross"); }
            public int LongPass() { return r.GetInt("LongPass"); }
            public int MultiPosition() { return r.GetInt("MultiPosition"); }
            public int NearCross() { return r.GetInt("NearCross"); }
            public int Opportunity() { return r.GetInt("Opportunity"); }
            public int ParryShots() { return r.GetInt("ParryShots"); }
            public int PlayComposure() { return r.GetInt("PlayComposure"); }
            public int PositionSense() { return r.GetInt("PositionSense"); }
            public int PreferredSide() { return r.GetInt("PreferredSide"); }
            public int Saves() { return r.GetInt("Saves"); }
            public int ScoringDecision() { return r.GetInt("ScoringDecision"); }
            public int Shooting() { return r.GetInt("Shooting"); }
            public int SituationPlay() { return r.GetInt("SituationPlay"); }
            public int Speed() { return r.GetInt("Speed"); }
            public int SquadAttack() { return r.GetInt("SquadAttack"); }
            public int Stamina() { return r.GetInt("Stamina"); }
            public string GetInjuryTolerance() { return r.GetText("InjuryTolerance"); }
            public void SetAbility1(int value) { r.Set("Ability1", value); }
            public void SetAbility10(int value) { r.Set("Ability10", value); }
            public void SetAbility11(int value) { r.Set("Ability11", value); }
            public void SetAbility12(int value) { r.Set("Ability12", value); }
            public void SetAbility13(int value) { r.Set("Ability13", value); }
            public void SetAbility14(int value) { r.Set("Ability14", value); }
            public void SetAbility15(int value) { r.Set("Ability15", value); }
            public void SetAbility16(int value) { r.Set("Ability16", value); }
            public void SetAbility17(int value) { r.Set("Ability17", value); }
            public void SetAbility18(int value) { r.Set("Ability18", value); }
            public void SetAbility19(int value) { r.Set("Ability19", value); }
            public void SetAbility2(int value) { r.Set("Ability2", value); }
            public void SetAbility20(int value) { r.Set("Ability20", value); }
            public void SetAbility21(int value) { r.Set("Ability21", value); }
            public void SetAbility22(int value) { r.Set("Ability22", value); }
            public void SetAbility23(int value) { r.Set("Ability23", value); }
            public void SetAbility24(int value) { r.Set("Ability24", value); }
            public void SetAbility25(int value) { r.Set("Ability25", value); }
            public void SetAbility26(int value) { r.Set("Ability26", value); }
            public void SetAbility27(int value) { r.Set("Ability27", value); }
            public void SetAbility28(int value) { r.Set("Ability28", value); }
            public void SetAbility29(int value) { r.Set("Ability29", value); }
            public void SetAbility3(int value) { r.Set("Ability3", value); }
            public void SetAbility4(int value) { r.Set("Ability4", value); }
            public void SetAbility5(int value) { r.Set("Ability5", value); }
            public void SetAbility6(int value) { r.Set("Ability6", value); }
            public void SetAbility7(int value) { r.Set("Ability7", value); }
            public void SetAbility8(int value) { r.Set("Ability8", value); }
            public void SetAbility9(int value) { r.Set("Ability9", value); }
            public void SetAggression(int value) { r.Set("Aggression", value); }
            public void SetCondition(int value) { r.Set("Condition", value); }
            public void SetFreeKickAccuracy(int value) { r.Set("FreeKickAccuracy", value); }
            public void SetGoalkeeperSkill(int value) { r.Set("GoalkeeperSkill", value); }
            public void SetHeading(int value) { r.Set("Heading", value); }
            public void SetJump(int value) { r.Set("Jump", value); }
            public void SetMentality(int value) { r.Set("Mentality", value); }
            public void SetShotPower(int value) { r.Set("ShotPower", value); }
            public void SetShotTechnique(int value) { r.Set("ShotTechnique", value); }
            public void SetSwerve(int value) { r.Set("Swerve", value); }
            public void SetTeamwork(int value) { r.Set("Teamwork", value); }
            public void SetTechnique(int value) { r.Set("Technique", value); }
            public void SetWeakFootAccuracy(int value) { r.Set("WeakFootAccuracy", value); }
            public void SetWeakFootFrequency(int value) { r.Set("WeakFootFrequency", value); }
            public int GetWeakFootAccuracy() { return r.GetInt("WeakFootAccuracy"); }
            public int GetWeakFootFrequency() { return r.GetInt("WeakFootFrequency"); }
        }

        internal class aGPgrVbA9Section : Section
        {
            public aGPgrVbA9Section(PlayerBundleReader reader) : base(reader) { }

            public int KiTbqL8qX() { return r.GetInt("KiTbqL8qX"); }
            public int LEaJuYCgD() { return r.GetInt("LEaJuYCgD"); }
        }

        internal class AppearanceSection : Section
        {
            public AppearanceSection(PlayerBundleReader reader) : base(reader) { }

            public bool GetHasCustomFace() { return r.GetBool("HasCustomFace"); }
            public bool GetHasCustomHair() { return r.GetBool("HasCustomHair"); }
            public int Field1() { return r.GetInt("Field1"); }
            public int Field10() { return r.GetInt("Field10"); }
            public int Field11() { return r.GetInt("Field11"); }
            public int Field12() { return r.GetInt("Field12"); }
            public int Field13() { return r.GetInt("Field13"); }
            public int Field14() { return r.GetInt("Field14"); }
            public int Field2() { return r.GetInt("Field2"); }
            public int Field3() { return r.GetInt("Field3"); }
            public int Field4() { return r.GetInt("Field4"); }
            public int Field5() { return r.GetInt("Field5"); }
            public int Field6() { return r.GetInt("Field6"); }
            public int Field7() { return r.GetInt("Field7"); }
            public int Field8() { return r.GetInt("Field8"); }
            public int Field9() { return r.GetInt("Field9"); }
            public int GetAccessoryData1() { return r.GetInt("AccessoryData1"); }
            public int GetAccessoryData2() { return r.GetInt("AccessoryData2"); }
            public int GetAppearance01() { return r.GetInt("Appearance1"); }
            public int GetAppearance02() { return r.GetInt("Appearance2"); }
            public int GetAppearance03() { return r.GetInt("Appearance3"); }
            public int GetAppearance04() { return r.GetInt("Appearance4"); }
            public int GetAppearance05() { return r.GetInt("Appearance5"); }
            public int GetAppearance06() { return r.GetInt("Appearance6"); }
            public int GetAppearance07() { return r.GetInt("Appearance7"); }
            public int GetAppearance08() { return r.GetInt("Appearance8"); }
            public int GetAppearance09() { return r.GetInt("Appearance9"); }
            public int GetAppearance10() { return r.GetInt("Appearance10"); }
            public int GetAppearance11() { return r.GetInt("Appearance11"); }
            public int GetAppearance12() { return r.GetInt("Appearance12"); }
            public int GetAppearance13() { return r.GetInt("Appearance13"); }
            public int GetAppearance14() { return r.GetInt("Appearance14"); }
            public int GetAppearanceData() { return r.GetInt("AppearanceData"); }
            public int GetBootsData() { return r.GetInt("BootsData"); }
            public int GetEyeColour() { return r.GetInt("EyeColour"); }
            public int GetFaceId() { return r.GetInt("FaceId"); }
            public int GetFacialHair() { return r.GetInt("FacialHair"); }
            public int GetGlovesData() { return r.GetInt("GlovesData"); }
            public int GetHairId() { return r.GetInt("HairId"); }
            public int GetHairType() { return r.GetInt("HairType"); }
            public int GetSkinColour() { return r.GetInt("SkinColour"); }
            public string GetFaceType() { return r.GetText("FaceType"); }
            public void SetAppearance1(int value) { r.Set("Appearance1", value); }
            public void SetAppearance2(int value) { r.Set("Appearance2", value); }
            public void SetAppearance3(int value) { r.Set("Appearance3", value); }
            public void SetSkinColour(int value) { r.Set("SkinColour", value); }
        }

        internal class BodySection : Section
        {
            public BodySection(PlayerBundleReader reader) : base(reader) { }

            public int GetBuild() { return r.GetInt("Build"); }
            public int GetWeight() { return r.GetInt("Weight"); }
        }

        internal class BootsSection : Section
        {
            public BootsSection(PlayerBundleReader reader) : base(reader) { }

            public void SetBootsId(int value) { r.Set("BootsId", value); }
        }

        internal class ClubSection : Section
        {
            public ClubSection(PlayerBundleReader reader) : base(reader) { }

            public int ColorChoice() { return r.GetInt("ColorChoice"); }
            public int Colors() { return r.GetInt("Colors"); }
            public int Flag() { return r.GetInt("Flag"); }
            public int GetShirtNumber() { return r.GetInt("ShirtNumber"); }
            public int GetSquadSlot() { return r.GetInt("SquadSlot"); }
            public int GetTeamCode() { return r.GetInt("TeamCode"); }
            public int GetTeamId() { return r.GetInt("TeamId"); }
            public int Stadium() { return r.GetInt("Stadium"); }
            public string GetTeamName() { return r.GetText("TeamName"); }
            public string Name() { return r.GetText("Name"); }
        }

        internal class ConditionSection : Section
        {
            public ConditionSection(PlayerBundleReader reader) : base(reader) { }

            public int GetCondition01() { return r.GetInt("Condition1"); }
            public int GetCondition02() { return r.GetInt("Condition2"); }
        }

        internal class DetailsSection : Section
        {
            public DetailsSection(PlayerBundleReader reader) : base(reader) { }

            public int Field1() { return r.GetInt("Field1"); }
            public int Field2() { return r.GetInt("Field2"); }
            public int Field3() { return r.GetInt("Field3"); }
            public int Field4() { return r.GetInt("Field4"); }
            public int Field5() { return r.GetInt("Field5"); }
            public int Field6() { return r.GetInt("Field6"); }
        }

        internal class ExtraSection : Section
        {
            public ExtraSection(PlayerBundleReader reader) : base(reader) { }

            public int Field1() { return r.GetInt("Field1"); }
            public int Field2() { return r.GetInt("Field2"); }
            public int Field3() { return r.GetInt("Field3"); }
            public int Field4() { return r.GetInt("Field4"); }
            public int Field5() { return r.GetInt("Field5"); }
            public int Field6() { return r.GetInt("Field6"); }
            public int GetStyle3() { return r.GetInt("Style3"); }
        }

        internal class F8HZHiJodSection : Section
        {
            public F8HZHiJodSection(PlayerBundleReader reader) : base(reader) { }

            public int KiTbqL8qX() { return r.GetInt("KiTbqL8qX"); }
            public int LEaJuYCgD() { return r.GetInt("LEaJuYCgD"); }
            public int OKsi8FF2F() { return r.GetInt("OKsi8FF2F"); }
            public int TviKN34hR() { return r.GetInt("TviKN34hR"); }
            public int VpHHjNyq5() { return r.GetInt("VpHHjNyq5"); }
            public int gqWf8Q29B() { return r.GetInt("gqWf8Q29B"); }
        }

        internal class FootSection : Section
        {
            public FootSection(PlayerBundleReader reader) : base(reader) { }

            public void SetFoot1(int value) { r.Set("Foot1", value); }
            public void SetFoot2(int value) { r.Set("Foot2", value); }
        }

        internal class gqWf8Q29BSection : Section
        {
            public gqWf8Q29BSection(PlayerBundleReader reader) : base(reader) { }

            public int UDR7uyq3F() { return r.GetInt("UDR7uyq3F"); }
            public int aGPgrVbA9() { return r.GetInt("aGPgrVbA9"); }
            public long KiTbqL8qX() { return r.GetLong("KiTbqL8qX"); }
            public string NXjPgnoDL() { return r.GetText("NXjPgnoDL"); }
            public string nw() { return r.GetText("nw"); }
        }

        internal class GrowthSection : Section
        {
            public GrowthSection(PlayerBundleReader reader) : base(reader) { }

            public int GetGrowth01() { return r.GetInt("Growth1"); }
            public int GetGrowth02() { return r.GetInt("Growth2"); }
            public int GetGrowth03() { return r.GetInt("Growth3"); }
            public int GetGrowth04() { return r.GetInt("Growth4"); }
            public int GetGrowth05() { return r.GetInt("Growth5"); }
            public int GetGrowth06() { return r.GetInt("Growth6"); }
        }

        internal class IdentitySection : Section
        {
            public IdentitySection(PlayerBundleReader reader) : base(reader) { }

            public int GetId() { return r.GetInt("Id"); }
            public int GetIdentity01() { return r.GetInt("Identity1"); }
            public int GetIdentity02() { return r.GetInt("Identity2"); }
            public string GetAltName() { return r.GetText("AltName"); }
            public string GetName() { return r.GetText("Name"); }
            public void SetCallnameId(int value) { r.Set("CallnameId", value); }
            public void SetId(int value) { r.Set("Id", value); }
            public void SetIdentity2(int value) { r.Set("Identity2", value); }
            public void SetIdentity3(int value) { r.Set("Identity3", value); }
            public void SetIdentity4(int value) { r.Set("Identity4", value); }
            public void SetName(string value) { r.Set("Name", value); }
            public void SetShirtName(string value) { r.Set("ShirtName", value); }
            public string GetShirtName() { return r.GetText("ShirtName"); }
            public int GetCallnameId() { return r.GetInt("CallnameId"); }
        }

        internal class InfoSection : Section
        {
            public InfoSection(PlayerBundleReader reader) : base(reader) { }

            public int GetBirthData() { return r.GetInt("BirthData"); }
            public int GetHeight() { return r.GetInt("Height"); }
            public int GetId() { return r.GetInt("Id"); }
            public string GetCallName() { return r.GetText("CallName"); }
            public string GetName() { return r.GetText("Name"); }
        }

        internal class LoRtWY8j4Section : Section
        {
            public LoRtWY8j4Section(PlayerBundleReader reader) : base(reader) { }

            public bool CQpb7SF68() { return r.GetBool("CQpb7SF68"); }
            public bool IoGinHpXh() { return r.GetBool("IoGinHpXh"); }
            public bool MjfEMfRRL() { return r.GetBool("MjfEMfRRL"); }
            public bool Mpg75DokL() { return r.GetBool("Mpg75DokL"); }
            public bool NjNCaDAxt() { return r.GetBool("NjNCaDAxt"); }
            public bool OIblCUVUv() { return r.GetBool("OIblCUVUv"); }
            public bool Rwps1S1H3() { return r.GetBool("Rwps1S1H3"); }
            public bool S3EbO6aTvJ() { return r.GetBool("S3EbO6aTvJ"); }
            public bool SJ9Sf6ilc() { return r.GetBool("SJ9Sf6ilc"); }
            public bool USfb24QtI4() { return r.GetBool("USfb24QtI4"); }
            public bool ZtfhfLscs() { return r.GetBool("ZtfhfLscs"); }
            public bool cQnbFKh7Fv() { return r.GetBool("cQnbFKh7Fv"); }
            public bool dmybvLxgm4() { return r.GetBool("dmybvLxgm4"); }
            public bool fAqQfiuVn() { return r.GetBool("fAqQfiuVn"); }
            public bool g42URLKja() { return r.GetBool("g42URLKja"); }
            public bool gWAbNg4gxH() { return r.GetBool("gWAbNg4gxH"); }
            public bool lJJbkCGbgo() { return r.GetBool("lJJbkCGbgo"); }
            public bool oHibJKcxP0() { return r.GetBool("oHibJKcxP0"); }
            public bool rlD6s4ssl() { return r.GetBool("rlD6s4ssl"); }
            public bool tc() { return r.GetBool("tc"); }
            public bool td() { return r.GetBool("td"); }
            public bool te() { return r.GetBool("te"); }
            public bool tf() { return r.GetBool("tf"); }
            public int HOcaJKwbA() { return r.GetInt("HOcaJKwbA"); }
            public int HjebwDQ0U5() { return r.GetInt("HjebwDQ0U5"); }
            public int KjCR4bWSc() { return r.GetInt("KjCR4bWSc"); }
            public int MwwdvULof() { return r.GetInt("MwwdvULof"); }
            public int Smq4i1KUx() { return r.GetInt("Smq4i1KUx"); }
            public int liyyPsBuo() { return r.GetInt("liyyPsBuo"); }
            public int qWVz7EOii() { return r.GetInt("qWVz7EOii"); }
            public int uLDWf7Or3() { return r.GetInt("uLDWf7Or3"); }
            public int x5joJMPMw() { return r.GetInt("x5joJMPMw"); }
        }

        internal class NXjPgnoDLSection : Section
        {
            public NXjPgnoDLSection(PlayerBundleReader reader) : base(reader) { }

            public bool LEaJuYCgD() { return r.GetBool("LEaJuYCgD"); }
            public bool OKsi8FF2F() { return r.GetBool("OKsi8FF2F"); }
            public bool TviKN34hR() { return r.GetBool("TviKN34hR"); }
            public bool VpHHjNyq5() { return r.GetBool("VpHHjNyq5"); }
            public bool W65dQfkZK() { return r.GetBool("W65dQfkZK"); }
            public bool XgeMBjNdg() { return r.GetBool("XgeMBjNdg"); }
            public bool aH5CW3IRa() { return r.GetBool("aH5CW3IRa"); }
            public bool ab() { return r.GetBool("ab"); }
            public bool gqWf8Q29B() { return r.GetBool("gqWf8Q29B"); }
            public bool mCgN6OfgT() { return r.GetBool("mCgN6OfgT"); }
            public bool n1EO0g3ye() { return r.GetBool("n1EO0g3ye"); }
            public bool z() { return r.GetBool("z"); }
            public string KiTbqL8qX() { return r.GetText("KiTbqL8qX"); }
            public string eYbkD2kAC() { return r.GetText("eYbkD2kAC"); }
        }

        internal class OKsi8FF2FSection : Section
        {
            public OKsi8FF2FSection(PlayerBundleReader reader) : base(reader) { }

            public float X7cgWi0tg() { return r.GetFloat("X7cgWi0tg"); }
            public float XS2H83hBK() { return r.GetFloat("XS2H83hBK"); }
            public int C7ZhT5HEg() { return r.GetInt("C7ZhT5HEg"); }
            public int Fjeb3CAsre() { return r.GetInt("Fjeb3CAsre"); }
            public int Fo7yTbKa0() { return r.GetInt("Fo7yTbKa0"); }
            public int HfQbFuIJKB() { return r.GetInt("HfQbFuIJKB"); }
            public int L9tz5ARsW() { return r.GetInt("L9tz5ARsW"); }
            public int LoybYM3NgJ() { return r.GetInt("LoybYM3NgJ"); }
            public int XGpbPwPbfy() { return r.GetInt("XGpbPwPbfy"); }
            public int bG8bwaliLQ() { return r.GetInt("bG8bwaliLQ"); }
            public int bLo9XFWr8() { return r.GetInt("bLo9XFWr8"); }
            public int eGyprbAYM() { return r.GetInt("eGyprbAYM"); }
            public int elJikCjZ4() { return r.GetInt("elJikCjZ4"); }
            public int elSedTr2v() { return r.GetInt("elSedTr2v"); }
            public int hofWPkhhu() { return r.GetInt("hofWPkhhu"); }
            public int jHuKtN1hq() { return r.GetInt("jHuKtN1hq"); }
            public int kZDb4Bhpa() { return r.GetInt("kZDb4Bhpa"); }
            public int lkM5Zl93E() { return r.GetInt("lkM5Zl93E"); }
            public int nAnsAdwho() { return r.GetInt("nAnsAdwho"); }
            public int of() { return r.GetInt("of"); }
            public int og() { return r.GetInt("og"); }
            public int oi() { return r.GetInt("oi"); }
            public int oj() { return r.GetInt("oj"); }
            public int om() { return r.GetInt("om"); }
            public int sMx7QyXIe() { return r.GetInt("sMx7QyXIe"); }
            public int sr5bLlkKbT() { return r.GetInt("sr5bLlkKbT"); }
            public int xICbN0Kn5l() { return r.GetInt("xICbN0Kn5l"); }
            public int yYn4DcxZ4() { return r.GetInt("yYn4DcxZ4"); }
            public int ytTDSEv3V() { return r.GetInt("ytTDSEv3V"); }
        }

        internal class PassSkillsSection : Section
        {
            public PassSkillsSection(PlayerBundleReader reader) : base(reader) { }

            public void SetShortPassAccuracy(int value) { r.Set("ShortPassAccuracy", value); }
            public void SetShortPassSpeed(int value) { r.Set("ShortPassSpeed", value); }
        }

        internal class PersonalSection : Section
        {
            public PersonalSection(PlayerBundleReader reader) : base(reader) { }

            public void SetBirthDate(int value) { r.Set("BirthDate", value); }
            public void SetPersonal1(int value) { r.Set("Personal1", value); }
            public void SetPersonal2(int value) { r.Set("Personal2", value); }
            public void SetPersonal3(int value) { r.Set("Personal3", value); }
            public void SetPersonal5(int value) { r.Set("Personal5", value); }
        }

        internal class PhysiqueSection : Section
        {
            public PhysiqueSection(PlayerBundleReader reader) : base(reader) { }

            public void SetPhysique1(int value) { r.Set("Physique1", value); }
            public void SetPhysique2(int value) { r.Set("Physique2", value); }
        }

        internal class PlayerSection : Section
        {
            public PlayerSection(PlayerBundleReader reader) : base(reader) { }

            public int BirthDate() { return r.GetInt("BirthDate"); }
            public int ChantCount() { return r.GetInt("ChantCount"); }
            public int Id() { return r.GetInt("Id"); }
            public int InternationalCaps() { return r.GetInt("InternationalCaps"); }
            public string Name() { return r.GetText("Name"); }
        }

        internal class PositionsSection : Section
        {
            public PositionsSection(PlayerBundleReader reader) : base(reader) { }

            public int GetPosition01() { return r.GetInt("Position1"); }
            public int GetPosition02() { return r.GetInt("Position2"); }
            public int GetPosition1() { return r.GetInt("Position1"); }
            public int GetPosition2() { return r.GetInt("Position2"); }
            public int GetPosition3() { return r.GetInt("Position3"); }
            public int GetPosition4() { return r.GetInt("Position4"); }
            public int GetPosition5() { return r.GetInt("Position5"); }
            public int GetPosition6() { return r.GetInt("Position6"); }
            public int GetPosition7() { return r.GetInt("Position7"); }
            public int GetPosition8() { return r.GetInt("Position8"); }
            public int GetPosition9() { return r.GetInt("Position9"); }
            public int GetPosition10() { return r.GetInt("Position10"); }
            public int GetPosition11() { return r.GetInt("Position11"); }
            public int GetPosition12() { return r.GetInt("Position12"); }
            public int GetRegisteredPosition() { return r.GetInt("RegisteredPosition"); }
            public void SetPosition1(int value) { r.Set("Position1", value); }
            public void SetPosition10(int value) { r.Set("Position10", value); }
            public void SetPosition11(int value) { r.Set("Position11", value); }
            public void SetPosition12(int value) { r.Set("Position12", value); }
            public void SetPosition13(int value) { r.Set("Position13", value); }
            public void SetPosition14(int value) { r.Set("Position14", value); }
            public void SetPosition2(int value) { r.Set("Position2", value); }
            public void SetPosition3(int value) { r.Set("Position3", value); }
            public void SetPosition4(int value) { r.Set("Position4", value); }
            public void SetPosition5(int value) { r.Set("Position5", value); }
            public void SetPosition6(int value) { r.Set("Position6", value); }
            public void SetPosition7(int value) { r.Set("Position7", value); }
            public void SetPosition8(int value) { r.Set("Position8", value); }
            public void SetPosition9(int value) { r.Set("Position9", value); }
        }

        internal class ProfileSection : Section
        {
            public ProfileSection(PlayerBundleReader reader) : base(reader) { }

            public int GetProfile01() { return r.GetInt("Profile1"); }
            public int GetProfile02() { return r.GetInt("Profile2"); }
            public int GetProfile03() { return r.GetInt("Profile3"); }
            public int GetProfile04() { return r.GetInt("Profile4"); }
            public int GetProfile05() { return r.GetInt("Profile5"); }
            public void SetAlias(int value) { r.Set("Alias", value); }
            public void SetBirthDate(int value) { r.Set("BirthDate", value); }
            public void SetHeight(int value) { r.Set("Height", value); }
            public void SetNationalityId(int value) { r.Set("NationalityId", value); }
            public void SetSecondNationality(int value) { r.Set("SecondNationality", value); }
            public int GetNationalityId() { return r.GetInt("NationalityId"); }
            public int GetAlias() { return r.GetInt("Alias"); }
        }

        internal class SetPiecesSection : Section
        {
            public SetPiecesSection(PlayerBundleReader reader) : base(reader) { }

            public int LongKick() { return r.GetInt("LongKick"); }
            public int ShortKick() { return r.GetInt("ShortKick"); }
        }

        internal class SettingsSection : Section
        {
            public SettingsSection(PlayerBundleReader reader) : base(reader) { }

            public int GetSetting01() { return r.GetInt("Setting1"); }
            public int GetSetting02() { return r.GetInt("Setting2"); }
            public int GetSetting03() { return r.GetInt("Setting3"); }
            public int GetSetting04() { return r.GetInt("Setting4"); }
            public int GetSetting05() { return r.GetInt("Setting5"); }
            public int GetSetting06() { return r.GetInt("Setting6"); }
        }

        internal class SkillsSection : Section
        {
            public SkillsSection(PlayerBundleReader reader) : base(reader) { }

            public int Flags() { return r.GetInt("Flags"); }
            public int GetSkill1() { return r.GetInt("Skill1"); }
            public int GetSkill10() { return r.GetInt("Skill10"); }
            public int GetSkill11() { return r.GetInt("Skill11"); }
            public int GetSkill12() { return r.GetInt("Skill12"); }
            public int GetSkill13() { return r.GetInt("Skill13"); }
            public int GetSkill14() { return r.GetInt("Skill14"); }
            public int GetSkill15() { return r.GetInt("Skill15"); }
            public int GetSkill16() { return r.GetInt("Skill16"); }
            public int GetSkill17() { return r.GetInt("Skill17"); }
            public int GetSkill18() { return r.GetInt("Skill18"); }
            public int GetSkill19() { return r.GetInt("Skill19"); }
            public int GetSkill2() { return r.GetInt("Skill2"); }
            public int GetSkill20() { return r.GetInt("Skill20"); }
            public int GetSkill21() { return r.GetInt("Skill21"); }
            public int GetSkill22() { return r.GetInt("Skill22"); }
            public int GetSkill23() { return r.GetInt("Skill23"); }
            public int GetSkill3() { return r.GetInt("Skill3"); }
            public int GetSkill4() { return r.GetInt("Skill4"); }
            public int GetSkill5() { return r.GetInt("Skill5"); }
            public int GetSkill6() { return r.GetInt("Skill6"); }
            public int GetSkill7() { return r.GetInt("Skill7"); }
            public int GetSkill8() { return r.GetInt("Skill8"); }
            public int GetSkill9() { return r.GetInt("Skill9"); }
            public int GetStyle1() { return r.GetInt("Style1"); }
            public int GetStyle2() { return r.GetInt("Style2"); }
            public int GetStyle4() { return r.GetInt("Style4"); }
            public int GetStyle5() { return r.GetInt("Style5"); }
            public int GetStyle6() { return r.GetInt("Style6"); }
            public int GetStyle7() { return r.GetInt("Style7"); }
            public int GetStyle8() { return r.GetInt("Style8"); }
            public int GetStyle9() { return r.GetInt("Style9"); }
            public int Power() { return r.GetInt("Power"); }
            public void SetAcceleration(int value) { r.Set("Acceleration", value); }
            public void SetAgility(int value) { r.Set("Agility", value); }
            public void SetAttack(int value) { r.Set("Attack", value); }
            public void SetBalance(int value) { r.Set("Balance", value); }
            public void SetDefence(int value) { r.Set("Defence", value); }
            public void SetDribbleAccuracy(int value) { r.Set("DribbleAccuracy", value); }
            public void SetDribbleSpeed(int value) { r.Set("DribbleSpeed", value); }
            public void SetFoot(string value) { r.Set("Foot", value); }
            public void SetLongPassAccuracy(int value) { r.Set("LongPassAccuracy", value); }
            public void SetLongPassSpeed(int value) { r.Set("LongPassSpeed", value); }
            public void SetPositionAm(int value) { r.Set("PositionAm", value); }
            public void SetPositionCb(int value) { r.Set("PositionCb", value); }
            public void SetPositionCf(int value) { r.Set("PositionCf", value); }
            public void SetPositionCm(int value) { r.Set("PositionCm", value); }
            public void SetPositionDm(int value) { r.Set("PositionDm", value); }
            public void SetPositionGk(int value) { r.Set("PositionGk", value); }
            public void SetPositionSb(int value) { r.Set("PositionSb", value); }
            public void SetPositionSm(int value) { r.Set("PositionSm", value); }
            public void SetPositionSs(int value) { r.Set("PositionSs", value); }
            public void SetPositionSw(int value) { r.Set("PositionSw", value); }
            public void SetPositionWb(int value) { r.Set("PositionWb", value); }
            public void SetPositionWf(int value) { r.Set("PositionWf", value); }
            public void SetRegisteredPosition(int value) { r.Set("RegisteredPosition", value); }
            public void SetResponse(int value) { r.Set("Response", value); }
            public void SetShotAccuracy(int value) { r.Set("ShotAccuracy", value); }
            public void SetSide(string value) { r.Set("Side", value); }
            public void SetSkill1(int value) { r.Set("Skill1", value); }
            public void SetSkill10(int value) { r.Set("Skill10", value); }
            public void SetSkill11(int value) { r.Set("Skill11", value); }
            public void SetSkill12(int value) { r.Set("Skill12", value); }
            public void SetSkill13(int value) { r.Set("Skill13", value); }
            public void SetSkill14(int value) { r.Set("Skill14", value); }
            public void SetSkill15(int value) { r.Set("Skill15", value); }
            public void SetSkill16(int value) { r.Set("Skill16", value); }
            public void SetSkill17(int value) { r.Set("Skill17", value); }
            public void SetSkill18(int value) { r.Set("Skill18", value); }
            public void SetSkill19(int value) { r.Set("Skill19", value); }
            public void SetSkill2(int value) { r.Set("Skill2", value); }
            public void SetSkill20(int value) { r.Set("Skill20", value); }
            public void SetSkill21(int value) { r.Set("Skill21", value); }
            public void SetSkill22(int value) { r.Set("Skill22", value); }
            public void SetSkill23(int value) { r.Set("Skill23", value); }
            public void SetSkill24(int value) { r.Set("Skill24", value); }
            public void SetSkill25(int value) { r.Set("Skill25", value); }
            public void SetSkill26(int value) { r.Set("Skill26", value); }
            public void SetSkill27(int value) { r.Set("Skill27", value); }
            public void SetSkill28(int value) { r.Set("Skill28", value); }
            public void SetSkill29(int value) { r.Set("Skill29", value); }
            public void SetSkill3(int value) { r.Set("Skill3", value); }
            public void SetSkill30(int value) { r.Set("Skill30", value); }
            public void SetSkill31(int value) { r.Set("Skill31", value); }
            public void SetSkill32(int value) { r.Set("Skill32", value); }
            public void SetSkill4(int value) { r.Set("Skill4", value); }
            public void SetSkill5(int value) { r.Set("Skill5", value); }
            public void SetSkill6(int value) { r.Set("Skill6", value); }
            public void SetSkill7(int value) { r.Set("Skill7", value); }
            public void SetSkill8(int value) { r.Set("Skill8", value); }
            public void SetSkill9(int value) { r.Set("Skill9", value); }
            public void SetStamina(int value) { r.Set("Stamina", value); }
            public void SetTopSpeed(int value) { r.Set("TopSpeed", value); }
            public void SetWeight(int value) { r.Set("Weight", value); }
            public string GetFoot() { return r.GetText("Foot"); }
            public string GetSide() { return r.GetText("Side"); }
        }

        internal class SpecialAbilitiesSection : Section
        {
            public SpecialAbilitiesSection(PlayerBundleReader reader) : base(reader) { }

            public void SetCentreSkill(int value) { r.Set("CentreSkill", value); }
            public void SetCovering(bool value) { r.Set("Covering", value); }
            public void SetDLineControl(bool value) { r.Set("DLineControl", value); }
            public void SetDribbling(bool value) { r.Set("Dribbling", value); }
            public void SetFreeKickStyle(int value) { r.Set("FreeKickStyle", value); }
            public void SetInjuryTolerance(string value) { r.Set("InjuryTolerance", value); }
            public void SetLines(bool value) { r.Set("Lines", value); }
            public void SetMarking(bool value) { r.Set("Marking", value); }
            public void SetMiddleShooting(bool value) { r.Set("MiddleShooting", value); }
            public void SetOneOnOneScoring(bool value) { r.Set("OneOnOneScoring", value); }
            public void SetOneOnOneStopper(bool value) { r.Set("OneOnOneStopper", value); }
            public void SetOneTouchPass(bool value) { r.Set("OneTouchPass", value); }
            public void SetOutside(bool value) { r.Set("Outside", value); }
            public void SetPassing(bool value) { r.Set("Passing", value); }
            public void SetPenaltyStopper(bool value) { r.Set("PenaltyStopper", value); }
            public void SetPenaltyStyle(int value) { r.Set("PenaltyStyle", value); }
            public void SetPenaltyTaking(int value) { r.Set("PenaltyTaking", value); }
            public void SetPlaymaking(bool value) { r.Set("Playmaking", value); }
            public void SetPositioning(bool value) { r.Set("Positioning", value); }
            public void SetPostPlayer(bool value) { r.Set("PostPlayer", value); }
            public void SetReaction(bool value) { r.Set("Reaction", value); }
            public void SetScoring(bool value) { r.Set("Scoring", value); }
            public void SetSideSkill(bool value) { r.Set("SideSkill", value); }
            public void SetSlidingTackle(int value) { r.Set("SlidingTackle", value); }
            public void SetTacticalDribble(bool value) { r.Set("TacticalDribble", value); }
            public int GetFreeKickStyle() { return r.GetInt("FreeKickStyle"); }
            public int GetPenaltyStyle() { return r.GetInt("PenaltyStyle"); }
        }

        internal class SpecialsSection : Section
        {
            public SpecialsSection(PlayerBundleReader reader) : base(reader) { }

            public int GetSpecial01() { return r.GetInt("Special1"); }
            public int GetSpecial02() { return r.GetInt("Special2"); }
            public int GetSpecial03() { return r.GetInt("Special3"); }
            public int GetSpecial04() { return r.GetInt("Special4"); }
            public int GetSpecial05() { return r.GetInt("Special5"); }
            public int GetSpecial06() { return r.GetInt("Special6"); }
            public int GetSpecial07() { return r.GetInt("Special7"); }
            public int GetSpecial08() { return r.GetInt("Special8"); }
            public int GetSpecial09() { return r.GetInt("Special9"); }
            public int GetSpecial10() { return r.GetInt("Special10"); }
            public int GetSpecial11() { return r.GetInt("Special11"); }
            public int GetSpecial12() { return r.GetInt("Special12"); }
            public int GetSpecial13() { return r.GetInt("Special13"); }
            public int GetSpecial14() { return r.GetInt("Special14"); }
            public int GetSpecial15() { return r.GetInt("Special15"); }
            public int GetSpecial16() { return r.GetInt("Special16"); }
            public int GetSpecial17() { return r.GetInt("Special17"); }
            public int GetSpecial18() { return r.GetInt("Special18"); }
            public int GetSpecial19() { return r.GetInt("Special19"); }
            public int GetSpecial20() { return r.GetInt("Special20"); }
            public int GetSpecial21() { return r.GetInt("Special21"); }
            public int GetSpecial22() { return r.GetInt("Special22"); }
            public int GetSpecial23() { return r.GetInt("Special23"); }
            public int GetSpecial24() { return r.GetInt("Special24"); }
            public int GetSpecial25() { return r.GetInt("Special25"); }
            public int GetSpecial26() { return r.GetInt("Special26"); }
            public int GetSpecial27() { return r.GetInt("Special27"); }
            public int GetSpecial28() { return r.GetInt("Special28"); }
            public int GetSpecial29() { return r.GetInt("Special29"); }
            public int GetSpecial30() { return r.GetInt("Special30"); }
            public int GetSpecial31() { return r.GetInt("Special31"); }
            public int GetSpecial32() { return r.GetInt("Special32"); }
        }

        internal class StatusSection : Section
        {
            public StatusSection(PlayerBundleReader reader) : base(reader) { }

            public int GetFitness() { return r.GetInt("Fitness"); }
            public int GetForm() { return r.GetInt("Form"); }
            public int GetGrowth() { return r.GetInt("Growth"); }
            public int GetInjuryStatus() { return r.GetInt("InjuryStatus"); }
            public int GetMorale() { return r.GetInt("Morale"); }
            public int GetPeakAge() { return r.GetInt("PeakAge"); }
        }

        internal class StyleSection : Section
        {
            public StyleSection(PlayerBundleReader reader) : base(reader) { }

            public void SetStyle1(int value) { r.Set("Style1", value); }
            public void SetStyle2(int value) { r.Set("Style2", value); }
            public void SetStyle3(int value) { r.Set("Style3", value); }
            public void SetStyle4(int value) { r.Set("Style4", value); }
            public void SetStyle5(int value) { r.Set("Style5", value); }
            public void SetStyle6(int value) { r.Set("Style6", value); }
        }

        internal class TacticsSection : Section
        {
            public TacticsSection(PlayerBundleReader reader) : base(reader) { }

            public int AdLevel() { return r.GetInt("AdLevel"); }
            public int AttackArrows0() { return r.GetInt("AttackArrows0"); }
            public int AttackArrowsA() { return r.GetInt("AttackArrowsA"); }
            public int AttackArrowsB() { return r.GetInt("AttackArrowsB"); }
            public int BackLine0() { return r.GetInt("BackLine0"); }
            public int BackLineA() { return r.GetInt("BackLineA"); }
            public int BackLineB() { return r.GetInt("BackLineB"); }
            public int Captain() { return r.GetInt("Captain"); }
            public int CbOverlap() { return r.GetInt("CbOverlap"); }
            public int Coordinates0() { return r.GetInt("Coordinates0"); }
            public int CoordinatesA() { return r.GetInt("CoordinatesA"); }
            public int CoordinatesB() { return r.GetInt("CoordinatesB"); }
            public int CornerRight() { return r.GetInt("CornerRight"); }
            public int DefenceArrows0() { return r.GetInt("DefenceArrows0"); }
            public int DefenceArrowsA() { return r.GetInt("DefenceArrowsA"); }
            public int DefenceArrowsB() { return r.GetInt("DefenceArrowsB"); }
            public int FreeKick2() { return r.GetInt("FreeKick2"); }
            public int GoUpPlayers() { return r.GetInt("GoUpPlayers"); }
            public int LongFreeKick() { return r.GetInt("LongFreeKick"); }
            public int OffsideTrap0() { return r.GetInt("OffsideTrap0"); }
            public int OffsideTrapA() { return r.GetInt("OffsideTrapA"); }
            public int OffsideTrapB() { return r.GetInt("OffsideTrapB"); }
            public int PenaltyKicker() { return r.GetInt("PenaltyKicker"); }
            public int Roles0() { return r.GetInt("Roles0"); }
            public int RolesA() { return r.GetInt("RolesA"); }
            public int RolesB() { return r.GetInt("RolesB"); }
            public int Standing0() { return r.GetInt("Standing0"); }
            public int StandingA() { return r.GetInt("StandingA"); }
            public int StandingB() { return r.GetInt("StandingB"); }
        }

        internal class TraitsSection : Section
        {
            public TraitsSection(PlayerBundleReader reader) : base(reader) { }

            public void SetConsistency(int value) { r.Set("Consistency", value); }
            public void SetDribbleStyle(int value) { r.Set("DribbleStyle", value); }
            public void SetFormFluctuation(int value) { r.Set("FormFluctuation", value); }
            public void SetGrowthType(int value) { r.Set("GrowthType", value); }
            public void SetInjuryRate(int value) { r.Set("InjuryRate", value); }
            public void SetLongThrow(bool value) { r.Set("LongThrow", value); }
            public int GetConsistency() { return r.GetInt("Consistency"); }
            public int GetDribbleStyle() { return r.GetInt("DribbleStyle"); }
        }

        internal class TviKN34hRSection : Section
        {
            public TviKN34hRSection(PlayerBundleReader reader) : base(reader) { }

            public int XS2H83hBK() { return r.GetInt("XS2H83hBK"); }
            public int kZDb4Bhpa() { return r.GetInt("kZDb4Bhpa"); }
        }

        internal class UDR7uyq3FSection : Section
        {
            public UDR7uyq3FSection(PlayerBundleReader reader) : base(reader) { }

            public bool fwcmPHS2u() { return r.GetBool("fwcmPHS2u"); }
            public bool mc() { return r.GetBool("mc"); }
            public int OAxf7C5HU() { return r.GetInt("OAxf7C5HU"); }
            public int XS2H83hBK() { return r.GetInt("XS2H83hBK"); }
            public int kZDb4Bhpa() { return r.GetInt("kZDb4Bhpa"); }
            public int uS0kUoE1M() { return r.GetInt("uS0kUoE1M"); }
        }

        internal class XyV3QSsK5Section : Section
        {
            public XyV3QSsK5Section(PlayerBundleReader reader) : base(reader) { }

            public int KiTbqL8qX() { return r.GetInt("KiTbqL8qX"); }
            public int LEaJuYCgD() { return r.GetInt("LEaJuYCgD"); }
            public int TviKN34hR() { return r.GetInt("TviKN34hR"); }
            public string OKsi8FF2F() { return r.GetText("OKsi8FF2F"); }
            public string gqWf8Q29B() { return r.GetText("gqWf8Q29B"); }
        }
    }
}
