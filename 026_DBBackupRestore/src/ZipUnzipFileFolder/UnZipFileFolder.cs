/*
 * Extracts entries from zip archives with SharpZipLib and writes them under a destination folder.
 * It either streams through a ZipInputStream or uses random access through a ZipFile. The public
 * fields are settings shared by all calls: setPassword applies to each archive opened, and
 * BreakAfterFirstFound stops the extension-filtered overload after its first match. progressBar
 * and labelPercentage are used only by UnZipSingleFile. Several methods drive WinForms controls
 * and call Application.DoEvents, so they belong on the UI thread. Every output path passes
 * EnsureWithinFolder before a file is created. ExtractOtherFiles can first zip the current files
 * into an autobackup, then restores selected Root folders into the application path.
 */
using System;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using System.Windows.Forms;
using System.Collections;
using System.Data;

namespace ZipUnzipFileFolder
{
    public class UnZipFileFolder
    {
        /// <summary>
        /// An empty string means no password is set on the archive. HasFile and UnZipSingleFile
        /// read its Length, so the field must not be null.
        /// </summary>
        public string setPassword = String.Empty;
        /// <summary>
        /// Read only by the UnZip overload that filters by extension string.
        /// </summary>
        public bool BreakAfterFirstFound = false;
        /// <summary>
        /// Optional: UnZipSingleFile skips progress reporting while it is null. The UnZip overloads
        /// that take a ProgressBar argument use that argument instead and require it to be
        /// non-null.
        /// </summary>
        public ProgressBar progressBar = null;
        public Label labelPercentage = null;
        /// <summary>
        /// Recreates the archive's folder layout under dstFolderName, creating each entry's
        /// directory before its file. It returns an empty string whenever it does not throw.
        /// </summary>
        public string UnZip(string srcFileName, string dstFolderName)
        {
            // A null source name becomes an empty path, which File.OpenRead rejects with an
            // ArgumentException.
            using (ZipInputStream inputStream = new ZipInputStream(File.OpenRead(srcFileName ?? "")))
            {
                if (setPassword != String.Empty)
                {
                    inputStream.Password = setPassword;
                }

                ZipEntry entry;
                while ((entry = inputStream.GetNextEntry()) != null)
                {
                    // An entry name such as '..\x.txt' resolves outside dstFolderName and throws
                    // IOException here, before anything is written.
                    string entryFileName = EnsureWithinFolder(dstFolderName + "\\", dstFolderName + "\\" + entry.Name);
                    // For a top-level entry Path.GetDirectoryName returns an empty string, so no
                    // folder is created for it.
                    string UnzipFolder = Path.GetDirectoryName(entry.Name);

                    if (!string.IsNullOrEmpty(UnzipFolder.Trim()))
                    {
                        UnzipFolder = Path.Combine(dstFolderName, UnzipFolder);

                        if (!Directory.Exists(UnzipFolder))
                        {
                            Directory.CreateDirectory(UnzipFolder);
                        }
                    }
                    if (entry.IsFile)
                    {
                        using (FileStream streamWriter = File.Create(entryFileName))
                        {
                            // Reading from the ZipInputStream yields only the current entry's
                            // data, so the copy stops at that entry's end.
                            StreamUtils.Copy(inputStream, streamWriter, new byte[1024]);
                            streamWriter.Close();
                            streamWriter.Dispose();
                            // The stream is closed before this line, so no buffered write lands
                            // after the timestamp is set.
                            File.SetLastWriteTime(entryFileName, entry.DateTime);
                        }
                    }
                }
            }
            return "";
        }
        /// <summary>
        /// ExtractId chooses the filter. With 0, entries whose path contains '.bak' go under
        /// dstFolderName. With 1, 7 or 12, one Root subfolder is written under
        /// Application.StartupPath. With any other value the filter stays empty; every path
        /// contains an empty string, so all entries go under the startup folder.
        /// </summary>
        public string UnZip(string srcFileName, string dstFolderName, ProgressBar PBar, Label lblPercentage, Label LblBackupDbName, int ExtractId)
        {
            using (ZipInputStream inputStream = new ZipInputStream(File.OpenRead(srcFileName ?? "")))
            {
                string FilterExtension = string.Empty;
                if (ExtractId == 0)
                {
                    FilterExtension = ".bak";
                }
                else if (ExtractId == 1)
                {
                    FilterExtension = "Root\\Database";
                }
                else if (ExtractId == 7)
                {
                    FilterExtension = "Root\\RenlarelRoc";
                }
                else if (ExtractId == 12)
                {
                    FilterExtension = "Root\\RenlarelDms";
                }

                if (setPassword != String.Empty)
                {
                    inputStream.Password = setPassword;
                }

                ZipEntry entry;
                while ((entry = inputStream.GetNextEntry()) != null)
                {
                    Path.GetDirectoryName(dstFolderName);
                    string entryFileName = string.Empty;

                    // Avoids a doubled separator when dstFolderName already ends in a backslash.
                    // An empty dstFolderName makes Substring throw.
                    if (dstFolderName.Substring((dstFolderName.Length - 1), 1).Equals("\\"))
                    {
                        entryFileName = dstFolderName + entry.Name;
                    }
                    else
                    {
                        entryFileName = dstFolderName + "\\" + entry.Name;
                    }

                    // The filter is a substring test on the combined path, not an extension check.
                    // With ExtractId 0, an entry matches whenever '.bak' appears anywhere in that
                    // path, including in the destination folder name.
                    if (entryFileName.Contains(FilterExtension))
                    {
                        if (ExtractId != 0)
                        {
                            // Substring(4) removes the leading 'Root' and keeps the backslash that
                            // follows it. So 'Root\Database\a.mdf' is written to StartupPath +
                            // '\Database\a.mdf'.
                            entryFileName = EnsureWithinFolder(Application.StartupPath, Application.StartupPath + entry.Name.Substring(4));
                        }
                        else
                        {
                            entryFileName = EnsureWithinFolder(dstFolderName, entryFileName);
                        }

                        if (!Directory.Exists(Path.GetDirectoryName(entryFileName)))
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(entryFileName));
                        }

                        using (FileStream streamWriter = File.Create(entryFileName))
                        {
                            int size = 2048;
                            byte[] data = new byte[2048];

                            long totalLength = inputStream.Length;
                            int Counter = 0;

                            while (true)
                            {
                                size = inputStream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);

                                    Counter += 1;
                                    // Every read is counted as a full 2048-byte buffer, so a short
                                    // final read can overshoot 100. With totalLength 5000, the
                                    // third read gives 6144 / 5000 * 100 = 122.88.
                                    double percentage_progress = (Convert.ToDouble(data.Length * Counter) / Convert.ToDouble(totalLength)) * 100;
                                    if (percentage_progress > 0)
                                    {
                                        // The whole-number part is taken by splitting the text
                                        // form on '.'. The invariant culture always prints '.'
                                        // as the decimal separator.
                                        string[] CalVal = percentage_progress.ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');
                                        if (PBar.Value < PBar.Maximum)
                                        {
                                            // A value above Maximum is not shown, so an
                                            // overshooting estimate leaves the bar at its last
                                            // value until the end branch sets 100.
                                            if (percentage_progress <= PBar.Maximum)
                                            {
                                                // Only the whole-number text is converted: 40.96 is
                                                // shown as 40.
                                                PBar.Value = Convert.ToInt16(CalVal[0]);
                                                lblPercentage.Text = PBar.Value.ToString() + " %";
                                                Application.DoEvents();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Setting the value to 100 requires a Maximum of at least 100,
                                    // because the ProgressBar setter throws for values outside its
                                    // range.
                                    PBar.Value = 100;
                                    lblPercentage.Text = "100 %";
                                    Application.DoEvents();
                                    break;
                                }
                            }
                        }


                    }

                }
            }
            return "";
        }

