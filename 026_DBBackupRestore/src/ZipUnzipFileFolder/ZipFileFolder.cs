/*
 * Builds zip archives with SharpZipLib output streams. It can archive a single file, the top-level
 * files of a folder (calling DeleteFile on each source after it is added), or, into a stream the
 * caller owns, a folder's files with progress shown on WinForms controls. AttachOtherFiles adds a
 * fixed set of application subfolders, chosen by the SwId rows of a backup table, and checks a
 * weekday setting first. It then runs ExecuteBackUpFileFolder, which walks the folders through
 * CopyDirectory and AttachFileToZip. These share LblAttachInfo and fAttachCounter for a running
 * file count, both reset after each call. The progress loops call Application.DoEvents, so they
 * belong on the UI thread.
 */
using System;
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib;
using ICSharpCode.SharpZipLib.Zip;
using DBBackupRestore;
using System.Data;

namespace ZipUnzipFileFolder
{
    public class ZipFileFolder 
    {
        /// <summary>
        /// Read only by the stream overload of CreateFolderZip; the other two CreateFolderZip
        /// overloads always call DeleteFile on each added source.
        /// </summary>
        public bool bDeleteFileAfterZip = true;
        
        public ZipFileFolder()
        {

        }
        /// <summary>
        /// Compared with string.Empty before each archive is written; any other value becomes the
        /// zip password.
        /// </summary>
        public string setPassword = string.Empty;

