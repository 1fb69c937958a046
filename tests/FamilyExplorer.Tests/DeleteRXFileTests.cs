using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FamilyExplorer.Tests
{
    public class DeleteRXFileTests
    {
        // Runs DeleteRXFile.exe as its user does, with the roaming profile at roamingFolder.
        private static Process Run(string roamingFolder)
        {
            var start = new ProcessStartInfo("mono", "DeleteRXFile.exe")
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
            };
            start.EnvironmentVariables["XDG_CONFIG_HOME"] = roamingFolder;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            var process = Process.Start(start);
            process.WaitForExit(60000);
            return process;
        }

        [Fact]
        public void DeletesAcadRxFromSupportFoldersOf2010To2012Only()
        {
            string roaming = TempFolder.Create();
            string[] deleted = { "AutoCAD 2010/R18.0/enu/support", "AutoCAD 2011 - English/support", "AutoCAD 2012/R18.2/support" };
            string[] kept = { "AutoCAD 2013/R19.0/enu/support", "AutoCAD/support", "AutoCAD 2012/R18.2/Support" };
            foreach (var folder in deleted.Concat(kept))
            {
                Directory.CreateDirectory(Path.Combine(roaming, "Autodesk", folder));
                File.WriteAllText(Path.Combine(roaming, "Autodesk", folder, "acad.rx"), "x");
            }

            Assert.Equal(0, Run(roaming).ExitCode);

            foreach (var folder in deleted)
                Assert.False(File.Exists(Path.Combine(roaming, "Autodesk", folder, "acad.rx")), folder);
            foreach (var folder in kept)
                Assert.True(File.Exists(Path.Combine(roaming, "Autodesk", folder, "acad.rx")), folder);
        }

        [Fact]
        public void StopsWithTheExceptionWithoutAnAutodeskFolder()
        {
            var process = Run(TempFolder.Create());

            Assert.NotEqual(0, process.ExitCode);
            Assert.Contains("DirectoryNotFoundException", process.StandardError.ReadToEnd());
        }
    }
}
