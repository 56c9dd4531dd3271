/*
 * Checks that loading is refused for text and for files shorter than the 104-byte header.
 */
using System;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace SDKMeshInfo.Tests
{
    public class SDKMeshFileTests
    {
        [Fact]
        public void FileThatIsNotSDKMeshIsRefused()
        {
            string path = SDKMeshWriter.WriteBytes(Encoding.ASCII.GetBytes(new StringBuilder().Insert(0, "these are notes, not a mesh. ", 9).ToString(0, 256)));
            Assert.ThrowsAny<Exception>(() => new SDKMeshFile().LoadFile(path));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(50)]
        public void FileShorterThanTheHeaderIsRefused(int length)
        {
            string path = SDKMeshWriter.WriteBytes(new byte[length]);
            Task load = Task.Run(() => new SDKMeshFile().LoadFile(path));
            // Wait returns false on timeout rather than throwing, so a hung load fails; a thrown
            // error arrives wrapped in AggregateException.
            Assert.Throws<AggregateException>(() => load.Wait(TimeSpan.FromSeconds(10)));
        }
    }
}
