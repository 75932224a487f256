using System.Text;
using App.Players;
using Xunit;

namespace Tests.AppPlayers
{
    public class Crc32Tests
    {
        [Fact]
        public void ComputesTheStandardCheckValueInBothByteOrders()
        {
            byte[] data = Encoding.ASCII.GetBytes("123456789");
            // The standard CRC-32 check value of "123456789"; true puts its most significant byte
            // first.
            Assert.Equal(new byte[] { 0xCB, 0xF4, 0x39, 0x26 }, Crc32.ComputeCrc32(data, true));
            Assert.Equal(new byte[] { 0x26, 0x39, 0xF4, 0xCB }, Crc32.ComputeCrc32(data, false));
        }
    }
}