        /// <summary>
        /// Extracts every entry whose extension equals filterExtension exactly, including the dot,
        /// as in '.bak'. When filterExtension is null or empty, every entry is extracted. Entry
        /// subfolders are kept in the path but not created, so they must already exist under
        /// dstFolderName. The bar restarts at 0 for each extracted entry.
        /// </summary>
        public string UnZip(string srcFileName, string dstFolderName, ProgressBar PBar, Label lblPercentage, Label LblBackupDbName, string filterExtension)
        {
            using (ZipInputStream inputStream = new ZipInputStream(File.OpenRead(srcFileName ?? "")))
            {
                if (setPassword != String.Empty)
                {
                    inputStream.Password = setPassword;
                }


                if (!Directory.Exists(dstFolderName))
                {
                    Directory.CreateDirectory(dstFolderName);
                }

                ZipEntry entry;
                while ((entry = inputStream.GetNextEntry()) != null)
                {
                    string entryFileName = Path.Combine(dstFolderName, entry.Name);

                    if (string.IsNullOrEmpty(filterExtension) || Path.GetExtension(entryFileName) == filterExtension)
                    {
                        entryFileName = EnsureWithinFolder(dstFolderName, entryFileName);
                        PBar.Value = 0;
                        using (FileStream streamWriter = File.Create(entryFileName))
                        {
                            int size = 2048;
                            byte[] data = new byte[2048];

                            long totalLength = inputStream.Length;
                            int Counter = 0;

                            while (true)
                            {
                                size = inputStream.Read(data, 0, data.Length);
                                if (size > 0)
                                {
                                    streamWriter.Write(data, 0, size);

                                    Counter += 1;
                                    double percentage_progress = (Convert.ToDouble(data.Length * Counter) / Convert.ToDouble(totalLength)) * 100;

                                    if (percentage_progress > 0)
                                    {
                                        // The 101 bound still shows a value such as 100.4, read as
                                        // 100. It skips a larger overshoot and the infinite result
                                        // that a zero total produces.
                                        if (percentage_progress < 101)
                                        {
                                            string[] CalVal = percentage_progress.ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');
                                            if (PBar.Value < 100)
                                            {
                                                PBar.Value = Convert.ToInt16(CalVal[0]);
                                                lblPercentage.Text = PBar.Value.ToString() + " %";
                                                Application.DoEvents();
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    PBar.Value = 100;
                                    lblPercentage.Text = "100 %";
                                    Application.DoEvents();
                                    break;
                                }
                            }
                        }
                        // With BreakAfterFirstFound set, the loop ends once the first matching
                        // entry is written.
                        if (BreakAfterFirstFound)
                        {
                            break;
                        }
                    }

                }
            }
            return "";
        }

        /// <summary>
        /// Each list item is converted to a string and extracted as an exact entry name through
        /// UnZipSingleFile, which opens the archive twice per item. The first name that is missing
        /// throws, and the remaining items are not extracted.
        /// </summary>
        public void UnZip(string srcFileName, string dstFolderName, ProgressBar PBar, Label lblPercentage, Label LblBackupDbName, ArrayList list)
        {
            foreach (Object filterExtension in list)
            {
                UnZipSingleFile(srcFileName, filterExtension.ToString(), dstFolderName);
            }
        }

        public bool HasFile(string zipFilePath, string entryName)
        {
            int findResult = -1;

            try
            {
                using (ZipFile zip = new ZipFile(zipFilePath))
                {
                    if (setPassword.Length > 0)
                    {
                        zip.Password = setPassword;
                    }
                    // FindEntry is called with ignoreCase true and returns the entry index, or -1
                    // when no entry has that name.
                    findResult = zip.FindEntry(entryName, true);
                }
            }
            catch (Exception ex)
            {
                // Rethrowing with 'throw ex' passes on the same exception but resets its stack
                // trace to this method.
                throw ex;
            }

            return findResult != -1;
        }

        public void UnZipSingleFile(string zipFilePath, string entryName, string destinationPath)
        {
            // A missing entry ends in the plain 'not found' exception in the else branch below.
            if (HasFile(zipFilePath, entryName))
            {
                try
                {
                    using (ZipFile zip = new ZipFile(zipFilePath))
                    {
                        if (setPassword.Length > 0)
                        {
                            zip.Password = setPassword;
                        }
                        ZipEntry entry = zip.GetEntry(entryName);
                        // Path.Combine keeps the entry's inner folders, which must already exist
                        // under destinationPath because none are created here.
                        string outputFileName = EnsureWithinFolder(destinationPath, Path.Combine(destinationPath, entry.Name));

                        using (FileStream fsOut = File.Open(outputFileName, FileMode.Create))
                        {
                            using (Stream zipStream = zip.GetInputStream(entry))
                            {
                                int size = 2048;
                                byte[] data = new byte[2048];

                                // entry.Size is the uncompressed size, which matches the
                                // decompressed bytes counted by the loop.
                                long totalLength = entry.Size;
                                int Counter = 0;
                                if (progressBar != null)
                                {
                                    progressBar.Value = 0;
                                }

                                while ((size = zipStream.Read(data, 0, data.Length)) > 0)
                                {
                                    fsOut.Write(data, 0, size);
                                    Counter += 1;

                                    if (progressBar != null)
                                    {
                                        double percentage_progress = (Convert.ToDouble(data.Length * Counter) / Convert.ToDouble(totalLength)) * 100;

                                        if (percentage_progress > 0 && percentage_progress < 101)
                                        {
                                            string[] CalVal = percentage_progress.ToString(System.Globalization.CultureInfo.InvariantCulture).Split('.');

                                            if (progressBar.Value < 100)
                                            {
                                                progressBar.Value = Convert.ToInt16(CalVal[0]);

                                                if (labelPercentage != null)
                                                {
                                                    // The label shows the percentage followed by the
                                                    // entry name being extracted.
                                                    labelPercentage.Text = progressBar.Value.ToString() + " % " + entryName;
                                                }

                                                Application.DoEvents();
                                            }
                                        }
                                    }
                                }
                            }
                        }

                        // Set the time of the output file to be the same time as is recorded for the entry.
                        File.SetLastWriteTime(outputFileName, entry.DateTime);
                    }
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }
            else
            {
                throw new Exception("File " + entryName + " not found");
            }
        }

        /// <summary>
        /// Resolves both paths to absolute form and requires the entry path to start with the base
        /// folder plus a separator; the comparison ignores case. A '..' segment or a rooted entry
        /// name that escapes the base throws IOException. For example, base 'C:\Out' and entry
        /// 'C:\Out\..\x.txt' resolve to 'C:\Out\' and 'C:\x.txt', which fails. On success the
        /// unresolved path is returned.
        /// </summary>
        private static string EnsureWithinFolder(string baseFolder, string entryFileName)
        {
            // An empty base folder means the current working directory.
            string fullBase = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            if (!fullBase.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                fullBase += Path.DirectorySeparatorChar;
            }
            string fullPath = Path.GetFullPath(entryFileName);
            if (!fullPath.StartsWith(fullBase, StringComparison.OrdinalIgnoreCase))
            {
                throw new IOException("Entry \"" + entryFileName + "\" is outside the target folder.");
            }
            return entryFileName;
        }

        /// <summary>
        /// Same Root-stripping extraction as ExtractEntryFromZipEx, except that it reads the
        /// current entry from a ZipInputStream.
        /// </summary>
        private void ExtractEntryFromZip(string AppPath, ZipInputStream zis, ZipEntry zEntry)
        {
            string entryFileName = EnsureWithinFolder(AppPath, AppPath + zEntry.Name.Substring(4));

            if (!Directory.Exists(Path.GetDirectoryName(entryFileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(entryFileName));
            }

            using (FileStream streamWriter = File.Create(entryFileName))
            {
                int size = 2048;
                byte[] data = new byte[2048];
                while (true)
                {
                    size = zis.Read(data, 0, data.Length);
                    if (size > 0)
                    {
                        streamWriter.Write(data, 0, size);
                    }
                    else
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// May first zip the current files into OtherFiles.zip under AutoBackupPath. It then walks
        /// the backup archive and restores under AppPath each entry whose Root subfolder matches a
        /// selected id (1, 7, 12, 2 or 3). Any entry containing 'Root\PData' is restored as well,
        /// whatever ids were selected.
        /// </summary>
        public void ExtractOtherFiles(string BackupZipFilePath, ArrayList ArrRstSwId, string AppPath, Label LblPercentage, ArrayList ArrRstSwId_Year, string AutoBackupPath, bool bCreateFilesBackup)
        {
            if (!AppPath.Substring((AppPath.Length - 1), 1).Equals("\\"))
            {
                AppPath = AppPath + "\\";
            }
            DataTable dtSwIdYear = new DataTable();
            dtSwIdYear.Columns.Add("SwId", typeof(Int32));
            dtSwIdYear.Columns.Add("DbYear", typeof(Int32));

            for (int i = 0; i < ArrRstSwId_Year.Count; i++)
            {
                // Each ArrRstSwId_Year item must have the form 'id#year'. A missing '#' or a
                // non-numeric part throws here, before any file is touched.
                string[] ArrRestoreDb = ArrRstSwId_Year[i].ToString().Split('#');
                dtSwIdYear.Rows.Add(Convert.ToInt16(ArrRestoreDb[0]), Convert.ToInt16(ArrRestoreDb[1]));
            }                        

            // The autobackup is made only when at least one id#year pair was given and
            // bCreateFilesBackup is true.
            if (dtSwIdYear.Rows.Count > 0)
            {
                if (bCreateFilesBackup)
                {
                    LblPercentage.Text = "Creating File(s) Autobackup";
                    Application.DoEvents();

                    if (!AutoBackupPath.Substring((AutoBackupPath.Length - 1), 1).Equals("\\"))
                    {
                        AutoBackupPath = AutoBackupPath + "\\";
                    }
                    // An existing autobackup is first made writable and then deleted, so a
                    // read-only copy does not block File.Create.
                    if (File.Exists(AutoBackupPath + "OtherFiles.zip"))
                    {
                        File.SetAttributes(AutoBackupPath + "OtherFiles.zip", FileAttributes.Normal);
                        File.Delete(AutoBackupPath + "OtherFiles.zip");
                    }

                    using (ZipOutputStream zipOutputStream = new ZipOutputStream(File.Create(AutoBackupPath + "OtherFiles.zip")))
                    {
                        ZipFileFolder zipFileFolder = new ZipFileFolder();
                        zipFileFolder.AttachOtherFiles(zipOutputStream, dtSwIdYear, AppPath, null);
                        zipOutputStream.Close();
                        zipOutputStream.Finish();
                    }
                }
            }

            using (var file = new ICSharpCode.SharpZipLib.Zip.ZipFile(BackupZipFilePath))
            {
                if (setPassword.Length > 0)
                {
                    file.Password = setPassword;
                }

                int cnt = 0;
                for (int i = 0; i < file.Count; i++)
                {
                    // Any failure on one entry is swallowed and the loop moves to the next, so a
                    // partial restore reports no error. An entry that fails to extract is
                    // skipped.
                    try
                    {
                        var entry = file[i];

                        // ArrayList.Contains compares with Equals, so the list must hold Int32
                        // values; an Int16 or a string '1' does not match.
                        if (entry.Name.StartsWith("Root\\Database", StringComparison.Ordinal) && ArrRstSwId.Contains(1))
                        {
                            cnt = cnt + 1;
                            ExtractEntryFromZipEx(AppPath, file, entry);
                        }
                        else if (entry.Name.StartsWith("Root\\RenlarelRoc", StringComparison.Ordinal) && ArrRstSwId.Contains(7))
                        {
                            cnt = cnt + 1;
                            ExtractEntryFromZipEx(AppPath, file, entry);
                        }
                        else if (entry.Name.StartsWith("Root\\RenlarelDms", StringComparison.Ordinal) && ArrRstSwId.Contains(12))
                        {
                            cnt = cnt + 1;
                            ExtractEntryFromZipEx(AppPath, file, entry);
                        }
                        else if (entry.Name.StartsWith("Root\\TDS\\Intimation\\Linked", StringComparison.Ordinal) && ArrRstSwId.Contains(2))
                        {
                            cnt = cnt + 1;
                            ExtractEntryFromZipEx(AppPath, file, entry);
                        }
                        else if (entry.Name.StartsWith("Root\\QuareVex\\FormsOtherThanITR") && ArrRstSwId.Contains(3))
                        {
                            cnt = cnt + 1;
                            ExtractEntryFromZipEx(AppPath, file, entry);
                        }
                        else if (entry.Name.Contains("Root\\PData"))
                        {
                            cnt = cnt + 1;
                            ExtractEntryFromZipEx(AppPath, file, entry);
                        }

                        // The label is refreshed after each entry once at least one file has been
                        // restored, showing the running count.
                        if (cnt > 0)
                        {
                            LblPercentage.Text = cnt.ToString() + " File(s) Restored";
                            Application.DoEvents();
                        }
                    }
                    catch { }
                }

            }
        }

        private void ExtractEntryFromZipEx(string AppPath, ICSharpCode.SharpZipLib.Zip.ZipFile _file, ZipEntry zEntry)
        {
            // For a name that starts with 'Root', Substring(4) removes those four characters and
            // appends the rest to AppPath, which already ends in a backslash. For example,
            // 'Root\PData\a.txt' becomes 'C:\App\\PData\a.txt', which Windows resolves as
            // 'C:\App\PData\a.txt'.
            string entryFileName = EnsureWithinFolder(AppPath, AppPath + zEntry.Name.Substring(4));

            if (!Directory.Exists(Path.GetDirectoryName(entryFileName)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(entryFileName));
            }

            using (FileStream streamWriter = File.Create(entryFileName))
            {
                using (Stream stream = _file.GetInputStream(zEntry))
                {
                    byte[] data = new byte[2048];
                    int size;
                    while ((size = stream.Read(data, 0, data.Length)) > 0)
                    {
                        streamWriter.Write(data, 0, size);
                    }
                }
                streamWriter.Close();
            }
        }
        public UnZipFileFolder()
        {
        }
    }
}
