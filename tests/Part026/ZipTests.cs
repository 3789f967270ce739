using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using ZipUnzipFileFolder;

namespace Tests.Part026
{
    public class ZipTests : IDisposable
    {
        private readonly string root = Path.Combine(Path.GetTempPath(), "t026-" + Guid.NewGuid().ToString("N"));

        public ZipTests() { Directory.CreateDirectory(root); }

        public void Dispose() { try { Directory.Delete(root, true); } catch { } }

        private string Dir(string name) { string d = Path.Combine(root, name); Directory.CreateDirectory(d); return d; }

        [Fact]
        public void FolderZipWithPasswordUnzipsBackAndNeedsThePassword()
        {
            string src = Dir("src"), dst = Dir("zips"), outDir = Dir("out");
            File.WriteAllText(Path.Combine(src, "a.txt"), "first file");
            File.WriteAllBytes(Path.Combine(src, "b.bak"), new byte[] { 0, 1, 2, 3, 250 });

            ZipFileFolder zipper = new ZipFileFolder();
            zipper.setPassword = "pwdbkpfl";
            string name = zipper.CreateFolderZip(src, "Backup", dst);

            Assert.Equal("Backup.zip", name);
            string zip = Path.Combine(dst, name);
            Assert.True(File.Exists(zip));
            Assert.Empty(Directory.GetFiles(src)); // the sources are deleted once zipped

            UnZipFileFolder unzipper = new UnZipFileFolder();
            unzipper.setPassword = "pwdbkpfl";
            unzipper.UnZip(zip, outDir);
            Assert.Equal("first file", File.ReadAllText(Path.Combine(outDir, "a.txt")));
            Assert.Equal(new byte[] { 0, 1, 2, 3, 250 }, File.ReadAllBytes(Path.Combine(outDir, "b.bak")));

            UnZipFileFolder noPassword = new UnZipFileFolder();
            Assert.ThrowsAny<Exception>(() => noPassword.UnZip(zip, Dir("out2")));
        }

        [Fact]
        public void BackupFoldersGoIntoOnePasswordZipAndRestoreTakesTheBakFiles()
        {
            // The way BrariVia backs up (several folders into one open stream) and restores (ExtractId 0: .bak entries only).
            string bak = Dir("bak"), dst = Dir("zips"), outDir = Dir("restore");
            File.WriteAllBytes(Path.Combine(bak, "CalriMex.bak"), new byte[20000]);
            File.WriteAllText(Path.Combine(bak, "Active.xml"), "<BackupInfo />");
            string zip = Path.Combine(dst, "Backup.zip");
            using (ZipOutputStream zos = new ZipOutputStream(File.Create(zip)))
            {
                zos.Password = "pwdbkpfl";
                ZipFileFolder zipper = new ZipFileFolder { bDeleteFileAfterZip = false };
                zipper.CreateFolderZip(zos, bak, "Backup", dst, new ProgressBar(), new Label(), 2);
                zos.Finish();
            }
            Assert.Equal(2, Directory.GetFiles(bak).Length);

            ProgressBar bar = new ProgressBar();
            Label percent = new Label();
            new UnZipFileFolder { setPassword = "pwdbkpfl" }.UnZip(zip, outDir, bar, percent, new Label(), 0);
            Assert.Equal(new[] { "CalriMex.bak" }, Array.ConvertAll(Directory.GetFiles(outDir), Path.GetFileName));
            Assert.Equal(20000, new FileInfo(Path.Combine(outDir, "CalriMex.bak")).Length);
            Assert.Equal(100, bar.Value);
            Assert.Equal("100 %", percent.Text);
        }

        [Fact]
        public void UnZipRefusesAnEntryOutsideTheTargetFolder()
        {
            string zip = Path.Combine(root, "slip.zip");
            using (ZipOutputStream zos = new ZipOutputStream(File.Create(zip)))
            {
                zos.PutNextEntry(new ZipEntry("../escaped.txt"));
                zos.Write(new byte[] { 65 }, 0, 1);
            }
            string outDir = Dir("out");
            Assert.Throws<IOException>(() => new UnZipFileFolder().UnZip(zip, outDir));
            Assert.False(File.Exists(Path.Combine(root, "escaped.txt")));
        }

        [Fact]
        public void CoZipperZipsTreeAndTestZipFileTellsGoodFromCorrupt()
        {
            string src = Dir("tree"), sub = Path.Combine(src, "sub");
            Directory.CreateDirectory(sub);
            File.WriteAllText(Path.Combine(src, "top.txt"), new string('x', 5000));
            File.WriteAllText(Path.Combine(sub, "inner.txt"), new string('y', 5000));
            File.WriteAllText(Path.Combine(sub, "empty.txt"), "");

            CoZipper zipper = new CoZipper(new DirectoryInfo(src), new DirectoryInfo(Path.Combine(root, "dest")), "Tree.zip", "secret", 9);
            zipper.ExcludeZeroLengthFiles = true;
            string completed = null;
            zipper.OnComplete += (s, e) => completed = e.ZipPath;
            zipper.Start();

            Assert.Equal(Path.Combine(root, "dest", "Tree.zip"), completed);
            Assert.True(CoZipper.TestZipFile(completed, "secret"));

            string extracted = Dir("x");
            new CoZipper(completed, "secret").ExtractEntry("sub", extracted);
            Assert.Equal(new[] { "inner.txt" }, Array.ConvertAll(Directory.GetFiles(extracted), Path.GetFileName));

            string wrong, corrupt = Path.Combine(root, "corrupt.zip");
            Exception error;
            Assert.False(CoZipper.TestZipFile(completed, "other", out wrong, out error));
            Assert.NotNull(error);

            byte[] bytes = File.ReadAllBytes(completed);
            for (int i = 100; i < 140; i++) bytes[i] ^= 0x5A;
            File.WriteAllBytes(corrupt, bytes);
            Assert.False(CoZipper.TestZipFile(corrupt, "secret", out wrong, out error));
            Assert.NotNull(wrong);

            File.WriteAllBytes(Path.Combine(root, "empty.zip"), new byte[0]);
            Assert.False(CoZipper.TestZipFile(Path.Combine(root, "empty.zip"), "secret"));
            Assert.Throws<Exception>(() => CoZipper.TestZipFile(Path.Combine(root, "none.zip"), "secret"));
        }
    }
}
