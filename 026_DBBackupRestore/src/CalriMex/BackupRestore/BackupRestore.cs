/*
 * Holds shared plumbing for SQL Server backup and restore work. It has a value holder describing
 * one database, and a base class that keeps server credentials, builds connection strings, checks
 * whether a database exists, drops or renames one, locates bcp.exe, waits on or kills an external
 * process, sizes files in binary units and appends timestamped lines to a log. Callers supply
 * credentials through the five-argument constructor, which also deletes any earlier log of the
 * same name. Lifecycle and progress are reported through events raised by protected helpers, and
 * those helpers do nothing when no handler is attached.
 */
using System;
using System.Diagnostics;
using System.Threading;
using DBBackupRestore;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
namespace CalriMex.BackupRestore
{
    /// <summary>
    /// Read-only description of one database: id, year, name, display name and two integers,
    /// MaxStru and MaxData, all fixed at construction.
    /// </summary>
    public class BackupInfo
    {
        int _dbId;
        public int DbId
        {
            get { return _dbId; }
        }

        int _dbYear;
        public int DbYear
        {
            get { return _dbYear; }
        }

        string _dbName;
        public string DbName
        {
            get { return _dbName; }
        }

        string _dbNameShow;
        public string DbNameShow
        {
            get { return _dbNameShow; }
        }

        int _maxData;
        public int MaxData
        {
            get { return _maxData; }
        }

        int _maxStru;
        public int MaxStru
        {
            get { return _maxStru; }
        }

        /// <summary>
        /// The argument order puts MaxStru before MaxData, the reverse of the property
        /// declarations, so positional callers must follow this signature.
        /// </summary>
        public BackupInfo(int DbId, int DbYear, string DbName, string DbNameShow, int MaxStru, int MaxData)
        {
            _dbId = DbId;
            _dbYear = DbYear;
            _dbName = DbName;
            _dbNameShow = DbNameShow;
            _maxStru = MaxStru;
            _maxData = MaxData;
        }
    }

    /// <summary>
    /// Holds public connection settings and a log path, plus protected database id, year and name
    /// that this class only reads back through properties and never assigns itself.
    /// </summary>
    public class BackupRestore
    {
        protected const int BATCHSIZE = 5000;
        protected const string SQLSPLITTER = "--GO--";
        //convert to bytes
        protected decimal OneKiloByte;
        protected decimal OneMegaByte;
        protected decimal OneGigaByte;
        protected decimal OneTeraByte;
        protected decimal OnePetaByte;
        protected decimal OneExaByte;
        protected decimal OneZettaByte;
        protected decimal OneYottaByte;
        protected decimal OneBrontoByte;
        protected decimal OneGeopByte;
        /// <summary>
        /// Full path of the log file, set by the five-argument constructor and appended to by
        /// WriteLog.
        /// </summary>
        public string sLog;
        public string sServerName;
        public string sUserId;
        public string sPassword;
        public bool bIntegratedSecurity;

        /// <summary>
        /// Wait for process exit
        /// </summary>
        /// <param name="process">process</param>
        public bool WaitForExit(Process process, long WaitMilliseconds)
        {
            // Polls rather than blocking, so the timeout is measured from this call and checked
            // only between sleeps. A process that exits within WaitMilliseconds gives true, and
            // one still running after that is killed and gives false. For example, with
            // WaitMilliseconds 250 the check after about 300 ms finds the limit passed and kills
            // it.
            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();
            bool bWaitNext = true;
            bool bCompleted = true;
            while (bWaitNext)
            {
                // Sleeping before the first check means the call takes at least 100 ms even for a
                // process that has already exited.
                Thread.Sleep(100);
                if (process.HasExited == false)
                {
                    if (stopwatch.ElapsedMilliseconds > WaitMilliseconds)
                    {
                        this.WriteLog("Process kill: Bcp.exe, Command: " + process.StartInfo.Arguments);
                        try
                        {
                            process.Kill();
                            this.WriteLog("killed");
                        }
                        catch (Exception ex)
                        {
                            this.WriteLog("error-" + ex.Message);
                            // A failed kill is logged and then propagates, so the caller gets an
                            // exception instead of a false result.
                            throw ex;
                        }
                        // Both flags are cleared only after a successful kill, ending the loop
                        // with a false result.
                        bCompleted = false;
                        bWaitNext = false;
                    }
                }
                else
                {
                    bWaitNext = false;
                }
            }
            return bCompleted;
        }

