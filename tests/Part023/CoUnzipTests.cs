using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;

namespace Tests.Part023
{
    // counzip.exe is started as the program is, from a copy in an install folder of its own (its start folder
    // is where it looks for BatchUpdate\<module>\*.zip and where it extracts), under the X server of xvfb-run.
    public class CoUnzipTests
    {
        const string Password = "<zip-password>"; // the password FrmUnzip uses

        static string NewInstallFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "counzip-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string exe = typeof(CoUnzip.FrmUnzip).Assembly.Location;
            File.Copy(exe, Path.Combine(dir, "counzip.exe"));
            return dir;
        }

        static void Zip(string path, string password, params object[] entries)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var zs = new ZipOutputStream(File.Create(path)))
            {
                zs.Password = password;
                for (int i = 0; i < entries.Length; i += 2)
                {
                    zs.PutNextEntry(new ZipEntry((string)entries[i]) { DateTime = new DateTime(2020, 1, 2, 3, 4, 6) });
                    byte[] data = System.Text.Encoding.UTF8.GetBytes((string)entries[i + 1]);
                    zs.Write(data, 0, data.Length);
                }
            }
        }

        // Runs counzip.exe until its log shows `done`, then ends it: past the extraction the form waits on message
        // boxes (a warning when files failed; UpdateDB.exe, absent here, is retried and then reported). Returns the log.
        static string Run(string dir, string modules, Func<string, bool> done)
        {
            var psi = new ProcessStartInfo("mono", "counzip.exe " + modules) { WorkingDirectory = dir, UseShellExecute = false };
            psi.EnvironmentVariables["MONO_PATH"] = Path.GetDirectoryName(typeof(CoUnzipTests).Assembly.Location);
            string log = Path.Combine(dir, "batchUpdate.log.txt");
            using (var p = Process.Start(psi))
            {
                try
                {
                    for (int i = 0; i < 600 && !p.HasExited; i++)
                    {
                        if (File.Exists(log) && done(File.ReadAllText(log))) break;
                        Thread.Sleep(100);
                    }
                }
                finally { if (!p.HasExited) p.Kill(); }
            }
            return File.ReadAllText(log);
        }

        [Fact]
        public void AppliesBatchUpdateZipToInstallFolder()
        {
            string dir = NewInstallFolder();
            Zip(Path.Combine(dir, "BatchUpdate", "tax", "update1.zip"), Password,
                "bin/TaxModule.dll", "new module", "Tax/readme.txt", "notes");

            string log = Run(dir, "01", l => l.Contains("UpdateDb.exe Started"));

            Assert.Equal("new module", File.ReadAllText(Path.Combine(dir, "bin", "TaxModule.dll")));
            Assert.Equal("notes", File.ReadAllText(Path.Combine(dir, "Tax", "readme.txt")));
            Assert.Contains("Extracting : Success", log);
            Assert.Contains("UpdateDb.exe Started : 01", log);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void EntryRules()
        {
            string dir = NewInstallFolder();
            string old = Path.Combine(dir, "data.txt");
            File.WriteAllText(old, "old");
            File.SetAttributes(old, FileAttributes.ReadOnly);
            Zip(Path.Combine(dir, "BatchUpdate", "gst", "u.zip"), Password,
                "TimeStamp", "2020", "../outside.txt", "x", "counzip.exe", "new exe", "data.txt", "new");
            // A module folder whose archive can't be opened with the password fails alone.
            Zip(Path.Combine(dir, "BatchUpdate", "office", "bad.zip"), "other", "office.txt", "x");

            string log = Run(dir, "00*99*05*16", l => l.Split(new[] { "Extracting : Failed" }, StringSplitOptions.None).Length == 3);

            Assert.False(File.Exists(Path.Combine(dir, "TimeStamp")));
            Assert.False(File.Exists(Path.Combine(Path.GetDirectoryName(dir), "outside.txt")));
            Assert.Contains("entry path is outside the install folder", log);
            // The running exe is not overwritten: the new one waits beside it as counzip.exe#.
            Assert.Equal("new exe", File.ReadAllText(Path.Combine(dir, "counzip.exe#")));
            // A read-only file is replaced, and keeps the archive's time.
            Assert.Equal("new", File.ReadAllText(old));
            Assert.Equal(new DateTime(2020, 1, 2, 3, 4, 6), File.GetLastWriteTime(old));
            Assert.Contains("extract failed : " + Path.Combine(dir, "BatchUpdate", "office", "bad.zip"), log);
            Directory.Delete(dir, true);
        }
    }
}
