/*
 * Covers the Files utility helpers: reading installed-software entries from the 64-bit uninstall
 * registry, counting CSV lines, pruning old log files, extracting text between markers, finding a
 * line in a text file, progress percentages, and collection helpers that empty an
 * ObservableCollection and deep-copy ICloneable items.
 */
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using Resources;
using Xunit;

namespace Tests
{
    public class UtilityTests : WorkspaceTest
    {
        private const string UninstallKey = "SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Uninstall";

        [Fact]
        public void CheckInstalledReadsTheUninstallEntry()
        {
            // The test writes under HKEY_LOCAL_MACHINE, so it needs write access there; the
            // finally removes the entry even when an assert fails.
            using (var machine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
            {
                using (var entry = machine.CreateSubKey(UninstallKey + "\\TestsApp"))
                {
                    entry.SetValue("DisplayName", "Tests Driver Pack");
                    entry.SetValue("DisplayVersion", "2.7.1");
                    entry.SetValue("InstallLocation", "C:\\Drivers");
                }

                try
                {
                    // The search text is only part of the DisplayName, and the enum picks which
                    // value comes back.
                    Assert.Equal("2.7.1", Files.CheckInstalled("Driver Pack", InstalledApp.InstalledVersion));
                    Assert.Equal("C:\\Drivers", Files.CheckInstalled("Driver Pack", InstalledApp.InstalledLocation));
                    // When nothing matches, the version falls back to "1.0.0" and the location to
                    // an empty string.
                    Assert.Equal("1.0.0", Files.CheckInstalled("Not Installed", InstalledApp.InstalledVersion));
                    Assert.Equal("", Files.CheckInstalled("Not Installed", InstalledApp.InstalledLocation));
                }
                finally
                {
                    machine.DeleteSubKeyTree(UninstallKey + "\\TestsApp");
                }
            }
        }

        [Fact]
        public void CsvLinesAreCountedForEachLineEnding()
        {
            string path = Path.Combine(Root, "lines.csv");
            // A trailing newline adds no extra line, CRLF counts the same as LF, and an
            // unterminated last line is still counted.
            File.WriteAllText(path, "1,2,3\n4,5,6\n7,8,9\n");
            Assert.Equal(3, Files.CountCsvFileLines(path));
            File.WriteAllText(path, "1,2,3\r\n4,5,6\r\n");
            Assert.Equal(2, Files.CountCsvFileLines(path));
            File.WriteAllText(path, "1,2,3\n4,5,6");
            Assert.Equal(2, Files.CountCsvFileLines(path));
        }

        [Fact]
        public void LogCleanUpDeletesOnlyOldApplicationLogs()
        {
            string logs = Path.Combine(Root, "Logs");
            Directory.CreateDirectory(logs);
            // Only a file named like the application's logs is eligible; other.log must survive
            // every cleanup.
            File.WriteAllText(Path.Combine(logs, "WDS_1.log"), "");
            File.WriteAllText(Path.Combine(logs, "other.log"), "");

            // With a cutoff a day back both new files are kept; a cutoff a day ahead makes
            // WDS_1.log older than it, so it is deleted.
            Files.LogFolderCleanUp(logs, DateTime.Now.AddDays(-1));
            Assert.Equal(2, Directory.GetFiles(logs).Length);
            Files.LogFolderCleanUp(logs, DateTime.Now.AddDays(1));
            Assert.Equal("other.log", Path.GetFileName(Directory.GetFiles(logs).Single()));
            // A folder that does not exist is skipped quietly, but an empty path throws
            // ArgumentException.
            Files.LogFolderCleanUp(Path.Combine(Root, "missing"), DateTime.Now);
            Assert.Throws<ArgumentException>(() => Files.LogFolderCleanUp("", DateTime.Now));
        }

        [Fact]
        public void TextHelpers()
        {
            // The two flags decide whether the start and end markers stay in the result; a missing
            // end marker yields an empty string.
            Assert.Equal("[P9484]", Files.ExtractBetweenTwoStrings("model [P9484] ok", "[", "]", true, true));
            Assert.Equal("P9484", Files.ExtractBetweenTwoStrings("model [P9484] ok", "[", "]", false, false));
            Assert.Equal("", Files.ExtractBetweenTwoStrings("model [P9484", "[", "]", false, false));

            string path = Path.Combine(Root, "project.xml");
            File.WriteAllLines(path, new[] { "<Model>", "  <Settings>", "  </Settings>", "</Model>" });
            // The index is zero-based, so the second line gives 1 even though it is indented, and
            // a missing text gives -1.
            Assert.Equal(1, Files.FindRow(path, "<Settings>"));
            Assert.Equal(-1, Files.FindRow(path, "<Missing>"));
        }

        [Fact]
        public void ProgressIsAPercentOfTheCompletedPartClampedTo100()
        {
            // A zero first argument yields 0 rather than a division error, and results above 100
            // are capped.
            Assert.Equal(0, Files.CalculateProgress(0, 5));
            Assert.Equal(50, Files.CalculateProgress(10, 4));
            Assert.Equal(100, Files.CalculateProgress(10, 20));
        }

        [Fact]
        public void CollectionHelpers()
        {
            var collection = new ObservableCollection<int> { 1, 2, 3 };
            // RemoveAll is an extension that empties the collection.
            collection.RemoveAll();
            Assert.Empty(collection);

            var original = new[] { new Cloneable { Value = 1 } };
            // The copy holds distinct objects with equal values, so items are cloned rather than
            // shared.
            var copy = Files.DeepCopy(original);
            Assert.Equal(1, copy.Single().Value);
            Assert.NotSame(original[0], copy[0]);
        }

        /// <summary>
        /// Clone builds a new instance, so reference inequality between original and copy proves
        /// that a copy was made.
        /// </summary>
        private class Cloneable : ICloneable
        {
            public int Value { get; set; }

            public object Clone()
            {
                return new Cloneable { Value = Value };
            }
        }
    }
}
