using System;
using System.Text;
using Xunit;

namespace Tests.Editor
{
    // The data layer as MainWindow.LoadOptionFile and MainWindow.SaveData use it: a 228-byte
    // player record through PesData.PlayerDataRecord and PlayerPES, and a team through
    // PES2012.OptionFileHelper.Team and PesTeamData.Records.TeamRecord.
    public class DataPlayerAndTeamTests
    {
        private static byte[] PlayerRecord()
        {
            byte[] record = new byte[editor.Data.Hodnoty._velikostHRAC];
            // Plain ASCII, so 12 characters take 12 bytes; the rest of the field stays zero.
            Encoding.UTF8.GetBytes("Pavel Nedved", 0, 12, record, 50); // name, 46 bytes at 50
            Encoding.UTF8.GetBytes("NEDVED", 0, 6, record, 96);        // shirt name, 16 bytes at 96
            record[122] = 80;        // attack
            record[123] = 128 + 72;  // defence 72, with the flag bit set
            record[126] = 85;        // top speed
            // The byte holds height minus 148: 32 reads back as 180.
            record[160] = 180 - 148; // height 180 cm
            record[161] = 75;        // weight 75 kg
            return record;
        }

        [Fact]
        public void LoadReadsNameShirtNameAndAbilitiesOfARecord()
        {
            var record = new PesData.PlayerDataRecord(PlayerRecord(), "PC");
            var player = new editor.PlayerPES();

            // General brings the names and Abilities1To99 the abilities asserted below; 7 is kept
            // as indexHraceOF.
            player.WritePlayerData(record, editor.PlayerPES.WriteType.General, 7);
            player.WritePlayerData(record, editor.PlayerPES.WriteType.Abilities1To99, 7);

            Assert.Equal("Pavel Nedved", player.PlayerName);
            Assert.Equal("NEDVED", player.ShirtName);
            Assert.Equal(80, player.Attack);
            // The flag bit set in byte 123 is masked off: 200 reads as 72.
            Assert.Equal(72, player.Defence);
            Assert.Equal(85, player.TopSpeed);
            Assert.Equal(180, player.Height);
            Assert.Equal(7, player.indexHraceOF);
        }

        [Fact]
        public void SaveWritesAChangedPlayerBackIntoTheRecord()
        {
            byte[] bytes = PlayerRecord();
            var record = new PesData.PlayerDataRecord(bytes, "PC");

            record.stats.PlayerName = "Jan Koller";
            record.stats.ShirtName = "KOLLER";
            record.appearance.Attack = 90;
            record.appearance.Defence = 60;

            // The setters write into the array passed in, and GetData returns that same array, not
            // a copy.
            Assert.Same(bytes, record.GetData());
            Assert.Equal(90, bytes[122]);
            Assert.Equal(128 + 60, bytes[123]); // the flag bit is kept
            var again = new PesData.PlayerDataRecord(bytes, "PC");
            Assert.Equal("Jan Koller", again.stats.PlayerName);
            Assert.Equal("KOLLER", again.stats.ShirtName);
        }

        [Fact]
        public void SaveTurnsAScanFaceBackToDefault()
        {
            byte[] bytes = PlayerRecord();
            bytes[218] = 0x80; // face mode byte: scan
            var record = new PesData.PlayerDataRecord(bytes, "PC");
            Assert.Equal("Scan", record.face.FaceMode);

            record.face.SetFaceAndHair("Default", 200, 3906, false, false);

            Assert.Equal("Default", record.face.FaceMode);
            Assert.Equal(200, record.face.FaceSlot);
        }

        [Fact]
        public void SaveCutsCzechNamesToTheirFieldsAndKeepsTheFieldsAfterThem()
        {
            byte[] bytes = PlayerRecord();
            var record = new PesData.PlayerDataRecord(bytes, "PC");
            // This is set first and checked after the shirt name is written, to show that the
            // write stays in its own field.
            record.stats.Commentary = 321;

            // 15 characters (the shirt box's MaxLength), 21 UTF-8 bytes for a 16-byte field.
            record.stats.ShirtName = "ŘEHÁČEK ŠŤASTNÝ";

            var again = new PesData.PlayerDataRecord(bytes, "PC");
            Assert.Equal(321, again.stats.Commentary);
            // 11 characters make exactly 16 bytes; the next letter would need a 17th.
            Assert.Equal("ŘEHÁČEK ŠŤA", again.stats.ShirtName);

            // 40 letters, 54 bytes for the 46-byte name field, which the shirt name follows.
            again.stats.PlayerName = "Jiří Řeháček-Šťastný Černohorský Žďárský";
            // The overlong name is cut inside its own 46 bytes, so the shirt name at 50 + 46 = 96
            // is intact.
            Assert.Equal("ŘEHÁČEK ŠŤA", again.stats.ShirtName);
            // The kept prefix is 41 bytes; where in the last 5 the cut falls is left open.
            Assert.StartsWith("Jiří Řeháček-Šťastný Černohorský", again.stats.PlayerName);
        }

        [Fact]
        public void LoadReadsTeamNameAndSquadAtTheOptionFileOffsets()
        {
            byte[] file = new byte[editor.Data.Hodnoty.VELIKOST_OF_PC];
            const short teamId = 5;
            int names = PES2012.OptionFileHelper.Team.TEAM_NAMES_HOMESTADIUM_ETC_ARRAY_OFFSET;
            // That is 0x5B4 - 4 = 1456 bytes into the names block.
            BitConverter.GetBytes(teamId).CopyTo(file, names + 0x5B4 - 4); // id at the end of the names block
            Encoding.UTF8.GetBytes("Sparta Praha").CopyTo(file, names);      // first language
            BitConverter.GetBytes(teamId).CopyTo(file, names + 1384);         // in-game id
            BitConverter.GetBytes(teamId).CopyTo(file, 0x2A5128);             // id before the squad block
            BitConverter.GetBytes(101).CopyTo(file, PES2012.OptionFileHelper.Team.TEAM_SQUAD_ARRAY_OFFSET);
            // Squad ids are 4 bytes apart; the third slot stays zero.
            BitConverter.GetBytes(202).CopyTo(file, PES2012.OptionFileHelper.Team.TEAM_SQUAD_ARRAY_OFFSET + 4);

            var team = new PesTeamData.Records.TeamRecord(
                PES2012.OptionFileHelper.Team.GetTeamDataBytes(teamId, ref file),
                PES2012.OptionFileHelper.Team.GetTeamSquadBytes(teamId, ref file),
                PES2012.OptionFileHelper.Team.GetKitsSettingsBytes(teamId, ref file),
                PES2012.OptionFileHelper.Team.GetTeamNamesStadiumsEtcBytes(teamId, ref file),
                PES2012.OptionFileHelper.Team.GetChantsBytes(teamId, ref file));
            var tym = new editor.TeamPES();
            // Index 0 of Teamname is the first language written above.
            tym.Names = team.Roster.Teamname;

            Assert.Equal(teamId, team.Roster.GameID);
            Assert.Equal("Sparta Praha", tym.Names[0]);
            Assert.Equal(new long[] { 101, 202, 0 }, new[] { team.Roster.Squad[0], team.Roster.Squad[1], team.Roster.Squad[2] });
        }
    }
}
