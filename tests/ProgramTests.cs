/*
 * Runs the program's entry point in its command-line modes, moving the listed files and copying
 * the saved zip-folder path from the temp folder to beside the executable. It also saves the
 * zip-folder path, reads it back and checks the fallback when no saved file exists.
 */
using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ObjectZipper.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// The params form lets each test pass mode and paths as separate arguments, exactly as a
        /// command line would arrive at the entry point.
        /// </summary>
        static void Main(params string[] args)
        {
            typeof(Program).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        [Fact]
        public void PolarBearMovesTheFilesListedAfterIt()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string source = Path.Combine(dir, "a.zip");
            // The out folder does not exist yet, so the move must also create it.
            string dest = Path.Combine(dir, "out", "a.zip");
            File.WriteAllText(source, "zip");

            Main("PolarBear", source, dest);

            Assert.Equal("zip", File.ReadAllText(dest));
            Assert.False(File.Exists(source));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void UacModeCopiesTheTempZipPathBesideTheExe()
        {
            string saved = Path.Combine(ExeRoot.getExeRoot(), "ZipPath.txt");
            File.WriteAllText(Path.GetTempPath() + "ZipPath.txt", "/home/me/zips");

            Main("DoYouHaveToUseUAC?");

            Assert.Equal("/home/me/zips", File.ReadAllText(saved));
            Assert.False(File.Exists(Path.GetTempPath() + "ZipPath.txt"));
            File.Delete(saved);
        }

        [Fact]
        public void TheSavedZipFolderComesBackAndDefaultsToTheExeFolder()
        {
            string exeFolder = AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;

            FileOp.saveZipFolderToFile("/home/me/zips");
            Assert.Equal("/home/me/zips", FileOp.getZipFolderFromFile());

            File.Delete(exeFolder + "ZipPath.txt");
            Assert.Equal(exeFolder, FileOp.getZipFolderFromFile());
        }
    }
}
