/*
 * Checks that the open-zips handler launches xdg-open with the zip folder. It puts a shell script
 * of that name first on PATH, calls the private click handler through reflection and waits for the
 * script to record its argument.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using Xunit;

namespace ObjectZipper.Tests
{
    public class Form1Tests
    {
        [Fact]
        public void OpenZipFolderHandsTheFolderToXdgOpen()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string opened = Path.Combine(dir, "opened.txt");
            string script = Path.Combine(dir, "xdg-open");
            // The script writes its argument to a file in the folder and then renames it, so
            // opened.txt appears only once its text is complete.
            File.WriteAllText(script, "#!/bin/sh\necho \"$1\" > \"$1/tmp\" && mv \"$1/tmp\" \"" + opened + "\"\n");
            Process.Start("chmod", "+x " + script).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            Environment.SetEnvironmentVariable("PATH", dir + ":" + path);
            try
            {
                using (Form1 form = new Form1())
                {
                    form.Controls["tBZipFolder"].Text = dir;
                    typeof(Form1).GetMethod("btnOpenZips_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                        .Invoke(form, new object[] { null, EventArgs.Empty });
                }
                // The launched process may finish after the handler returns, so this polls for up
                // to 50 × 100 ms, about five seconds.
                for (int i = 0; i < 50 && !File.Exists(opened); i++)
                    Thread.Sleep(100);
                Assert.Equal(dir, File.ReadAllText(opened).Trim());
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(dir, true);
            }
        }
    }
}
