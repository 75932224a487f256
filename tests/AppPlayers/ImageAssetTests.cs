using App.Players;
using Xunit;

namespace Tests.AppPlayers
{
    public class ImageAssetTests
    {
        [Fact]
        public void ReadsAndWritesAnIndexedEmblem()
        {
            // There are 16 header bytes and 1024 more, then one byte per pixel of the 3 × 2 image,
            // from 1040.
            byte[] emblem = new byte[16 + 1024 + 6];
            emblem[0] = 87; emblem[6] = 3; emblem[7] = 8;
            emblem[8] = 3; emblem[10] = 2;
            for (int i = 16; i < 1040; i++)
            {
                emblem[i] = (byte)i;
            }
            byte[] pixels = { 0, 1, 2, 2, 1, 0 };
            pixels.CopyTo(emblem, 1040);

            ImageAsset asset = new ImageAsset(emblem);
            Assert.Equal(3, asset.Width);
            Assert.Equal(2, asset.Height);
            // Writing back gives every input byte unchanged.
            Assert.Equal(emblem, asset.GetImageBytes());
        }
    }
}
