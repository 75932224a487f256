using System.IO;
using App.Players;
using Xunit;

namespace Tests.AppPlayers
{
    public class PackageIndexTests
    {
        [Fact]
        public void RejectsACountThatTheFileCannotHold()
        {
            MemoryStream file = new MemoryStream();
            BinaryWriter w = new BinaryWriter(file);
            // The stream ends after these 16 bytes, so none of the entries the header counts can
            // be there.
            w.Write(0); w.Write(3); w.Write(64u); w.Write(8u);
            Assert.Throws<InvalidDataException>(() => new PackageIndex(new BinaryReader(file), "pack.img"));
        }
    }
}
