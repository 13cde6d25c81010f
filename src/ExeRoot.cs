/*
 * Returns the folder holding the running assembly, turning its CodeBase URI into a local path.
 */
using System;
using System.IO;
using System.Reflection;

namespace ObjectZipper
{
    class ExeRoot
    {
        public static string getExeRoot()
        {
            string codeBase = Assembly.GetExecutingAssembly().GetName().CodeBase;
            string exePath = Path.GetDirectoryName(new Uri(codeBase).LocalPath);
            return exePath;
        }
    }
}
