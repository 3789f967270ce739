/*
 * Wraps zip work in two ways. SevenZaZipper runs 7za.exe from the EasyRestore folder beside the
 * entry assembly to test, list or extract an archive, and judges the result from the exit code and
 * the captured standard output. CoZipper uses SharpZipLib streams to build an archive from a
 * directory tree, extract the files of one archive folder, add files to an existing archive, and
 * test an archive by reading every entry. Start needs a CoZipper made with a directory
 * constructor; ExtractEntry needs the path and password constructor. Start recurses through
 * zipDirectory and zipFile, raising status and progress events for each file, and then raises
 * OnComplete with the archive path.
 */
using System;
using System.IO;
using ICSharpCode.SharpZipLib.Core;
using ICSharpCode.SharpZipLib.Zip;

namespace ZipUnzipFileFolder
{
    /// <summary>
    /// Carries the finished archive's full path to OnComplete handlers; Start passes the
    /// destination directory combined with the zip name.
    /// </summary>
    public class ZipCompleteEventArgs : EventArgs 
    {
        private string _zipPath;
        public string ZipPath { get { return _zipPath; } }
        public ZipCompleteEventArgs(string ZipPath)
        {
            _zipPath = ZipPath;
        }
    }

    /// <summary>
    /// Each call starts a new 7za process and waits for it to end, so calls block until 7za
    /// finishes.
    /// </summary>
    public  class SevenZaZipper
    {
        #region Constructor
        /// <summary>
        /// Read by FindEntry and ExtractEntry; the static TestZipFile takes its own path and
        /// password instead.
        /// </summary>
        private string _zipFilePath;
        private string _password;
        /// <summary>
        /// Recomputed on every read from the entry assembly's folder, the same folder StartProcess
        /// uses as the working directory.
        /// </summary>
        public static string _7za_exe { get { return Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location), @"EasyRestore\7za.exe"); } }
        public SevenZaZipper(string ZipFilePath, string Password)
        {
            this._zipFilePath = ZipFilePath;
            this._password = Password;
        }

        /// <summary>
        /// A missing file throws, and an empty file returns false without starting 7za. Otherwise
        /// the result is true only when 7za exits with 0 and its output contains "Everything is
        /// Ok". Any exception while starting or reading the process gives false.
        /// </summary>
        public static bool TestZipFile(string sZipFilePath, string Password)
        {
            if (!File.Exists(sZipFilePath))
            {
                throw new Exception("Path not found");
            }
            //
            FileInfo fileInfo = new FileInfo(sZipFilePath);
            if (fileInfo.Length == 0)
            {
                return false;
            }
            //
            bool flag = true;
            try
            {
                string errorEntryName = string.Empty;
                // The t command tests every entry ("*" with -r). The password goes through
                // QuoteArgument, while the archive path is only wrapped in plain quotes.
                return (StartProcess(SevenZaZipper._7za_exe, string.Format("-p{0} t \"{1}\" \"*\" -r", QuoteArgument(Password), sZipFilePath), out errorEntryName) == 0 && errorEntryName.Contains("Everything is Ok"));
            }
            catch
            {
                flag = false;
            }     
            return flag;

        }
        /// <summary>
        /// Returns 0 when the 7za listing exits with 0 and its output contains "1 files".
        /// Otherwise, or on any exception, it returns -1.
        /// </summary>
        public int FindEntry(string EntryName)
        {
            int b = -1;
            try
            {
                string ovOutput = string.Empty;
                b = SevenZaZipper.StartProcess(SevenZaZipper._7za_exe, string.Format("-p{0} l \"{1}\" \"Backup.xml\"", QuoteArgument(this._password), this._zipFilePath), out ovOutput);

                if (b == 0)
                {
                    if (ovOutput.Contains("1 files"))
                    {
                        return 0;
                    }
                    else
                    {
                        return -1;
                    }
                }
                else
                {
                    return -1;
                }
           
            }
            catch
            {
                b = -1;
            }
            return b;
        }

        /// <summary>
        /// The e command extracts entries without their folder paths into ExtractPath, and -y
        /// answers yes to overwrite prompts. The exit code and output are not checked, so this only
        /// throws when the process itself cannot be started.
        /// </summary>
        public void ExtractEntry(string EntryName, string ExtractPath)
        {
            try
            {
                string ovOutput = string.Empty;
                StartProcess(_7za_exe, string.Format("-p{0} e \"{1}\" -o\"{2}\" \"{3}\" -y", QuoteArgument(_password), _zipFilePath, ExtractPath, EntryName), out ovOutput);
            }
            catch(Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Escapes a value for Windows command-line parsing. Each run of backslashes before a quote
        /// is doubled and the quote is escaped, and trailing backslashes are doubled so the closing
        /// quote still ends the argument. For example, pw\ becomes "pw\\", which parses back to
        /// pw\. A null value becomes "".
        /// </summary>
        private static string QuoteArgument(string value)
        {
            if (value == null)
            {
                value = string.Empty;
            }
            string escaped = System.Text.RegularExpressions.Regex.Replace(value, @"(\\*)""", @"$1$1\""");
            escaped = System.Text.RegularExpressions.Regex.Replace(escaped, @"(\\+)$", "$1$1");
            return "\"" + escaped + "\"";
        }

        /// <summary>
        /// Output holds every stdout line, each ending with a newline. It is read to the end
        /// before WaitForExit, so the child never stalls on a full output pipe.
        /// </summary>
        private static int StartProcess(string FileName, string Arguments, out string Output)
        {
            Output = string.Empty;
            //
            using (System.Diagnostics.Process process = new System.Diagnostics.Process())
            {
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.Arguments = Arguments;
                process.StartInfo.FileName = FileName;
                process.StartInfo.WorkingDirectory = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
                // UseShellExecute must be false for RedirectStandardOutput to work.
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;
                //
                process.Start();
                using (StreamReader reader = process.StandardOutput)
                {
                    string line = string.Empty;
                    while ((line = reader.ReadLine()) != null)
                    {
                        Output += string.Format("{0}{1}", line, Environment.NewLine);
                    }
                }
                process.WaitForExit();
                //
                return process.ExitCode;
            }
        }
        #endregion
    }

    /// <summary>
    /// Holds the settings for one zip job. The events are raised synchronously on the thread that
    /// calls Start.
    /// </summary>
    public class CoZipper
    {
        #region Delegates
        public delegate void StatusChange(object Sender, string Status);
        public delegate void ProgressChange(int  ProgressPercentage);
        public delegate void Complete(object Sender,ZipCompleteEventArgs e);
        #endregion

        private string _zipPassword;
        private string _zipName;
        private string _zipPath;
        /// <summary>
        /// Checked in zipFile; when true, a file of length 0 gets no entry, although it is still
        /// opened.
        /// </summary>
        public bool ExcludeZeroLengthFiles; 
        private DirectoryInfo _directoryToZip;
        private DirectoryInfo _destinationDirectory;
        /// <summary>
        /// Deflate level passed to SetLevel in Start; the five-argument constructor overrides it.
        /// </summary>
        private int _zipLevel = 9;

        public event ProgressChange OnProgressChange;
        public event StatusChange OnStatusChange;
        public event Complete OnComplete;

        #region Constructors
        /// <summary>
        /// Leaves the directory fields null, so this instance is only fit for ExtractEntry.
        /// </summary>
        public CoZipper(string ZipPath, string Password)
        {
            this._zipPath = ZipPath;
            this._zipPassword = Password; 
        }
        public CoZipper(DirectoryInfo DirectoryToZip, DirectoryInfo DestinationDirectory, string ZipName)
        {
            this._zipName = ZipName;
            this._directoryToZip = DirectoryToZip;
            this._destinationDirectory = DestinationDirectory;                       
        }
        /// <summary>
        /// A null or empty ZipPassword leaves _zipPassword unset, so Start writes an unencrypted
        /// archive.
        /// </summary>
        public CoZipper(DirectoryInfo DirectoryToZip, DirectoryInfo DestinationDirectory, string ZipName,string ZipPassword,int ZipLevel):this(DirectoryToZip,DestinationDirectory,ZipName)
        {
            this._zipLevel = ZipLevel;   
            //
            if (!string.IsNullOrEmpty(ZipPassword))
            {
                this._zipPassword = ZipPassword;
            }
        }
        #endregion

        #region Extract
        /// <summary>
        /// EntryName is compared, ignoring case, with the folder part of each file entry, so it
        /// selects every file directly inside that archive folder. For example, "db" matches
        /// "db\a.bak" but not "db\sub\c.bak", and "" matches files at the archive root. Matches are
        /// written flat into ToPath by file name, replacing any existing file, and each gets its
        /// entry's timestamp.
        /// </summary>
        public void ExtractEntry(string EntryName, string ToPath)
        {
            using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(_zipPath)))
            {
                if (!string.IsNullOrEmpty(_zipPassword))
                {
                    zipInputStream.Password = _zipPassword;
                }

                ZipEntry zipEntry;
                while ((zipEntry = zipInputStream.GetNextEntry()) != null)
                {
                    if (zipEntry.IsFile)
                    {
                        if (EntryName.ToLower() == System.IO.Path.GetDirectoryName(zipEntry.Name).ToLower())
                        {
                            //
                            string extractFullPath=Path.Combine(ToPath,Path.GetFileName(zipEntry.Name));
                            using (FileStream fileStream = File.Create(extractFullPath))
                            {                               
                                StreamUtils.Copy(zipInputStream, fileStream, new byte[1024]);                        
                                fileStream.Close();
                                fileStream.Dispose();
                                //
                                File.SetLastWriteTime(extractFullPath, zipEntry.DateTime);
                            }
                            //
                        }
                    }
                }
            }
        }
        #endregion

        #region Compress
        /// <summary>
        /// Add file into Zipfile.
        /// </summary>
        public void AddFiles(string zip, string password, int level, params string[] files)
        {
            // The ZipFile path constructor opens an existing archive. Each file is stored under
            // its bare file name, Zip64 is forced on, and the whole batch is written by
            // CommitUpdate.
            using (ZipFile zFile = new ZipFile(zip))
            {
                try
                {
                    zFile.UseZip64 = UseZip64.On;
                    zFile.Password = password;
                    zFile.BeginUpdate();
                    //
                    foreach (var file in files)
                    {
                        zFile.Add(file, Path.GetFileName(file));
                    }

                    zFile.CommitUpdate();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    zFile.Close();
                }
            }
        }
        /// <summary>
        /// The steps run in order: check the source folder, require a name with an extension
        /// ("backup" fails, "backup.zip" passes), create the destination, then clear attributes and
        /// delete any old archive. An exception while adding files is caught, the stream is still
        /// finished, and OnComplete is then raised with whatever was written.
        /// </summary>
        public void Start()
        {          
            if (!Directory.Exists(_directoryToZip.FullName))
            {
                throw new Exception("Directory to be zip is missing.");
            }

            if (string.IsNullOrEmpty(_zipName) || string.IsNullOrEmpty(Path.GetExtension(_zipName)))
            {
                throw new Exception("Invalid zip file name.");
            }

            try
            {
                if (!Directory.Exists(_destinationDirectory.FullName))
                {
                    Directory.CreateDirectory(_destinationDirectory.FullName);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            _zipPath = Path.Combine(_destinationDirectory.FullName, _zipName);
            //
            try
            {
                if (File.Exists(_zipPath))
                {
                    File.SetAttributes(_zipPath, FileAttributes.Normal);
                    File.Delete(_zipPath);
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
            //
            using (ZipOutputStream zipOutputStream = new ZipOutputStream((File.Exists(_zipPath) ? File.Open(_zipPath, FileMode.Append) : File.Create(_zipPath))))
            {
                zipOutputStream.SetLevel(_zipLevel);
                //
                if (!string.IsNullOrEmpty(_zipPassword))
                {
                    zipOutputStream.Password = _zipPassword;
                }
                //
                try
                {
                    zipDirectory(zipOutputStream, _directoryToZip.FullName);
                }
                catch
                {
                }
                finally
                {
                    zipOutputStream.Finish();
                    zipOutputStream.Close();                    
                }
            }
            //
            complete(this, new ZipCompleteEventArgs( _zipPath));
        }
        #region Zip Directory
        /// <summary>
        /// Goes depth first, so subfolder entries are written before this folder's files. The entry
        /// prefix is strPath with the root's FullName removed and any leading backslash stripped.
        /// For example, root C:\Data and strPath C:\Data\A\B give "A\B". Folders with no files get
        /// no entry.
        /// </summary>
        private void zipDirectory(ZipOutputStream zipOutputStream,string strPath)
        {
            string[] _directories = Directory.GetDirectories(strPath, "*.*", SearchOption.TopDirectoryOnly);
            
            foreach (string m_directory in _directories)
            {
                zipDirectory(zipOutputStream,m_directory);
            }
           
            string _treePath = strPath.Replace(this._directoryToZip.FullName, string.Empty);
            if (_treePath.StartsWith(@"\"))
            {
                _treePath = _treePath.Substring(1);
            }
            zipFile(zipOutputStream,Directory.GetFiles(strPath, "*.*", SearchOption.TopDirectoryOnly), _treePath);
        }
        #endregion

        #region Zip Files
        /// <summary>
        /// A non-empty TreePath gains a trailing backslash, so "A\B" gives entries like
        /// "A\B\f.txt", while root files keep their bare names. Entry times are the current time,
        /// not the file's time.
        /// </summary>
        private void zipFile(ZipOutputStream zipOutputStream,string[] FileArray, string TreePath)
        {
            if (!string.IsNullOrEmpty(TreePath))
            {
                TreePath += @"\";   
            }            

            foreach (string FilePath in FileArray)
            {
                using (FileStream fileStream = File.OpenRead(FilePath))
                {
                    if (ExcludeZeroLengthFiles && fileStream.Length == 0)
                    {
                        continue;
                    }

                    ZipEntry zipEntry = new ZipEntry(TreePath + Path.GetFileName(FilePath));
                    zipEntry.DateTime = System.DateTime.Now;
                    zipOutputStream.PutNextEntry(zipEntry);
                    //
                    statusChange(this, "Zipping " + TreePath + Path.GetFileName(FilePath));
                    //
                    StreamUtils.Copy(fileStream, zipOutputStream, new byte[10240], new ProgressHandler(progressHandler), TimeSpan.FromMilliseconds(300), this, "Empty");
                    fileStream.Close();
                    fileStream.Dispose();
                }
            }
        }
        void progressHandler(object Sender, ProgressEventArgs e)
        {
            // The cast truncates, so 42.9 percent is reported as 42.
            progressChange((int)e.PercentComplete);
        }
        #endregion
        #endregion

        #region Raise Events
        /// <summary>
        /// Each raiser checks for null, so an event with no subscribers is skipped without error.
        /// </summary>
        private void progressChange(int ProgressPercentage)
        {
             if (OnProgressChange != null)
             {
                 OnProgressChange(ProgressPercentage);
             }
        }
        private void statusChange(object Sender,string Status)
        {
            if (OnStatusChange != null)
            {
                OnStatusChange(Sender,Status);
            }
        }
        private void complete(object Sender,ZipCompleteEventArgs e)
        {
            if (OnComplete != null)
            {
                OnComplete(Sender,e);
            }
        }
        #endregion

        #region Test Zip File
        /// <summary>
        /// Calls the full overload and discards the entry name and the exception.
        /// </summary>
        public static bool TestZipFile(string sZipFilePath, string Password)
        {
            Exception error = null;
            string errorEntryName = null;
            return TestZipFile(sZipFilePath, Password, out errorEntryName, out error);
        }
        /// <summary>
        /// Reading each entry's data into a throwaway MemoryStream makes bad passwords or corrupt
        /// data raise while reading. On failure it records the exception and the name of the
        /// current entry, which stays null if the failure came before the first entry, and returns
        /// false. A missing file throws, and an empty file returns false.
        /// </summary>
        public static bool TestZipFile(string sZipFilePath, string Password, out string errorEntryName,out Exception error)
        {
            errorEntryName = null;
            error = null;
           
            if (!File.Exists(sZipFilePath))
            {
                throw new Exception("Path not found");
            }
            //
            FileInfo fileInfo = new FileInfo(sZipFilePath);
            if (fileInfo.Length == 0)
            {
                return false;
            }
            //
            bool flag = true;
            ZipEntry zipEntry = null;
            try
            {
                using (ZipInputStream zipInputStream = new ZipInputStream(File.OpenRead(sZipFilePath)))
                {
                    if (!string.IsNullOrEmpty(Password))
                    {
                        zipInputStream.Password = Password;
                    }

                    while ((zipEntry = zipInputStream.GetNextEntry()) != null)
                    {
                        using (Stream memStream = new MemoryStream())
                        {
                            StreamUtils.Copy(zipInputStream, memStream, new byte[2048]);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex;
                //
                if (zipEntry != null)
                {
                    errorEntryName = zipEntry.Name;
                }
                //
                flag = false;
            }
            return flag;
        }
        #endregion
    }
}
