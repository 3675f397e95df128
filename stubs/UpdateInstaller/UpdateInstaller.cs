// Stand-in for the program's installer, which is not part of this source. It installs nothing: it
// records that it was started, writing its own path and the time to a trace file beside itself
// (NAME.exe.installed), which a test or a person can check.
using System;
using System.IO;
using System.Reflection;

namespace UpdateInstaller
{
    public static class UpdateInstaller
    {
        public static void Main()
        {
            string self = Assembly.GetExecutingAssembly().Location;
            File.WriteAllText(self + ".installed", self + " started at " + DateTime.Now.ToString("o") + "\n");
        }
    }
}
