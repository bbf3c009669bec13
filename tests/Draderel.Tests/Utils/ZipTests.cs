/*
 * Checks that Zip.ExtractFile writes a zip's entries under the target folder and drops an entry
 * whose path leads out of it.
 */
using System.IO;
using System.Text;
using Draderel.Utils;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Draderel.Tests.Utils
{
    public class ZipTests
    {
        [Fact]
        public void ExtractsIntoTheFolderAndSkipsEntriesOutsideIt()
        {
            string root = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            string target = Path.Combine(root, "target");
            Directory.CreateDirectory(target);
            var buffer = new MemoryStream();
            // IsStreamOwner false keeps the MemoryStream open after Zip.Close, so it can be read
            // back.
            var zip = new ZipOutputStream(buffer) { IsStreamOwner = false };
            foreach (string name in new[] { "sub/ok.txt", "../evil.txt" })
            {
                byte[] data = Encoding.UTF8.GetBytes(name);
                // Each entry holds its own name as text, which makes the extracted content easy to
                // check.
                Zip.AddStream(zip, new MemoryStream(data), name);
            }
            Zip.Close(zip);

            buffer.Position = 0;
            Zip.ExtractFile(new ZipInputStream(buffer), target);

            Assert.Equal("sub/ok.txt", File.ReadAllText(Path.Combine(target, "sub", "ok.txt")));
            // "../evil.txt" would land in root, one level above target, and it must not exist
            // there.
            Assert.False(File.Exists(Path.Combine(root, "evil.txt")));
            Directory.Delete(root, true);
        }
    }
}
