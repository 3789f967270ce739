using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using CalriMex.BackupRestore;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using ZipUnzipFileFolder;

namespace Tests.Part026
{
    public class BackupRestoreTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "t026b-" + Guid.NewGuid().ToString("N"));

        public BackupRestoreTests() { Directory.CreateDirectory(root); }

        public void Dispose() { try { Directory.Delete(root, true); } catch { } }

        private string Dir(string name) { string d = Path.Combine(root, name); Directory.CreateDirectory(d); return d; }

        private string Zip(string name, params string[] entries)
        {
            string zip = Path.Combine(root, name);
            using (ZipOutputStream zos = new ZipOutputStream(File.Create(zip)))
            {
                zos.NameTransform = null; // the names as given, "Root\\..." with backslashes
                foreach (string entry in entries)
                {
                    zos.PutNextEntry(new ZipEntry(entry));
                    if (!entry.EndsWith("/"))
                        zos.Write(new byte[] { 65, 66 }, 0, 2);
                }
            }
            return zip;
        }

        [Fact]
        public void BackupMeasuresAFileInKiloBytes()
        {
            // The server/login constructor that BrariVia's backup uses must build the object.
            string file = Path.Combine(root, "a.sql");
            File.WriteAllBytes(file, new byte[1536]);
            Backup backup = new Backup("(local)", "sa", "pwd", false);
            Assert.Equal(1.5m, backup.GetFileSize(file, FileSize.KiloBytes));
        }

        [Fact]
        public void UnZipExtractsAnArchiveWithFolderEntries()
        {
            string zip = Zip("dirs.zip", "sub/", "sub/a.txt");
            string outDir = Dir("out");
            new UnZipFileFolder().UnZip(zip, outDir);
            Assert.Equal("AB", File.ReadAllText(Path.Combine(outDir, "sub", "a.txt")));
        }

        [Fact]
        public void OtherFilesOfTheChosenSoftwareAndShortPDataEntriesAreRestored()
        {
            string zip = Zip("other.zip", "Root\\RenlarelRoc\\roc.txt", "Root\\PData\\p.txt", "Root\\RenlarelDms\\dms.txt");
            string app = Dir("app");
            new UnZipFileFolder().ExtractOtherFiles(zip, new ArrayList { 7 }, app, new Label(), new ArrayList(), "", false);
            Assert.True(File.Exists(Path.Combine(app, "RenlarelRoc", "roc.txt")));
            Assert.True(File.Exists(Path.Combine(app, "PData", "p.txt")));
            Assert.False(File.Exists(Path.Combine(app, "RenlarelDms", "dms.txt")));
        }
    }
}
