using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObjectZipper.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void PolarBearMovesTheListedFilesAndDeletesTheList()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string source = Path.Combine(dir, "a.zip");
            string dest = Path.Combine(dir, "out", "a.zip");
            File.WriteAllText(source, "zip");
            string list = Path.GetTempPath() + "filesToMove.bin";
            File.WriteAllLines(list, new[] { source, dest });

            typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "PolarBear" } });

            Assert.Equal("zip", File.ReadAllText(dest));
            Assert.False(File.Exists(source));
            Assert.False(File.Exists(list));
            Directory.Delete(dir, true);
        }
    }
}
