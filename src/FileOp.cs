/*
 * Persists the zip output folder in ZipPath.txt beside the executable and moves finished zips from
 * the temp folder into place. When the executable's folder denies access, both writes fall back to
 * Program, which relaunches the app elevated to repeat the step.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows;
using System.Runtime.Serialization.Formatters.Binary;

namespace ObjectZipper
{
    class FileOp
    {
        public static string getZipFolderFromFile()
        {
            string exeFolder = ExeRoot.getExeRoot() + Path.DirectorySeparatorChar;
            string defaultToReturn = exeFolder;
            // With no saved file, the default is the executable folder ending in a separator.
            if (File.Exists(exeFolder + "ZipPath.txt"))
            {
                defaultToReturn = File.ReadAllText(exeFolder + "ZipPath.txt");
            }
            return defaultToReturn;
        }

        public static void saveZipFolderToFile(string pathInFile)
        {
            string srcFile = System.IO.Path.GetTempPath() + "ZipPath.txt";
            string destFile = Path.Combine(ExeRoot.getExeRoot(), "ZipPath.txt");
            
            // The value goes to a temp copy first so an elevated instance can read it from there;
            // the temp file is deleted only after a successful copy.
            File.WriteAllText(srcFile, pathInFile);
            try
            {
                System.IO.File.Copy(srcFile, destFile, true);
                System.IO.File.Delete(srcFile);
            }
            catch (UnauthorizedAccessException)
            {
                Program.copyZipPathFile();
            }
        }

        public static void moveFiles(List<FileMoveInfo> filesToMove)
        {
            try
            {
                foreach (FileMoveInfo moveInfo in filesToMove)
                {
                    FileInfo destFileInfo = new FileInfo(moveInfo.destFile);
                    string destDir = destFileInfo.DirectoryName;

                    if (!System.IO.Directory.Exists(destDir))
                        System.IO.Directory.CreateDirectory(destDir);

                    // Copy followed by delete acts as a move that overwrites any existing zip of
                    // the same name.
                    System.IO.File.Copy(moveInfo.sourceFile, moveInfo.destFile, true);
                    System.IO.File.Delete(moveInfo.sourceFile);
                }
            }
            catch (UnauthorizedAccessException)
            {
                Program.moveZipFiles(filesToMove);
            }
        }
    }
}