        /// <summary>
        /// Creates dstFolderPath\dstFileName.zip holding one entry, the source file under its bare
        /// name. The existence check and delete look at strZipFileName in dstFolderPath.
        /// File.Create truncates any existing archive anyway.
        /// </summary>
        public string CreateFileZip(string srcFileName, string dstFileName, string dstFolderPath)
        {
            string strZipFileName = dstFileName + ".zip";
            if (File.Exists(dstFolderPath + @"\" + strZipFileName))
            {
                File.SetAttributes(dstFolderPath + @"\" + strZipFileName, FileAttributes.Normal);
                File.Delete(dstFolderPath + @"\" + strZipFileName);
            }

            ZipOutputStream zis;
            zis = new ZipOutputStream(File.Create(dstFolderPath + @"\" + strZipFileName));
            try
            {
            // Level 4 here, while the folder overloads use 9.
            zis.SetLevel(4); //Compression Level

            if (setPassword != string.Empty)  //============ Password 
                zis.Password = setPassword;

            byte[] fileByte = new byte[4096];
            string srcFilePath = srcFileName ?? "";
            ZipEntry zipEntry = new ZipEntry(Path.GetFileName(srcFilePath));
            zipEntry.DateTime = DateTime.Now;
            zis.PutNextEntry(zipEntry);

            using (FileStream sourceStream = File.OpenRead(srcFilePath))
            {
                int sourceBytes;
                do
                {
                    sourceBytes = sourceStream.Read(fileByte, 0, fileByte.Length);
                    // The last Read returns 0, so the final pass writes zero bytes and the loop
                    // ends.
                    zis.Write(fileByte, 0, sourceBytes);
                } while (sourceBytes > 0);
            }

            zis.Finish();
            zis.Close();
            }
            finally
            {
                ((IDisposable)zis).Dispose();
            }
            return strZipFileName;
        }
        /// <summary>
        /// Adds ".zip" only when the name lacks it, ignoring case, so "Back.ZIP" is kept as is.
        /// Only top-level files are added and subfolders are ignored. A missing source folder gives
        /// an empty archive.
        /// </summary>
        public string CreateFolderZip(string srcFolderName, string dstFileName, string dstFolderPath)
        {
            string strZipFileName = dstFileName + ((dstFileName.ToLower().EndsWith(".zip")) ? "" : ".zip");
            if (File.Exists(dstFolderPath + @"\" + strZipFileName))
            {
                File.SetAttributes(dstFolderPath + @"\" + strZipFileName, FileAttributes.Normal);
                File.Delete(dstFolderPath + @"\" + strZipFileName);
            }

            string srcFilePath;
            ZipOutputStream zis = new ZipOutputStream(File.Create(dstFolderPath + @"\" + strZipFileName));
            try
            {
                zis.SetLevel(9); //Compression Level 
                if (setPassword != string.Empty)  //============ Password 
                    zis.Password = setPassword;

                byte[] fileByte = new byte[4096];
                if (Directory.Exists(srcFolderName))
                {
                    string[] recdFiles = Directory.GetFiles(srcFolderName);
                    foreach (var item in recdFiles)
                    {
                        srcFilePath = (item.ToString() ?? "");
                        ZipEntry zipEntry = new ZipEntry(Path.GetFileName(srcFilePath));
                        zipEntry.DateTime = DateTime.Now;
                        zis.PutNextEntry(zipEntry);
                        using (FileStream sourceStream = File.OpenRead(srcFilePath))
                        {
                            int sourceBytes;
                            do
                            {
                                sourceBytes = sourceStream.Read(fileByte, 0, fileByte.Length);
                                zis.Write(fileByte, 0, sourceBytes);
                            } while (sourceBytes > 0);
                        }
                        // Runs right after each file's entry is written, so if a later file fails,
                        // the earlier sources have already been passed to DeleteFile.
                        new commonDataFunctions().DeleteFile(srcFilePath);
                    }
                }
                zis.Finish();
                zis.Close();
            }
            finally
            {
                if (zis != null)
                    ((IDisposable)zis).Dispose();
            }
            return strZipFileName;
        }
        /// <summary>
        /// The existence check and delete use strZipFileName relative to the current directory,
        /// while the archive is created under dstFolderPath; File.Create truncates an existing
        /// archive there anyway.
        /// </summary>
        public string CreateFolderZip(string srcFolderName, string dstFileName, string dstFolderPath, ProgressBar PBar, Label LblPercentage)
        {
            string strZipFileName = dstFileName + ((dstFileName.ToLower().EndsWith(".zip")) ? "" : ".zip");
            if (File.Exists(strZipFileName))
            {
                File.SetAttributes(strZipFileName, FileAttributes.Normal);
                File.Delete(strZipFileName);
            }
            using (ZipOutputStream zis = new ZipOutputStream(File.Create(System.IO.Path.Combine(dstFolderPath,strZipFileName))))
            {
            zis.SetLevel(9); //Compression Level 
            if (setPassword != string.Empty)  //============ Password 
                zis.Password = setPassword;

            byte[] fileByte = new byte[4096];

            if (Directory.Exists(srcFolderName))
            {
                string[] recdFiles = Directory.GetFiles(srcFolderName);
                foreach (var item in recdFiles)
                {
                    string srcFilePath = (item.ToString() ?? "");

                    ZipEntry zipEntry = new ZipEntry(Path.GetFileName(srcFilePath));
                    zipEntry.DateTime = DateTime.Now;
                    zis.PutNextEntry(zipEntry);

                    using (FileStream sourceStream = File.OpenRead(srcFilePath))
                    {
                        // The bar restarts at 0 for each file, so it shows per-file progress, not
                        // overall progress.
                        PBar.Value = 0;
                        long length = sourceStream.Length;
                        int cnt = 0;
                        int sourceBytes;
                        do
                        {
                            sourceBytes = sourceStream.Read(fileByte, 0, fileByte.Length);
                            zis.Write(fileByte, 0, sourceBytes);
                            cnt += 1;

                            // The percentage counts whole buffers, so the last chunk overshoots.
                            // For a 10,000-byte file the passes give 40.96, 81.92, 122.88 and, on
                            // the final zero-byte read, 163.84. With Maximum 100 the bar stops at
                            // 81 until it is set to 100 after the loop. For an empty file, length
                            // > 0 blocks the update.
                            double percentage = (double)((long)(fileByte.Length) * cnt) / length * 100;
                            // Keeps the text before the decimal point, so 42.7 gives "42". The
                            // invariant culture always prints '.' as the separator.
                            string newbal = percentage.ToString(System.Globalization.CultureInfo.InvariantCulture).Split(new Char[] { '.' })[0];

                            if (PBar.Value < 100 && length > 0 && percentage <= PBar.Maximum)
                            {
                                PBar.Value = System.Convert.ToInt16(newbal);
                                LblPercentage.Text = PBar.Value.ToString() + " %";
                            }
                            Application.DoEvents();
                            
                        } while (sourceBytes > 0);

                        PBar.Value = 100;
                        LblPercentage.Text = "100 %";
                        Application.DoEvents();
                     }

                     new commonDataFunctions().DeleteFile(srcFilePath);
                }
            }
            zis.Finish();
            zis.Close();
            }
            return strZipFileName;
        }


        /// <summary>
        /// The caller owns zis and must set its level and password and call Finish. PBar and
        /// LblPercentage may be null, and only the PBar branch updates the bar during the copy.
        /// </summary>
        public  void CreateFolderZip(ZipOutputStream zis, string srcFolderName, string dstFileName, string dstFolderPath, ProgressBar PBar, Label LblPercentage,int CompressionLevel)
        {
            string srcFilePath = null;
            double percentage = 0;
            try
            {
                byte[] fileByte = new byte[4096];
                if (Directory.Exists(srcFolderName))
                {
                    string[] recdFiles = Directory.GetFiles(srcFolderName);
                    foreach (var item in recdFiles)
                    {
                        srcFilePath = (item.ToString() ?? "");

                        ZipEntry zipEntry = new ZipEntry(Path.GetFileName(srcFilePath));
                        zipEntry.DateTime = DateTime.Now;
                        zis.PutNextEntry(zipEntry);
                        using (FileStream sourceStream = File.OpenRead(srcFilePath))
                        {
                            if (PBar != null)
                            {
                                PBar.Value = 0;
                            }
                            long length = sourceStream.Length;
                            int cnt = 0;
                            int sourceBytes;
                            do
                            {
                                sourceBytes = sourceStream.Read(fileByte, 0, fileByte.Length);
                                zis.Write(fileByte, 0, sourceBytes);
                                cnt += 1;
                                percentage = (double)((fileByte.Length) * cnt) / length * 100;
                                // Any parse or range error while updating the bar is swallowed
                                // here, so the progress display never stops the zipping.
                                try
                                {
                                    if (percentage >= 0)
                                    {
                                        string newbal = percentage.ToString().Split(new Char[] { '.' })[0];

                                        if (PBar != null)
                                        {
                                            if (PBar.Value < 100)
                                            {

                                                if (System.Convert.ToInt32(newbal) <= (PBar.Maximum))
                                                {
                                                    PBar.Value = System.Convert.ToInt16(newbal);
                                                    LblPercentage.Text = PBar.Value.ToString() + " % " + Path.GetFileName(srcFilePath);
                                                }
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                }
                                Application.DoEvents();
                            } while (sourceBytes > 0);

                            if (PBar != null)
                            {
                                PBar.Value = 100;
                            }
                            if (LblPercentage != null)
                            {
                                LblPercentage.Text = "100 % " + Path.GetFileName(srcFilePath);
                            }
                            if (PBar != null || LblPercentage != null)
                            {
                                Application.DoEvents();
                            }
                        }
                        if (bDeleteFileAfterZip)
                        {
                            commonDataFunctions dataFC = new commonDataFunctions();
                            dataFC.DeleteFile(srcFilePath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region Attach Other Files To ZIP
        /// <summary>
        /// A BackUpOfIndex of 8, also used when reading the setting fails, runs every day. A value
        /// from 1 to 7, matching GetDayIndex, runs only on that weekday. For example, setting 3
        /// runs on Wednesday, and on Thursday (4) the method returns after resetting the shared
        /// label and counter.
        /// </summary>
        public void AttachOtherFiles(ZipOutputStream zis, DataTable TblBackup, string AppPath, Label LblPercentage)
        {
            int BackUpOfIndex = 8;
            try
            {
                BackUpOfIndex = CalriMexSetup.BackupSettingIndex_Cnt;
            }
            catch
            {
                BackUpOfIndex = 8;
            }
            
            if (BackUpOfIndex != 8)
            {
                if (GetDayIndex(DateTime.Now) != BackUpOfIndex)
                {
                    LblAttachInfo = null;
                    fAttachCounter = 0;
                    return;
                }
            }
            //
            if (LblPercentage != null)
            {
                // A null label leaves LblAttachInfo as the previous call reset it, null, so no
                // count is shown.
                LblAttachInfo = LblPercentage;
            }
            
            ExecuteBackUpFileFolder(zis, TblBackup, AppPath);
            LblAttachInfo = null;
            fAttachCounter = 0;
        }
        /// <summary>
        /// Maps the day abbreviation to 1=Monday through 7=Sunday. It reads the invariant-culture
        /// "ddd" names, so the current culture does not change the result.
        /// </summary>
        private int GetDayIndex(DateTime date) 
        {
            string day = date.ToString("ddd", System.Globalization.CultureInfo.InvariantCulture).ToLower();
            int intDay = 0;
            switch (day)
            {
                case "mon":
                    intDay = 1;
                    break;
                case "tue":
                    intDay = 2;
                    break;
                case "wed":
                    intDay = 3;
                    break;
                case "thu":
                    intDay = 4;
                    break;
                case "fri":
                    intDay = 5;
                    break;
                case "sat":
                    intDay = 6;
                    break;
                case "sun":
                    intDay = 7;
                    break;
                default:
                    break;
            }
            return intDay;
        }
        /// <summary>
        /// Appends to AppPath\Backup\Backup.txt first, so that folder must exist or AppendAllText
        /// throws before anything is zipped. One DataView is reused with a new RowFilter per group.
        /// SwId 1 and 3 run once per matching row's DbYear, the other groups only need one matching
        /// row, and Mails is always added. Every entry name starts with "Root\".
        /// </summary>
        private void ExecuteBackUpFileFolder(ZipOutputStream zis, DataTable TblBackup, string AppPath)
        {
            string ApplicationFilePath = Path.Combine(AppPath, @"Backup\Backup.txt");
            File.AppendAllText(ApplicationFilePath, Environment.NewLine);
            //
            DataView BackupView = TblBackup.DefaultView;
            //
            if (!AppPath.Substring(AppPath.Length - 1, 1).Equals(@"\"))
            {
                AppPath = AppPath + @"\";
            }
            //
            #region TAX EASE
            BackupView.RowFilter = "SwId = 1";
            for (int x = 0; x < BackupView.Count; x++)
            {
                int DbYear = Convert.ToInt16(BackupView[x]["DbYear"]);
                //
                if (Directory.Exists(AppPath + @"Database\ITRV"))
                {
                    // The DbYear + "*" pattern matches folders that start with the year. For
                    // example, 2023 matches "2023" and "2023-24". If the full folder path contains
                    // any hyphen, only that folder's own files are added; otherwise it is copied
                    // recursively.
                    string[] strFolderItrv = Directory.GetDirectories(AppPath + @"Database\ITRV", DbYear.ToString() + "*", SearchOption.TopDirectoryOnly);
                    for (int y = 0; y < strFolderItrv.Length; y++)
                    {
                        CopyDirectory(zis, strFolderItrv[y], @"Root\Database\ITRV\" + new System.IO.DirectoryInfo(strFolderItrv[y]).Name, strFolderItrv[y].IndexOf("-") >= 0 ? false : true);
                    }

                }
                if (Directory.Exists(AppPath + @"Database\US154"))
                {
                    string[] strFolderUS = Directory.GetDirectories(AppPath + @"Database\US154", DbYear.ToString() + "*", SearchOption.TopDirectoryOnly);
                    for (int z = 0; z < strFolderUS.Length; z++)
                    {
                        CopyDirectory(zis, strFolderUS[z], @"Root\Database\US154\" + new System.IO.DirectoryInfo(strFolderUS[z]).Name, strFolderUS[z].IndexOf("-") >= 0 ? false : true);
                    }

                }

            }

            #endregion
            #region DEPRECIATION EASE
            BackupView.RowFilter = "SwId = 12";
            if (BackupView.Count > 0)
	        {
                if (Directory.Exists(AppPath+@"RenlarelDms\Attachmnet"))
                {
                    CopyDirectory(zis, AppPath + @"RenlarelDms\Attachmnet", @"Root\RenlarelDms\Attachmnet", false);
                }
                if (Directory.Exists(AppPath+@"RenlarelDms\MailAttachment"))
                {
                    CopyDirectory(zis, AppPath + @"RenlarelDms\MailAttachment", @"Root\RenlarelDms\MailAttachment", true);
                }
                if (Directory.Exists(AppPath+@"RenlarelDms\uploadedFiles"))
                {
                    CopyDirectory(zis, AppPath + @"RenlarelDms\uploadedFiles", @"Root\RenlarelDms\uploadedFiles", false);
                }
                if (Directory.Exists(AppPath+@"RenlarelDms\uploadedPhoto"))
                {
                    CopyDirectory(zis, AppPath + @"RenlarelDms\uploadedPhoto", @"Root\RenlarelDms\uploadedPhoto", false);
                }
	        }
            #endregion
            #region DROC EASE
            BackupView.RowFilter = "SwId = 7";
            if (BackupView.Count > 0)
            {
                if (Directory.Exists(AppPath +@"RenlarelRoc\Forms\Attachments\SavedAttachments"))
                {
                    CopyDirectory(zis, AppPath + @"RenlarelRoc\Forms\Attachments\SavedAttachments", @"Root\RenlarelRoc\Forms\Attachments\SavedAttachments", true);
                }
                if (Directory.Exists(AppPath +@"RenlarelRoc\Forms\SavedChallan"))
                {
                    CopyDirectory(zis, AppPath + @"RenlarelRoc\Forms\SavedChallan", @"Root\RenlarelRoc\Forms\SavedChallan", false);
                }
                if (Directory.Exists(AppPath +@"RenlarelRoc\Forms\SavedPdf"))
                {
                    CopyDirectory(zis, AppPath + @"RenlarelRoc\Forms\SavedPdf", @"Root\RenlarelRoc\Forms\SavedPdf", false);
                }
	         }

            #endregion
            #region CAP EASE
            BackupView.RowFilter = "SwId = 10";
            if (BackupView.Count > 0)
            {
                if (Directory.Exists(AppPath + @"RenlarelXBRL\ExcelData\ExcelUploaded"))
                {
                    CopyDirectory(zis, AppPath + @"RenlarelXBRL\ExcelData\ExcelUploaded", @"Root\RenlarelXBRL\ExcelData\ExcelUploaded", true);
                }
            }

            #endregion
            #region 26QEASE
            BackupView.RowFilter = "SwId = 2";
            if (BackupView.Count > 0)
            {
                if (Directory.Exists(AppPath + @"TDS\Intimation\Linked"))
                {
                    CopyDirectory(zis, AppPath + @"TDS\Intimation\Linked", @"Root\TDS\Intimation\Linked", true);
                }
            }
            #endregion

            {
                if (Directory.Exists(AppPath + @"Mails"))
                {
                    CopyDirectory(zis, AppPath + @"Mails", @"Root\Mails", true);
                }
            }

            BackupView.RowFilter = "SwId = 3";
            for (int x = 0; x < BackupView.Count; x++)
            {
                int DbYear = Convert.ToInt16(BackupView[x]["DbYear"]);
                //
                if (Directory.Exists(AppPath + @"QuareVex\FormsOtherThanITR"))
                {
                    // Matches only a folder named exactly the year, with no wildcard, and always
                    // copies it recursively.
                    string[] strFolderItrv = Directory.GetDirectories(AppPath + @"QuareVex\FormsOtherThanITR", DbYear.ToString(), SearchOption.TopDirectoryOnly);
                    for (int y = 0; y < strFolderItrv.Length; y++)
                    {
                        CopyDirectory(zis, strFolderItrv[y], @"Root\QuareVex\FormsOtherThanITR\" + new System.IO.DirectoryInfo(strFolderItrv[y]).Name, true);
                    }
                }
            }
            //
            File.AppendAllText(ApplicationFilePath, Environment.NewLine + "Zipping PData" + Environment.NewLine);
            // A PData failure is logged with its message and stack trace, rethrown, and then
            // caught by the outer handler, which logs the message again. So it never leaves this
            // method, and "Finished" is written only on success.
            try
            {
                try
                {
                    if (Directory.Exists(Path.Combine(AppPath, @"PData")))
                    {
                        CopyDirectory(zis, AppPath + @"\PData", @"Root\PData", true);
                    }
                }
                catch (Exception ex)
                {
                    File.AppendAllText(ApplicationFilePath, "error#" + ex.Message);
                    File.AppendAllText(ApplicationFilePath, Environment.NewLine + Environment.NewLine);
                    File.AppendAllText(ApplicationFilePath, "trace#" + ex.StackTrace);
                    File.AppendAllText(ApplicationFilePath, Environment.NewLine + Environment.NewLine);
                    throw ex;
                }
                //
                File.AppendAllText(ApplicationFilePath, Environment.NewLine + "Finished" + Environment.NewLine);
            }
            catch (Exception ex)
            {
                File.AppendAllText(ApplicationFilePath, ex.Message);
            }
        }
        /// <summary>
        /// With Recursive set, it first calls itself non-recursively to add this folder's own
        /// files, then handles each subfolder under DestinationDirectory plus the subfolder's name.
        /// A subfolder that has children recurses, and a leaf uses the non-recursive branch.
        /// Folders that cannot be listed are logged to Corrupt_dir_file.txt beside the entry
        /// assembly and skipped.
        /// </summary>
        private  void CopyDirectory(ZipOutputStream zis, string SourceDirectory, string DestinationDirectory, bool Recursive)
        {
            if (Recursive)
            {
                CopyDirectory(zis, SourceDirectory, DestinationDirectory, false);
                //
                string[] strSubFolders = new string[0];
                try
                {
                    strSubFolders = Directory.GetDirectories(SourceDirectory);
                }
                catch
                {
                    File.AppendAllText(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "Corrupt_dir_file.txt"), SourceDirectory + Environment.NewLine);
                    strSubFolders = new string[0];
                }
                for (int x = 0; x < strSubFolders.Length; x++)
                {
                    string[] strSubSubFolders = new string[0];
                    try
                    {
                        strSubSubFolders = Directory.GetDirectories(strSubFolders[x]);
                    }
                    catch
                    {
                        File.AppendAllText(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "Corrupt_dir_file.txt"), strSubFolders[x] + Environment.NewLine);
                        strSubSubFolders = new string[0];
                    }
                    // Both branches add the subfolder's files; a leaf takes the non-recursive
                    // branch and saves one more GetDirectories call.
                    if (strSubSubFolders.Length > 0)
                    {
                        CopyDirectory(zis, strSubFolders[x], DestinationDirectory + @"\" + new System.IO.DirectoryInfo(strSubFolders[x]).Name, true);
                    }
                    else
                    {
                        CopyDirectory(zis, strSubFolders[x], DestinationDirectory + @"\" + new System.IO.DirectoryInfo(strSubFolders[x]).Name, false);
                    }
                }
            }
            else
            {
                string[] strSubSubFiles = new string[0];
                try
                {
                    strSubSubFiles = Directory.GetFiles(SourceDirectory);
                }
                catch
                {
                    // The log is best effort: a web page has no entry assembly, and the backup goes on.
                    try { File.AppendAllText(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), "Corrupt_dir_file.txt"), SourceDirectory + Environment.NewLine); } catch { }
                }
                
                for (int i = 0; i < strSubSubFiles.Length; i++)
                {
                    try
                    {
                        // Logs each file path to pDataZipLog.txt in the parent of the executing
                        // assembly's folder, but only when that file already exists, so creating
                        // it turns the per-file log on. Errors here are ignored.
                        string folderPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
                        folderPath = Directory.GetParent(folderPath).FullName;
                        folderPath = Path.Combine(folderPath, "pDataZipLog.txt");
                        if (File.Exists(folderPath))
                        {
                            File.AppendAllText(folderPath, strSubSubFiles[i] + Environment.NewLine);
                        }
                    }
                    catch
                    {
                    }
                    AttachFileToZip(zis, strSubSubFiles[i], DestinationDirectory + @"\" + new System.IO.FileInfo(strSubSubFiles[i]).Name);
                    
                }
            }
        }
        /// <summary>
        /// Files ending in ".exe" (any case) and empty files get no entry. Any error, such as a
        /// file that cannot be opened, is swallowed and that file is left out. The shared counter
        /// goes up once for each file written.
        /// </summary>
        private void AttachFileToZip(ZipOutputStream zis, string srcFile, string zipEntryName)
        {
            try
            {
                byte[] readBytes = new byte[4096];
                if (srcFile.ToLower().EndsWith(".exe"))
                {
                    return;
                }
                using (FileStream fileStream = File.OpenRead(srcFile))
                {
                    if (fileStream.Length > 0)
                    {
                        ZipEntry zipEntry = new ZipEntry(zipEntryName);
                        zipEntry.DateTime = DateTime.Now;
                        zis.PutNextEntry(zipEntry);

                        int noReadBytes;
                        do
                        {
                            noReadBytes = fileStream.Read(readBytes, 0, readBytes.Length);
                            zis.Write(readBytes, 0, noReadBytes);
                        } while (noReadBytes > 0);
                        //
                        if (LblAttachInfo != null)
                        {
                            LblAttachInfo.Text = (++fAttachCounter).ToString() + " file(s) Attached";
                            Application.DoEvents();
                        }
                    }
                    fileStream.Close();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Set by AttachOtherFiles for the length of one ExecuteBackUpFileFolder run and read by
        /// AttachFileToZip; both are reset to null and 0 afterwards.
        /// </summary>
        Label LblAttachInfo;
        int fAttachCounter;
        #endregion
    }
}
