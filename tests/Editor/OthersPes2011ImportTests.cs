using Xunit;

namespace Tests.Editor
{
    public class OthersPes2011ImportTests
    {
        // The PES2011 import (PlayerPES.ImportPlayerFromPreviousVersion) reads height and weight
        // through PlayerSaveData.Contract (PlayerAttributes2.PlayerAttributePatch) and boots, untucked
        // shirt and tight kit through PlayerSaveData.Roles (KitPatching.PesKitPatch).
        [Fact]
        public void Pes2011ImportReadsBodyBootsAndKitFlagsFromThePcRecord()
        {
            byte[] record = new byte[editor.Data.Hodnoty._velikostHRAC];
            record[0xe0] = 32;          // height 180 (148 + 32)
            record[0xa5] = 0x80 | 37;   // weight: upper seven bits 37; the top bit is the untucked shirt
            record[0xa4] = 0x80;        // weight: lowest bit in the top bit of this byte
            record[205] = 13;           // boot 3 in the upper six bits, 1 in the low two
            record[199] = 0x7F;         // tight kit: top bit clear
            PesPlayerData.PlayerSaveData player = new PesPlayerData.PlayerSaveData(record, "PC");

            Assert.Equal(180, player.Contract.Height);
            Assert.Equal(75, player.Contract.Weight);
            Assert.Equal(3, player.Roles.Boot);
            Assert.True(player.Roles.UntuckedShirt);
            Assert.False(player.Roles.TightKit);

            record[0xe0] = 96;          // the second PC height encoding carries an extra 64
            Assert.Equal(180, player.Contract.Height);
        }
    }
}