        /// <summary>
        /// Tries the SQL Server 110 tools folder first, then 100, and returns the first bcp.exe
        /// that exists, or null when neither does, so callers must check for null before starting a
        /// process.
        /// </summary>
        public string Bcp_exe
        {
            get
            {
                string sProgramFile = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);

                // Removing "(x86)" turns C:\Program Files (x86) into "C:\Program Files " and Trim
                // drops the trailing space, so a 32-bit process still looks in the 64-bit Program
                // Files folder.
                sProgramFile = sProgramFile.Replace("(x86)", "").Trim();

                string sBcp = Path.Combine(sProgramFile, @"Microsoft SQL Server\110\Tools\Binn\bcp.exe");
                if (File.Exists(sBcp))
                {
                    return sBcp;
                }
                else
                {
                    sBcp = Path.Combine(sProgramFile, @"Microsoft SQL Server\100\Tools\Binn\bcp.exe");
                    if (File.Exists(sBcp))
                    {
                        return sBcp;
                    }
                    else
                    {
                        return null;
                    }
                }
            }
        }

        protected int _dbId;
        public int DBId
        {
            get { return _dbId; }
        }

        protected int _dbYear;
        public int DBYear
        {
            get { return _dbYear; }
        }

        protected string _dbName;
        public string DBName
        {
            get { return _dbName; }
        }

