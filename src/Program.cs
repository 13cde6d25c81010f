using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace ObjectZipper
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            if (args.Length == 0) // run program normally
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Form1());
            }
            else if (args.Length >= 1) // if run with argument from copyZipPathFile() or moveZipFiles()
            {
                // Reads the path written to the temp ZipPath.txt before elevation, then repeats
                // the save with rights to the program folder.
                if (args[0] == "DoYouHaveToUseUAC?") // program saves ZipPath file, copies it to program folder
                {
                    string tmpFile = System.IO.Path.GetTempPath() + "ZipPath.txt";
                    string zipPathStr = File.ReadAllText(tmpFile);
                    FileOp.saveZipFolderToFile(zipPathStr);
                }
                else if (args[0] == "PolarBear") // program comes in to bear, copies and moves files, etc...
                {
                    List<FileMoveInfo> filesToMove = new List<FileMoveInfo>();
                    // Arguments after the first are source/destination pairs, and an unpaired last
                    // one is ignored, e.g. "PolarBear a b c" moves only a to b.
                    for (int i = 1; i + 1 < args.Length; i += 2) // the files to move follow the argument in pairs
                    {
                        FileMoveInfo moveInfo = new FileMoveInfo();
                        moveInfo.sourceFile = args[i];
                        moveInfo.destFile = args[i + 1];
                        filesToMove.Add(moveInfo);
                    }
                    FileOp.moveFiles(filesToMove);
                }
            }
        }

        internal static void copyZipPathFile()
        {
            ProcessStartInfo proc = new ProcessStartInfo();
            proc.UseShellExecute = true;
            proc.WorkingDirectory = ExeRoot.getExeRoot();
            // CodeBase is a file URI, so LocalPath gives the executable path to relaunch.
            Uri myAsmPath = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase); // get the apps uri so we can run it elevated later
            proc.FileName = myAsmPath.LocalPath; // myself
            proc.Arguments = "DoYouHaveToUseUAC?"; // my argument (see above)
            // The runas verb only takes effect with UseShellExecute true, set above.
            proc.Verb = "runas"; // elevate me!
            Process doYouHaveToUseUAC = Process.Start(proc);
            // Blocking keeps the caller from continuing before the elevated save finishes.
            doYouHaveToUseUAC.WaitForExit();
        }

        internal static void moveZipFiles(List<FileMoveInfo> filesToMove)
        {
            // hand the files to move to the elevated instance as its arguments.
            List<string> lines = new List<string>();
            foreach (FileMoveInfo moveInfo in filesToMove)
            {
                lines.Add(moveInfo.sourceFile);
                lines.Add(moveInfo.destFile);
            }

            ProcessStartInfo proc = new ProcessStartInfo();
            proc.UseShellExecute = true;
            proc.WorkingDirectory = ExeRoot.getExeRoot();
            Uri myAsmPath = new Uri(Assembly.GetExecutingAssembly().GetName().CodeBase); // get the app's uri so we can run it elevated later
            proc.FileName = myAsmPath.LocalPath; // myself
            // Each path is quoted so spaces survive, e.g. a.zip and D:\Zips\a.zip give PolarBear
            // "a.zip" "D:\Zips\a.zip". An empty list gives one empty argument and therefore no
            // pairs.
            proc.Arguments = "PolarBear \"" + String.Join("\" \"", lines) + "\""; // my argument (see above), then the files
            proc.Verb = "runas"; // elevate me!
            Process bears = Process.Start(proc);
            bears.WaitForExit();
        }
    }
}
