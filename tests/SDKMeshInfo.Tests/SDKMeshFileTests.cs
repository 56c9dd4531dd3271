using System;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Xunit;

namespace SDKMeshInfo.Tests
{
    public class SDKMeshFileTests
    {
        static string WriteBytes(byte[] bytes)
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".sdkmesh");
            File.WriteAllBytes(path, bytes);
            return path;
        }

        [Fact]
        public void FileThatIsNotSDKMeshIsRefused()
        {
            string path = WriteBytes(Encoding.ASCII.GetBytes(new StringBuilder().Insert(0, "these are notes, not a mesh. ", 9).ToString(0, 256)));
            Assert.ThrowsAny<Exception>(() => new SDKMeshFile().LoadFile(path));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(50)]
        public void FileShorterThanTheHeaderIsRefused(int length)
        {
            string path = WriteBytes(new byte[length]);
            Task load = Task.Run(() => new SDKMeshFile().LoadFile(path));
            Assert.Throws<AggregateException>(() => load.Wait(TimeSpan.FromSeconds(10)));
        }
    }
}