        protected string DBPath
        {
            // Recomputed on each read as a Database folder in the entry executable's directory.
            get { return Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Database"); }
        }

        public delegate void Start(object Sender);
        public event Start OnStart;

        public delegate void Finish(object Sender);
        /// <summary>
        /// Call back when Finish
        /// </summary>
        public event Finish OnFinish;

        public delegate void Error(object Sender, Exception e);
        /// <summary>
        /// Call back when Error
        /// </summary>
        public event Error OnError;

        public delegate void Cancel(object Sender);
        /// <summary>
        /// Call back when Cancel
        /// </summary>
        public event Cancel OnCancel;

        public delegate void StatusChange(object Sender, string Status);
        /// <summary>
        /// Call back when Status Change
        /// </summary>
        public event StatusChange OnStatusChange;

        public delegate void ProgressChange(int ProgressPercentage, int MaxProgressPercentage);
        /// <summary>
        /// Call back when Progress Change
        /// </summary>
        public event ProgressChange OnProgressChange;

        /// <summary>
        /// Unlike the other callbacks, progress carries no sender, only the current and maximum
        /// values passed through unchanged.
        /// </summary>
        protected void progressChange(int ProgressPercentage, int MaxProgressPercentage)
        {
            if (OnProgressChange != null)
            {
                OnProgressChange(ProgressPercentage, MaxProgressPercentage);
            }
        }

        protected void start(object Sender)
        {
            // Each raiser checks for a null event so raising with no subscribers is a no-op;
            // handlers run synchronously on the calling thread and any exception they throw
            // reaches the caller.
            if (this.OnStart != null)
            {
                this.OnStart(Sender);
            }
        }

        protected void finish(object Sender)
        {
            if (OnFinish != null)
            {
                OnFinish(Sender);
            }
        }

        protected void error(object Sender, Exception e)
        {
            if (OnError != null)
            {
                OnError(Sender, e);
            }
        }

        /// <summary>
        /// Call when cancel by user
        /// </summary>
        protected void cancel(object Sender)
        {
            if (OnCancel != null)
            {
                OnCancel(Sender);
            }
        }

        protected void statusChange(object Sender, string Status)
        {
            if (OnStatusChange != null)
            {
                OnStatusChange(Sender, Status);
            }
        }

        /// <summary>
        /// Starts as RestoreBy.BCP and, being protected and unassigned here, can only be changed by
        /// derived code.
        /// </summary>
        protected RestoreBy restoreBy = RestoreBy.BCP;

        /// <summary>
        /// Leaves credentials, unit constants and sLog at their defaults. GetFileSize with any
        /// listed unit then divides by a zero decimal, which throws, and WriteLog has no path to
        /// write to.
        /// </summary>
        public BackupRestore()
        {

        }
        /// <summary>
        /// Constructor of Backup
        /// </summary>
        public BackupRestore(string ServerName, string UserId, string Password, bool IntegratedSecurity, string LogName):this()
        {
            sServerName = ServerName;
            sUserId = UserId;
            sPassword = Password;
            bIntegratedSecurity = IntegratedSecurity;
            // Each unit is 1024 times the previous one, so OneMegaByte is 1,048,576 and
            // OneGigaByte 1,073,741,824. OneBrontoByte is 1024^9, about 1.24e27, which still fits
            // under decimal's maximum of about 7.9e28.
            OneKiloByte = 1024;
            OneMegaByte = OneKiloByte * 1024;
            OneGigaByte = OneMegaByte * 1024;
            OneTeraByte = OneGigaByte * 1024;
            OnePetaByte = OneTeraByte * 1024;
            OneExaByte = OnePetaByte * 1024;
            OneZettaByte = OneExaByte * 1024;
            OneYottaByte = OneZettaByte * 1024;
            OneBrontoByte = OneYottaByte * 1024;
            // OneGeopByte (1024 BrontoBytes) exceeds decimal's range, so it is left unset and
            // GetFileSize divides by OneBrontoByte and then by 1024 instead.
            // The log goes in the "Backup" folder beside the entry executable.
            sLog = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), string.Format("Backup\\{0}",LogName));
            // Any existing log of the same name is deleted so each instance starts with an empty
            // log; resetting the attributes first lets a read-only file be deleted.
            if (File.Exists(sLog))
            {
                File.SetAttributes(sLog, FileAttributes.Normal);
                File.Delete(sLog);
            }
        }

        /// <summary>
        /// Get file size and convert to another size. Default is in MB
        /// KiloBytes    Multiple by (1,024)
        /// MegaBytes    Multiple by (1,024)(1,024)
        /// GigaBytes    Multiple by (1,024)(1,024)(1,024)
        /// TerraBytes    Multiple by (1,024)(1,024)(1,024)(1,024)
        /// PetaBytes    Multiple by (1,024)(1,024)(1,024)(1,024)(1,024)
        /// ExaBytes    Multiple by (1,024)(1,024)(1,024)(1,024)(1,024)(1,024)
        /// ZettaBytes    Multiple by (1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)
        /// YottaBytes    Multiple by (1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)
        /// BrontoBytes    Multiple by (1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)
        /// GeopBytes    Multiple by (1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)(1,024)
        /// </summary>
        /// <param name="FilePath">Absolutely path</param>
        /// <param name="SizeIn">GeopBytes, BrontoBytes, YottaBytes, ZettaBytes, ExaBytes, PetaBytes, TerraBytes, GigaBytes, MegaBytes, KiloBytes</param>
        public decimal GetFileSize(string FilePath, FileSize SizeIn)
        {
            // Takes the current length in bytes from FileInfo, which throws if the file does not
            // exist, and divides it by the matching unit constant. Any value not listed returns
            // the raw byte count. For example, a 5,242,880-byte file asked for in MegaBytes gives
            // 5,242,880 / 1,048,576 = 5.
            FileInfo info = new FileInfo(FilePath);
            decimal size = info.Length;
            decimal result= new decimal();
            switch (SizeIn)
            {
                //In bytes, the names double in size each time: for example, 1 kilobyte =1,024 bytes, 1 megabyte = 1,048,576 bytes.
                case FileSize.GeopBytes:
                    result = size / OneBrontoByte / 1024;
                    break;
                case FileSize.BrontoBytes:
                    result = size / OneBrontoByte;
                    break;
                case FileSize.YottaBytes:
                    result = size / OneYottaByte;
                    break;
                case FileSize.ZettaBytes:
                    result = size / OneZettaByte;
                    break;                
                
                case FileSize.ExaBytes:
                    result = size / OneExaByte;
                    break;
                case FileSize.PetaBytes:
                    result = size / OnePetaByte;
                    break;
                case FileSize.TerraBytes:
                    result = size / OneTeraByte;
                    break;
                case FileSize.GigaBytes:
                    result = size / OneGigaByte;
                    break;
                case FileSize.MegaBytes:
                    result = size / OneMegaByte;
                    break;
                case FileSize.KiloBytes:
                    result = size / OneKiloByte;
                    break;
                default:
                    result = size;
                    break;
            }
            return result;
        }

        /// <summary>
        /// Drop Database
        /// </summary>
        protected void DropDatabase(string DbName)
        {
            // Returns quietly when the database is absent, so a second drop of the same name does
            // nothing. Otherwise it opens a master connection and calls KillActiveConnections with
            // this instance's credentials before sending DROP.
            if (IsDatabaseExists(DbName) == false)
            {
                return;
            }
            try
            {
                using (SqlConnection conn = new SqlConnection(this.GetConnectionString("Master")))
                {
                    conn.Open();
                    RestoreDatabase restoreDatabase = new RestoreDatabase();
                    restoreDatabase.KillActiveConnections(this.sServerName, DbName, this.sUserId, this.sPassword, this.bIntegratedSecurity, "System.Data.SqlClient");
                    // Doubling each "]" keeps the name inside the bracketed identifier, so a name
                    // like a]b becomes [a]]b].
                    SqlCommand cmd = new SqlCommand("DROP DATABASE [" + DbName.Replace("]", "]]") + "]", conn);
                    // CommandTimeout is in seconds, so 10000 allows about 2 hours 47 minutes.
                    cmd.CommandTimeout = 10000;
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch
            {
                // The bare rethrow keeps the original stack trace, and the catch adds nothing
                // else.
                throw;
            }
        }

        /// <summary>
        /// Rename database
        /// </summary>
        /// <param name="DropExisting">Drop exists database</param>
        protected void RenameDatabase(string DbName, string DbNewName, bool DropExisting)
        {
            // A failed drop reaches the caller before sp_rename is attempted.
            if (IsDatabaseExists(DbNewName) == true)
            {
                // When the target name is taken, DropExisting true removes that database first,
                // and false stops with an exception before any rename is attempted.
                if (DropExisting == true)
                {
                    this.DropDatabase(DbNewName);
                }
                else
                {
                    throw new Exception(string.Format("Database \"{0}\" already exists", DbNewName));
                }
            }
            // The source name is not checked here, so a missing source surfaces as the server's
            // error from sp_rename.
            using (SqlConnection conn = new SqlConnection(this.GetConnectionString("Master")))
            {
                conn.Open();
                RestoreDatabase restoreDatabase = new RestoreDatabase();
                restoreDatabase.KillActiveConnections(this.sServerName, DbName, this.sUserId, this.sPassword, this.bIntegratedSecurity, "System.Data.SqlClient");
                // As in DropDatabase, errors here reach the caller.
                SqlCommand cmd = new SqlCommand("exec sp_rename @objname, @newname, 'DATABASE'", conn);
                // Both names travel as parameters, so they need none of the bracket escaping used
                // for DROP.
                cmd.Parameters.AddWithValue("@objname", DbName);
                cmd.Parameters.AddWithValue("@newname", DbNewName);
                cmd.CommandType = CommandType.Text;
                cmd.CommandTimeout = 10000;
                cmd.ExecuteNonQuery();
                conn.Close();
            }
        }

        public string GetConnectionString(string DbName)
        {
            // Integrated security replaces the user id and password entirely. For example, server
            // S and database Master give "Initial Catalog=Master; Data Source=S; Integrated
            // security=SSPI; pooling=false".
            string sSecurity = bIntegratedSecurity ? "Integrated security=SSPI" : "user id=" + sUserId + "; password=" + sPassword;
            // With pooling=false, closing a connection ends its server session instead of
            // returning it to a pool.
            string sConnectionString = string.Format("Initial Catalog={0}; Data Source={1}; {2}; pooling=false", DbName, sServerName, sSecurity);
            return sConnectionString;
        }

        protected bool IsDatabaseExists(string DbName)
        {
            object result = null;
            try
            {
                using (SqlConnection conn = new SqlConnection(GetConnectionString("Master")))
                {
                    conn.Open();
                    // DB_ID yields NULL for an unknown name and IsNull maps that to 0, so the
                    // scalar is 0 for an absent database and its id otherwise. A null DbName is
                    // sent as DBNull.
                    SqlCommand cmd = new SqlCommand("SELECT IsNull(DB_ID(@DbName),0)", conn);
                    cmd.Parameters.AddWithValue("@DbName", (object)DbName ?? DBNull.Value);
                    cmd.CommandType = CommandType.Text;
                    result = cmd.ExecuteScalar();

                    conn.Close();
                }
            }
            catch
            {
                // Any connection or query error reaches the caller.
                throw;
            }
            int id = 0;
            // TryParse leaves id at 0 when the result is null or not an integer, which counts as
            // not existing.
            int.TryParse((result == null ? "" : result.ToString()), out id);
            return id != 0;
        }

        protected void WriteLog(string Content)
        {
            try
            {
                // Each line gets a 12-hour hh:mm:ss stamp with no AM/PM marker and no date. Any
                // write failure, including a null sLog or a missing Backup folder, is swallowed,
                // so logging never interrupts the caller.
                File.AppendAllText(this.sLog, DateTime.Now.ToString("hh:mm:ss") + ": " + Content + System.Environment.NewLine);
            }
            catch
            {

            }
        }
    }
}
