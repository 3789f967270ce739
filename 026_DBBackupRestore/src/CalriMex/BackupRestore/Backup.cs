/*
 * Backs up SQL Server databases into one folder per database under a chosen path, with a Stru
 * subfolder of numbered CREATE TABLE scripts and a Data subfolder of per-table bcp native exports.
 * StartBackup handles one database per call: it deletes Backup.xml on the first call, creates the
 * folders, loads column metadata into _tablesList while writing table scripts, and then exports
 * data. The export uses up to five BackgroundWorkers that take table names from a shared stack
 * under one lock, then retries failed tables on a single worker. Each call records its script and
 * data file counts in backupDictionary, and Dispose writes Backup.xml from that dictionary, so it
 * has to run after the last StartBackup. The INSERT-script writers (CreateDataQuery,
 * writeDataScript, WriteToStringBuilderOrFile, flushBuilder) share insertStringBuilder,
 * _batchCounter and rowCountWritten.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using System.IO;
using System.Xml;
using System.Windows.Forms;
using System.Threading;

namespace CalriMex.BackupRestore
{
    /// <summary>
    /// One instance can back up several databases in turn, since per-database state is reset at the
    /// start of each StartBackup call and only backupDictionary and the Backup.xml path carry over.
    /// </summary>
    public class Backup : BackupRestore
    {
        /// <summary>
        /// Sizes the worker array in the first export pass, so at most five tables are exported at
        /// the same time.
        /// </summary>
        private const uint BCP_THREAD_COUNT = 5u;
        /// <summary>
        /// Set by StartBackup to BackupPath\DBName, the parent of struPath (Stru) and dataPath
        /// (Data).
        /// </summary>
        private string basePath;
        private string struPath;
        private string dataPath;
        /// <summary>
        /// A size in megabytes. CreateStructure and WriteToStringBuilderOrFile compare it with
        /// script size to decide when to start the next numbered .sql file.
        /// </summary>
        private int nMaxFileSize;
        /// <summary>
        /// Holds one row per column of every user table. CreateStructure fills it, and the data
        /// export reads its table names, so the structure step has to run before the data step.
        /// </summary>
        private DataTable _tablesList = new DataTable();
        /// <summary>
        /// Set only on the first StartBackup call of an instance. Dispose writes the index file to
        /// this path even if later calls used another BackupPath.
        /// </summary>
        private string _xmlPath;
        private string _backupPath;
        private string _connetionString;
        /// <summary>
        /// Makes Backup.xml deletion happen once per instance, so databases backed up later by the
        /// same instance do not wipe the index path chosen at the start.
        /// </summary>
        private bool _xmlDeleted;
        /// <summary>
        /// StartBackup sets this to false just before testing it, so both the structure step and
        /// the data step run whatever value a caller assigns.
        /// </summary>
        public bool lcpBool = false;
        /// <summary>
        /// Folder where CloudBackup_log looks for cloud-backup.txt. When this is null or empty,
        /// that log is skipped.
        /// </summary>
        public string ApplicationStartupPath;
        /// <summary>
        /// Keyed by database name. A second StartBackup for the same name on one instance makes
        /// Dictionary.Add throw ArgumentException after the backup files are already written.
        /// </summary>
        private Dictionary<string, BackupInfo> backupDictionary = new Dictionary<string, BackupInfo>();

        /// <summary>
        /// Buffers INSERT text until WriteToStringBuilderOrFile or flushBuilder writes it to a
        /// numbered .sql file.
        /// </summary>
        private System.Text.StringBuilder insertStringBuilder;
        /// <summary>
        /// Number of the next data script file, formatted with three digits, so 1 becomes 001.sql.
        /// </summary>
        private int _batchCounter = 1;
        /// <summary>
        /// Scratch fields that getTableScript overwrites for every column row it reads.
        /// </summary>
        private string _columnName, _dataType;
        private System.Data.DataRowView _rowView;
        /// <summary>
        /// Names of tables whose export threw. Worker threads push onto it under a lock on the
        /// stack itself, and the retry pass drains it.
        /// </summary>
        private Stack<string> errorTables;
        /// <summary>
        /// Set by the completion handler when a worker reports an exception, and cleared again
        /// before the retry pass.
        /// </summary>
        private bool hasError;
        private string backupError;
        /// <summary>
        /// Work queue of table names. Every push after setup and every pop happens inside
        /// lock("WAIT_TABLE").
        /// </summary>
        private Stack<string> DBTables;
        /// <summary>
        /// Folder for .fmt, .bcp and per-table .txt log files. It is set before any worker starts,
        /// so workers read it without locking.
        /// </summary>
        private string BCP_FMT_PATH;
        private BackgroundWorker[] WArray;
        /// <summary>
        /// Counts lines since the last batch separator in the INSERT writer. It is reset at each
        /// separator and at each file split.
        /// </summary>
        private int rowCountWritten;
        public int MaxFileSize
        {
            get { return nMaxFileSize; }
            set
            {
                nMaxFileSize = value;
            }
        }
        /// <summary>
        /// When a retry pass ran, this reflects only that pass, because hasError is cleared before
        /// it.
        /// </summary>
        public bool HasError
        {
            get { return hasError; }
        }
        /// <summary>
        /// Keeps the last failure message, and the retry pass does not clear it. It can therefore
        /// be non-null while HasError is false.
        /// </summary>
        public string BackupError
        {
            get { return backupError; }
        }

        /// <summary>
        /// Passes the log file name to the base class and writes the first log line.
        /// </summary>
        public Backup(string ServerName, string UserId, string Password, bool IntegratedSecurity)
            : base(ServerName, UserId, Password, IntegratedSecurity, "BrariViaLog.txt")
        {
            WriteLog("Backup started");
        }
        
        /// <summary>
        /// Reads the application database list from the CalriMex catalog and adds a row for
        /// CalriMex itself with SoftId and Year 0, sorted by SoftId then Year. DB_ID returns NULL
        /// for a name with no database on the server, and the RowFilter plus ToTable then keeps
        /// only rows with a DbId, so only databases that exist are returned.
        /// </summary>
        public DataTable GetDatabasesList()
        {
            DataTable _databases = new DataTable();
            using (SqlConnection con = new SqlConnection(GetConnectionString("CalriMex")))
            {
                con.Open();
                SqlDataAdapter adapter = new SqlDataAdapter("SELECT SoftId, Year, DatabaseNm, Db_Id(DatabaseNm) As DbId FROM tbl_co_AppDatabases" 
                    + " UNION ALL Select 0, 0, 'CalriMex', Db_Id('CalriMex')"
                    + " ORDER BY SoftId, Year", con);
                adapter.Fill(_databases);
                con.Close();
            }
            DataView _databasesView = _databases.DefaultView;
            _databasesView.RowFilter = "DbId IS NOT NULL";
            _databases = _databasesView.ToTable();
            return _databases;
        }

        /// <summary>
        /// The last-write date is taken in local time and compared with local today. A file
        /// written earlier on the same local day therefore counts as today.
        /// </summary>
        private bool IsFileCreatedToday(string file)
        {
            // A missing file counts as not created today. Callers use this check to reuse a .fmt
            // or .bcp written earlier the same day, so a rerun on that day skips tables that
            // already finished.
            if (!File.Exists(file))
                return false;
            FileInfo f = new FileInfo(file);
            var y = f.LastWriteTime.ToString("ddMMyy");
            var t = DateTime.Now.ToString("ddMMyy");
            return y == t;
        }

        /// <summary>
        /// Tries to delete up to six times, clearing attributes first so a read-only file can be
        /// deleted. It throws on the sixth failure. A sharing-violation message causes a pause of
        /// BATCHSIZE milliseconds before the next try, and other errors are retried immediately. A
        /// missing file is a no-op.
        /// </summary>
        private void DeleteFile(string file)
        {
            if (File.Exists(file))
            {
                bool loop = true;
                int counter = 0;
                while (loop)
                {
                    counter++;
                    try
                    {
                        File.SetAttributes(file, FileAttributes.Normal);
                        File.Delete(file);
                        loop = false;
                    }
                    catch (System.Exception e)
                    {
                        if (counter > 5)
                            throw e;
                        if (e.Message.Contains("The process cannot access the file"))
                            System.Threading.Thread.Sleep(BATCHSIZE);
                    }
                }
            }            
        }
        /// <summary>
        /// Runs one database backup in a fixed order: validate the bcp path, reset error state,
        /// clear Backup.xml once, create folders, write structure scripts, export data, count files
        /// and record them for Dispose. The structure step has to come first because it fills
        /// _tablesList, which the data step reads.
        /// </summary>
        public void StartBackup(int DBId, string DBName, int DBYear, string BackupPath)
        {
            // Error state is reset here so HasError and BackupError describe only this database.
            errorTables = new Stack<string>();
            hasError = false;
            backupError = null;
            // In BCP mode a missing bcp.exe path stops the run before any folder or file is
            // touched.
            if (this.restoreBy == RestoreBy.BCP && String.IsNullOrEmpty(this.Bcp_exe))
            {
                throw new Exception("Backup/Restore utility (bcp.exe) not found !");
            }

            WriteLog(new string('-', 50));
            WriteLog(string.Format("Database - {0} started", DBName));
            if (!_xmlDeleted)
            {
                try
                {
                    // The path is stored even if no file exists, because Dispose later writes the
                    // new index there.
                    _xmlPath = Path.Combine(BackupPath, "Backup.xml");
                    if (File.Exists(_xmlPath))
                    {
                        File.SetAttributes(_xmlPath, FileAttributes.Normal);
                        File.Delete(_xmlPath);
                    }
                    _xmlDeleted = true;
                }
                catch (System.Exception x)
                {
                    throw new Exception(string.Format("Unable to delete Backup.xml\n{0}", x.Message));
                }
            }
            // Identity fields are set before start(this) and before the connection string is built
            // for _dbName.
            _dbId = DBId;
            _dbName = DBName;
            _dbYear = DBYear;
            _backupPath = BackupPath;
            start(this);

            // Connection string to the database being backed up. CreateStructure opens it, and
            // bcpAuthArgs parses credentials from it.
            this._connetionString = GetConnectionString(this._dbName);
            _tablesList = new DataTable();
            statusChange(this, "Creating backup directories");
            // Directory.CreateDirectory makes any missing parent folders as well, so BackupPath
            // itself need not exist.
            basePath = Path.Combine(BackupPath, DBName);
            if (!Directory.Exists(basePath))
                Directory.CreateDirectory(basePath);
            struPath = Path.Combine(basePath, "Stru");
            if (!Directory.Exists(struPath))
                Directory.CreateDirectory(struPath);
            dataPath = Path.Combine(basePath, "Data");
            if (!Directory.Exists(dataPath))
                Directory.CreateDirectory(dataPath);

            this.lcpBool = false;
            if (!lcpBool)
            {
                statusChange(this, "Creating table(s) script");
                WriteLog("Creating tables script");
                int i = 0;
                bool loop = true;
                while (loop)
                {
                    i++;
                    try
                    {
                        CreateStructure(struPath);
                        loop = false;
                    }
                    catch (System.Exception ex)
                    {
                        // Four attempts in total. CreateStructure clears the .sql files first, so a
                        // retry after a partial write starts from empty files.
                        if (i > 3)
                            throw new Exception("Failed to create table(s) script. " + ex.Message);
                    }
                }
                WriteLog("Structure script generated");
            }
            else
                WriteLog("Structure script skipped");
            if (!lcpBool)
            {
                statusChange(this, "Creating data script");
                WriteLog("Creating data script");
                System.Diagnostics.Stopwatch s = new System.Diagnostics.Stopwatch();
                s.Start();
                CreateDataQueryThread(dataPath);
                s.Stop();
                // Only the Minutes and Seconds components are printed, so a run of one hour, five
                // minutes and three seconds logs as 5:03.
                WriteLog("Elapsed: " + s.Elapsed.Minutes.ToString() + ":" + s.Elapsed.Seconds.ToString("00"));
                WriteLog("Data script generated");
            }
            else
                WriteLog("Data script skipped");
            // The Stru count is of .sql files. The Data count is of .sql files, or of .bcp files
            // in BCP mode; .fmt and .txt files are not counted.
            int str = 0, da = 0;
            str = Directory.GetFiles(struPath, "*.sql", SearchOption.TopDirectoryOnly).Length;
            da = Directory.GetFiles(dataPath, "*.sql", SearchOption.TopDirectoryOnly).Length;
            if (this.restoreBy == RestoreBy.BCP)
                da = Directory.GetFiles(dataPath, "*.bcp", SearchOption.TopDirectoryOnly).Length;
            // getDBName strips a trailing two-digit year from the name for the display value.
            this.backupDictionary.Add(this._dbName, new BackupInfo(this._dbId, this._dbYear, this._dbName, getDBName(this._dbName), str, da));
            finish(this);
            WriteLog(string.Format("Database - {0} completed", DBName));
            WriteLog(new string('-', 50));
        }

        /// <summary>
        /// Writes Backup.xml from every entry recorded by StartBackup. It does nothing else, so it
        /// has to be called once after all databases are backed up; otherwise the index misses
        /// databases or _xmlPath is still unset.
        /// </summary>
        public void Dispose()
        {
            WriteLog("Creating backup.xml");
            using (XmlTextWriter writer = new XmlTextWriter(this._xmlPath, System.Text.Encoding.UTF8))
            {
                writer.Formatting = Formatting.Indented;
                writer.Indentation = 4;
                writer.WriteStartDocument();
                writer.WriteStartElement("BackupInfo");
                writer.WriteStartElement("ExtraInfo");

                // The backup method is written once for the whole file from the current restoreBy.
                // A value outside the four cases writes no BackupMethod element.
                switch (this.restoreBy)
                {
                    case RestoreBy.BCP:
                        writer.WriteElementString("BackupMethod", "bcp");
                        break;
                    case RestoreBy.DEFAULT:
                        writer.WriteElementString("BackupMethod", "default");
                        break;
                    case RestoreBy.OSQL:
                        writer.WriteElementString("BackupMethod", "osql");
                        break;
                    case RestoreBy.SQLCMD:
                        writer.WriteElementString("BackupMethod", "sqlcmd");
                        break;
                }
                writer.WriteEndElement();
                // One Backup element is written per database, with its id, raw name, display name,
                // year fields and file counts.
                foreach (string key in this.backupDictionary.Keys)
                {
                    BackupInfo bi = this.backupDictionary[key];
                    writer.WriteStartElement("Backup");
                    writer.WriteElementString("SwId", bi.DbId.ToString());
                    writer.WriteElementString("SwName", bi.DbName);
                    writer.WriteElementString("SwNameShow", bi.DbNameShow);
                    // A nonzero year N is shown as a range N-(N+1), for example 12 gives 12-13.
                    // Year 0, used for the CalriMex catalog row, gives an empty string.
                    writer.WriteElementString("Year", bi.DbYear == 0 ? "" : bi.DbYear.ToString() + "-" + (bi.DbYear + 1).ToString());
                    writer.WriteElementString("Year2", bi.DbYear == 0 ? "0" : bi.DbYear.ToString());
                    writer.WriteElementString("MaxStru", bi.MaxStru.ToString());
                    writer.WriteElementString("MaxData", bi.MaxData.ToString());
                    writer.WriteEndElement();
                }
                writer.WriteEndElement();
                writer.WriteEndDocument();
                writer.Flush();
                writer.Close();
            }
            WriteLog("Backup complete");
        }

        /// <summary>
        /// Folder of the assembly that called this getter. log0 and bcp_cmd_log look for their
        /// switch files there.
        /// </summary>
        private string RootPath
        {
            get { return Path.GetDirectoryName(System.Reflection.Assembly.GetCallingAssembly().Location); }
        }

        /// <summary>
        /// CreateDataQuery appends each bcp command line to this file only if the file already
        /// exists.
        /// </summary>
        private string bcp_cmd_log
        {
            get { return Path.Combine(RootPath, "bcp_cmd.log"); }
        }

        /// <summary>
        /// Exports every table in two passes and returns only when no work is pending. In the first
        /// pass up to five workers each take one table and, on completion, pull the next table from
        /// the stack. In the second pass the tables that failed are retried one at a time on a
        /// single worker.
        /// </summary>
        private void CreateDataQueryThread(string sPath)
        {
            this.BCP_FMT_PATH = sPath;
            statusChange(this, "Creating data script");
            
            // Distinct table names are pushed in list order, so the stack hands them out in
            // reverse: the last table in the list is exported first.
            DBTables = new Stack<string>();
            DataView dv = this._tablesList.DefaultView;
            dv.RowFilter = "TABLE_NAME NOT IN('tblObjectVersions', 'tblVersion')";
            foreach (System.Data.DataRow r in dv.ToTable(true, new string[] { "TABLE_NAME" }).Rows)
                DBTables.Push(r["TABLE_NAME"]?.ToString() ?? "");
            // If there are fewer tables than workers, the extra workers are created but never
            // started, and isWorkersBusy treats them as idle.
            WArray = new BackgroundWorker[BCP_THREAD_COUNT];
            for (int i = 0; i < WArray.Length; i++)
            {
                WArray[i] = new BackgroundWorker();
                WArray[i].RunWorkerCompleted += new RunWorkerCompletedEventHandler(b_RunWorkerCompleted);
                WArray[i].DoWork += new DoWorkEventHandler(b_DoWork);
                // Identical string literals are interned, so this lock, the one in isWorkPending
                // and the one in b_RunWorkerCompleted all lock the same object.
                lock("WAIT_TABLE")
                {
                    if (DBTables.Count > 0)
                        WArray[i].RunWorkerAsync(DBTables.Pop());
                }
                // Staggers worker start-up by 100 ms, so up to five bcp processes start a little
                // apart.
                System.Threading.Thread.Sleep(100);
            }
            // Polls every 500 ms until the stack is empty and no worker is busy.
            while (isWorkPending())
                System.Threading.Thread.Sleep(500);
            
            WriteLog("has-error: " + hasError.ToString() + ", error-table-count: " + errorTables.Count.ToString());
            // The retry pass runs only when an exception reached a completion handler and some
            // table name was recorded as failed.
            if (hasError && errorTables.Count > 0)
            {
                // Cleared so that HasError after StartBackup reports only failures of the retry
                // pass.
                this.hasError = false;
                // now attempt error tables only
                DBTables = new Stack<string>();
                // Failed names move to the work stack, so a table that fails again is pushed into
                // errorTables again but is not retried a third time.
                while (errorTables.Count > 0)
                    DBTables.Push(errorTables.Pop());
                // A single worker retries the failed tables one after another, which removes
                // contention between parallel bcp runs.
                WArray = new BackgroundWorker[1];
                for (int i = 0; i < WArray.Length; i++)
                {
                    WArray[i] = new BackgroundWorker();
                    WArray[i].RunWorkerCompleted += new RunWorkerCompletedEventHandler(b_RunWorkerCompleted);
                    WArray[i].DoWork += new DoWorkEventHandler(b_DoWork);
                    if (DBTables.Count > 0)
                        WArray[i].RunWorkerAsync(DBTables.Pop());
                    System.Threading.Thread.Sleep(100);
                }
                while (isWorkPending())
                    System.Threading.Thread.Sleep(500);
            }
        }

        /// <summary>
        /// Reads the stack count and the worker state under the shared lock, so a completion
        /// handler cannot pop the last table between the two checks.
        /// </summary>
        private bool isWorkPending()
        {
            lock("WAIT_TABLE")
            {
                return DBTables.Count > 0 || isWorkersBusy();
            }
        }

        /// <summary>
        /// Returns -T for a trusted connection, otherwise -U and -P with the user and password from
        /// the connection string in double quotes.
        /// </summary>
        private string bcpAuthArgs()
        {
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(this._connetionString);
            if (csb.IntegratedSecurity)
                return "-T";
            return "-U \"" + csb.UserID + "\" -P \"" + csb.Password + "\"";
        }

        /// <summary>
        /// Null entries are skipped, so a partly filled array still gives a correct answer.
        /// </summary>
        private bool isWorkersBusy()
        {
            foreach (BackgroundWorker _w in WArray)
            {
                if (_w != null && _w.IsBusy)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// The exception is stored in Result instead of being rethrown. Reading
        /// RunWorkerCompletedEventArgs.Result throws when the work ended with an error, so storing
        /// it keeps the completion handler able to read the failure and still hand out the next
        /// table. Skipped and successful tables leave Result null.
        /// </summary>
        void b_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                CreateDataQueryThreadTable(e.Argument);
            }
            catch (Exception _ex)
            {
                e.Result = _ex;
            }
        }

        /// <summary>
        /// A worker records an exception by putting it in e.Result, and b_DoWork may store any
        /// exception type, so any Exception counts. The worker that just finished is
        /// reused for the next table.
        /// </summary>
        void b_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            Object _data = e.Result;
            if (_data is Exception)
            {
                Exception ex = (Exception)_data;
                this.hasError = true;
                // When several tables fail, each message overwrites the previous one, so
                // BackupError holds the last failure.
                this.backupError = ex.Message;
                this.WriteLog(ex.Message);
            }
            // The next table is popped under the shared lock, so two workers finishing at the same
            // moment cannot take the same name.
            lock("WAIT_TABLE")
            {
                if (DBTables.Count > 0)
                    ((BackgroundWorker)sender).RunWorkerAsync(DBTables.Pop());
            }
        }

        /// <summary>
        /// Exports one table with bcp in two stages. A format file is written to a .fm0 temp file
        /// and renamed to .fmt, then the data is exported to a .bc0 temp file and renamed to .bcp.
        /// A final name therefore appears only after bcp finished with exit code 0. Files already
        /// written today are reused. On failure the name is recorded in errorTables and a wrapped
        /// exception is thrown to the worker.
        /// </summary>
        private void CreateDataQueryThreadTable(Object OTABLE_NAME)
        {
            // A null argument becomes an empty name rather than throwing.
            string TABLE_NAME = OTABLE_NAME?.ToString() ?? "";
            string file = null;
            bool skip = false;

            // tblTDsLog is excluded because of identical name found in TDSql# DB.
            if (this._dbId == 2 && TABLE_NAME.ToLower() == "tbl_tds_Log".ToLower())
                skip = true;
            // exclude login attempt logging of TASK master
            if (this._dbId == 99 && TABLE_NAME.ToLower() == "tbl_co_loginlog".ToLower())
                skip = true;
            // exclude login attempt logging of CO-WEB
            if (this._dbId == 0 && TABLE_NAME.ToLower() == "tbl_Mst_UserLoginLog".ToLower())
                skip = true;

            if (skip) return;

            string process_args = null;
            // FMT + BCP (start)
            string f1 = Path.Combine(this.BCP_FMT_PATH, TABLE_NAME + ".fmt");
            string f3 = Path.Combine(this.BCP_FMT_PATH, TABLE_NAME + ".bcp");
            string t1 = Path.Combine(this.BCP_FMT_PATH, TABLE_NAME + ".fm0");
            string t3 = Path.Combine(this.BCP_FMT_PATH, TABLE_NAME + ".bc0");
            System.Diagnostics.Process p = null;
            // Allows the whole table to be redone once when the file is locked but no locking
            // process can be found.
            bool retried = false;

            // Left by the break after a successful or reused export, by the break after the catch,
            // by a throw from the catch, or repeated once through the continue in the catch.
            while (true)
            {
                try
                {
                    statusChange(this, string.Format("Creating data script \"{0}\"", TABLE_NAME));
                    // Per-table text log that log0 appends to when bcp$log.txt exists next to the
                    // assembly.
                    file = Path.Combine(this.BCP_FMT_PATH, TABLE_NAME + ".txt");
                    int counter = 1;
                    bool _exited = false;

                    // The format file is rebuilt only when none was written today. A stale one is
                    // deleted first, so the later File.Move does not find an existing target.
                    if (!this.IsFileCreatedToday(f1))
                    {
                        DeleteFile(f1);
                        while (true)
                        {
                            // format nul -f writes a format file describing the table without
                            // copying data, and -N selects native format, with Unicode for
                            // character columns.
                            process_args = "[" + this._dbName + "].[dbo].[" + TABLE_NAME + "] format nul -f \"" + t1 + "\" -N " + bcpAuthArgs() + " -S" + this.sServerName;
                            log0(file, process_args);
                            //timeout = 60000 * counter = 60 (sec) * 1000 (ms) * counter (1, 2, 3, ...)
                            p = new System.Diagnostics.Process();
                            p.StartInfo.FileName = this.Bcp_exe;
                            p.StartInfo.CreateNoWindow = true;
                            p.StartInfo.UseShellExecute = false;
                            p.StartInfo.Arguments = process_args;
                            p.Start();
                            
                            // Timeout grows with each attempt: 60, 120 and 180 seconds. After a
                            // third timeout the process is killed and counter becomes 4, which
                            // throws, so the format step waits at most six minutes.
                            p.WaitForExit(60000 * counter);
                            _exited = p.HasExited;
                            log0(file, "Exited: " + _exited.ToString());
                            if (_exited)
                                break;
                            if (!p.HasExited)
                            {
                                log0(file, "Killing");
                                try
                                {
                                    p.Kill();
                                    log0(file, "Killed");
                                }
                                catch (Exception ex) { log0(file, "Error(e0)-" + ex.Message); }
                            }
                            counter++;
                            if (counter > 3)
                            {
                                log0(file, "FMT out failed");
                                throw new Exception("FMT out failed");
                            }
                            log0(file, "Retried- Counter: " + counter.ToString());
                        }
                        // The exit code is read only after a normal exit. The temp file's
                        // existence is checked before the exit code, and both checks pass before
                        // the rename.
                        int procExitCode = p.ExitCode;
                        log0(file, "ExitCode: " + procExitCode.ToString());
                        if (!File.Exists(t1))
                            throw new Exception(string.Format("Format file couldn't be created", procExitCode));
                        if (procExitCode != 0)
                            throw new Exception(string.Format("Bcp.exe terminated with exit code: {0}, Module: FMT", procExitCode));
                        File.Move(t1, f1);
                        // Reset so the data export's first wait is again 60 seconds.
                        counter = 1;
                    }

                    bool alreadyCreated = false;
                    string procOutput = string.Empty;
                    while (true)
                    {
                        // A .bcp file from today is taken as complete, since it appears only
                        // through the rename after a checked export. The exit code checks are then
                        // skipped.
                        if (this.IsFileCreatedToday(f3))
                        {
                            alreadyCreated = true;
                            break;
                        }
                        // Old final and temp files are removed, and an empty temp file is created
                        // so the size watcher has a file to measure from the start.
                        DeleteFile(f3);
                        DeleteFile(t3);
                        File.Create(t3).Close();
                        // bcp "DBName"."dbo"."tableName" out "fileName" -N -T -S.\SERVERNAME
                        process_args = "[" + this._dbName + "].[dbo].[" + TABLE_NAME + "] out \"" + t3 + "\" -N " + bcpAuthArgs() + " -S" + this.sServerName;
                        log0(file, process_args);
                        p = new System.Diagnostics.Process();
                        p.StartInfo.FileName = this.Bcp_exe;
                        p.StartInfo.CreateNoWindow = true;
                        p.StartInfo.UseShellExecute = false;
                        p.StartInfo.Arguments = process_args;
                        p.StartInfo.RedirectStandardOutput = false;
                        p.StartInfo.RedirectStandardError = false;
                        p.Start();
                        procOutput = string.Empty;
                        // The first wait is 60 seconds times the attempt number. Large tables go
                        // on to the growth check below instead of being killed right away.
                        p.WaitForExit(60000 * counter);
                        _exited = p.HasExited;
                        log0(file, "Exited: " + _exited.ToString());
                        // While bcp is still running, the temp file's size is sampled every two
                        // minutes. Waiting goes on as long as each sample is larger than the
                        // previous one. For example, sizes of 10, 40 and 40 units stop the wait
                        // after the third sample. Waiting also stops when bcp exits.
                        if (!_exited)
                        {
                            JalraLia.FileSizeWatcher watcher = new JalraLia.FileSizeWatcher(t3, 15000d);
                            watcher.Start();
                            long a = watcher.Size;
                            bool proceed = false;
                            do
                            {
                                System.Threading.Thread.Sleep(Convert.ToInt32(TimeSpan.FromMinutes(2).TotalMilliseconds));
                                long b = watcher.Size;
                                proceed = (a < b);
                                a = b;
                            } while (proceed && !p.HasExited);
                            watcher.Stop();
                        }

                        // A process that is still running after the growth check stopped is killed
                        // and the export retried. counter reaching 5 throws, which allows four
                        // attempts.
                        _exited = p.HasExited;
                        if (_exited)
                            break;
                        if (!p.HasExited)
                        {
                            log0(file, "Killing");
                            try
                            {
                                p.Kill();
                                log0(file, "Killed");
                            }
                            catch (Exception ex) { log0(file, "Error(e1)-" + ex.Message); }
                        }
                        counter++;
                        if (counter > 4)
                        {
                            log0(file, "Backup out failed");
                            throw new Exception("Backup out failed");
                        }
                        log0(file, "Retried- Counter: " + counter.ToString());
                    }
                    if (!alreadyCreated)
                    {
                        int procExitCode = p.ExitCode;
                        log0(file, "Exited: " + _exited.ToString());
                        if (TABLE_NAME.ToLower() == "tbl_mail_emaillist")
                        {
                            WriteLog("BCP OUT: TABLE_NAME: tbl_mail_emaillist");
                            WriteLog(procOutput);
                        }
                        if (procOutput.Contains("copy out failed"))
                            throw new Exception("Copy out failed");
                        // Missing output is reported before a nonzero exit code. Only a fully
                        // checked export is renamed to the final .bcp name.
                        if (!File.Exists(t3))
                            throw new Exception(string.Format("Backup file couldn't be created"));
                        if (procExitCode != 0)
                            throw new Exception(string.Format("Bcp.exe terminated with exit code: {0}, Module: OUT", procExitCode));
                        File.Move(t3, f3);
                    }
                    Console.WriteLine("skipped");
                    // Leaves the outer loop after a successful or reused export.
                    break;

                }
                catch (System.Exception ex)
                {
                    // The name is recorded before any retry decision, so it stays in errorTables
                    // even if the retry through continue later succeeds.
                    lock (errorTables) errorTables.Push(TABLE_NAME);
                    if (!skip)
                    {
                        string locking_pids = string.Empty;
                        // Lock analysis runs only for sharing-violation messages, where another
                        // process holds one of the temp files.
                        if (!string.IsNullOrEmpty(ex.Message) && ex.Message.Contains("The process cannot access the file"))
                        {
                            // Works out which temp file was in use from the last bcp arguments:
                            // .fm0 points to the format temp t1, and .bc0 to the data temp t3.
                            string lockedFileName = process_args == null ? null : (process_args.Contains(".fm0") ? t1: (process_args.Contains(".bc0") ? t3 : null));
                            if (!string.IsNullOrEmpty(lockedFileName))
                            {
                                this.CloudBackup_log("File \"" + lockedFileName + "\" is locked");
                                try
                                {
                                    // Builds one "Name:...-[Pid:...]" line per process found
                                    // holding the file. These lines are added to the thrown
                                    // message.
                                    foreach (System.Diagnostics.Process p_item in FileLockInfo.Win32Processes.GetProcessesLockingFile(lockedFileName))
                                    {
                                        locking_pids += string.Format("Name:{0}-[Pid:{1}]{2}", p_item.ProcessName, p_item.Id, Environment.NewLine);
                                    }

                                    // On the first lock failure with no holder found, the loop
                                    // starts the table over once. The finally block still runs
                                    // first and kills a live bcp.
                                    if (!retried && string.IsNullOrEmpty(locking_pids))
                                    {
                                        retried = true;
                                        this.CloudBackup_log("Retrying...");
                                        continue;
                                    }

                                    if (string.IsNullOrEmpty(locking_pids))
                                        this.CloudBackup_log("Process not found who locked the file");
                                }
                                catch (System.Exception _ex)
                                {
                                    this.CloudBackup_log("Failed to get process who locked the file");
                                    this.CloudBackup_log("error#" + _ex.Message);
                                }
                            }
                            else
                            {
                                this.CloudBackup_log("Locked file name not found");
                            }
                        }

                        // The wrapped message names the table and includes the inner message, plus
                        // the locking processes when any were found.
                        log0(file, "Error(e2)- " + ex.Message);
                        if (string.IsNullOrEmpty(locking_pids))
                            throw new Exception(string.Format("Error while creating data script for table \"{0}\"{1}{2}", TABLE_NAME, Environment.NewLine, ex.Message));
                        else
                            throw new Exception(string.Format("Error while creating data script for table \"{0}\"{1}{2}" + Environment.NewLine + locking_pids , TABLE_NAME, Environment.NewLine, ex.Message));
                    }
                    break;
                }
                finally
                {
                    // Runs on every exit from the try, including continue and throw, so a
                    // timed-out or abandoned bcp process does not keep running and holding the
                    // temp files.
                    if(p !=null && !p.HasExited)
                        try { p.Kill(); } catch { }
                }
            }
            // FMT + BCP (end)
        }

        #region Cloud Backup Log (2020-2-22)
        /// <summary>
        /// Appends only when cloud-backup.txt already exists, so the file works as an on/off
        /// switch. All errors are swallowed so this logging cannot stop a backup. The timestamp
        /// uses a 12-hour clock with AM/PM.
        /// </summary>
        private void CloudBackup_log(string value)
        {
            try
            {
                if (!string.IsNullOrEmpty(this.ApplicationStartupPath))
                {
                    string logfile = Path.Combine(this.ApplicationStartupPath, "cloud-backup.txt");
                    if (File.Exists(logfile))
                    {
                        value = DateTime.Now.ToString("ddMMyy hh:mm:ss tt") + " : " + value + Environment.NewLine;
                        File.AppendAllText(logfile, value);
                    }
                }
            }
            catch { }
        }
        #endregion

        #region logger (2019-3-8)
        /// <summary>
        /// Enabled by the presence of bcp$log.txt in RootPath, but it writes to the file passed in,
        /// the per-table .txt, not to the switch file.
        /// </summary>
        private void log0(string file, string content)
        {
            if (File.Exists(Path.Combine(this.RootPath, "bcp$log.txt")))
            {
                content = string.Format("{0}: {1}{2}", DateTime.Now.ToString(), content, Environment.NewLine);
                File.AppendAllText(file, content);
            }
        }
        #endregion

        /// <summary>
        /// Sequential alternative to the threaded export that processes tables one by one on one
        /// open connection. In BCP mode it writes .fmt and .bcp straight to their final names using
        /// trusted authentication and the connection's DataSource. Otherwise it reads each table
        /// and writes INSERT scripts through writeDataScript. Any failure is wrapped with the table
        /// name and ends the loop, and a one-second pause follows each table.
        /// </summary>
        private void CreateDataQuery(string sPath)
        {
            statusChange(this, "Creating data script");
            this.insertStringBuilder = new StringBuilder();
            using (SqlConnection con = new SqlConnection(this._connetionString))
            {
                con.Open();
                DataView _tableView = this._tablesList.DefaultView;
                _tableView.RowFilter = "TABLE_NAME NOT IN('tblObjectVersions', 'tblVersion')";
                DataTable tables = _tableView.ToTable(true, new string[] { "TABLE_NAME" });
                // File numbering starts over at 001.sql for every run, whatever flushBuilder left
                // in the counter.
                this._batchCounter = 1;
                foreach (DataRow dr in tables.Rows)
                {
                    try
                    {
                        if (this.restoreBy == RestoreBy.BCP)
                        {
                            statusChange(this, string.Format("Creating data script \"{0}\"", dr["TABLE_NAME"]));
                            progressChange(tables.Rows.IndexOf(dr) + 1, tables.Rows.Count);
                            string TABLE_NAME = dr["TABLE_NAME"].ToString();
                            string f = System.IO.Path.Combine(sPath, TABLE_NAME + ".fmt");
                            string f2 = System.IO.Path.Combine(sPath, TABLE_NAME + ".bcp");
                            
                            // bcp "DBName"."dbo"."tableName" format nul -f "fileName" -N -T -S.\SERVERNAME
                            int counter = 1;
                            string arguments;
                            Process p;
                            do
                            {
                                arguments = con.Database + ".dbo." + TABLE_NAME
                                    + " format nul -f \"" + f + "\" -N -T -S" + con.DataSource;
                                if (File.Exists(this.bcp_cmd_log))
                                {
                                    File.AppendAllText(this.bcp_cmd_log, DateTime.Now.ToString("dd/MM/yy hh:mm:ss tt")+ " : " + arguments);
                                    File.AppendAllText(this.bcp_cmd_log, Environment.NewLine);
                                }
                                p = new Process();
                                p.StartInfo.FileName = this.Bcp_exe;
                                p.StartInfo.CreateNoWindow = true;
                                p.StartInfo.UseShellExecute = false;
                                p.StartInfo.Arguments = arguments;
                                p.Start();
                                // The format step waits 60, 120 and 180 seconds. If the third
                                // attempt times out, counter ends at 4 and the check below throws.
                                // An exit on the third attempt leaves counter at 3 and passes.
                                p.WaitForExit(60000 * counter);
                                if (p.HasExited) break;
                                p.Kill();
                                counter++;
                            } while (counter <= 3);
                            if (counter > 3) throw new Exception("FMT out failed");
                            int procExitCode = p.ExitCode;
                            // FMT Completed:
                            counter = 1;
                            string processOutput;
                            do
                            {
                                arguments = con.Database + ".dbo." + TABLE_NAME
                                    + " out \"" + f2 + "\" -N -T -S" + con.DataSource;
                                if (File.Exists(this.bcp_cmd_log))
                                {
                                    File.AppendAllText(this.bcp_cmd_log, DateTime.Now.ToString("dd/MM/yy hh:mm:ss tt") + " : " + arguments);
                                    File.AppendAllText(this.bcp_cmd_log, Environment.NewLine);
                                }
                                p = new Process();
                                p.StartInfo.FileName = this.Bcp_exe;
                                p.StartInfo.CreateNoWindow = true;
                                p.StartInfo.UseShellExecute = false;
                                p.StartInfo.Arguments = arguments;
                                p.StartInfo.RedirectStandardOutput = true;
                                p.StartInfo.RedirectStandardError = true;
                                p.Start();
                                // Standard output is read before waiting so bcp cannot block on a
                                // full output pipe. ReadToEnd returns only when bcp closes its
                                // output, and the later WaitForExit allows 15, 30 and then 45
                                // minutes.
                                processOutput = p.StandardOutput.ReadToEnd();
                                p.WaitForExit(60000 * 15 * counter);
                                if (p.HasExited)
                                    break;
                                p.Kill();
                                counter++;
                            } while (counter <= 3);
                            if (counter > 3) throw new Exception("Backup out failed");
                            procExitCode = p.ExitCode;
                            // bcp's output text is checked for a copy-out failure message, so the
                            // export is reported as failed when that text appears.
                            if (processOutput.Contains("copy out failed"))
                                throw new Exception("Copy out failed");
                        }
                        else
                        {
                            statusChange(this, string.Format("Creating data script \"{0}\"", dr["TABLE_NAME"]));
                            progressChange(tables.Rows.IndexOf(dr) + 1, tables.Rows.Count);

                            bool hasIdentityColumns = (this._tablesList.Select(string.Format("TABLE_NAME = '{0}' AND is_identity = 1", dr["TABLE_NAME"])).Length > 0);
                            // A closing bracket in the table name is doubled, so the name stays
                            // inside the brackets of the query.
                            string qry = string.Format("SELECT * FROM [dbo].[{0}];", dr["TABLE_NAME"].ToString().Replace("]", "]]"));
                            DataTable dt = new DataTable();
                            SqlDataAdapter da = new SqlDataAdapter(qry, con);
                            da.Fill(dt);

                            // An empty table produces no INSERT lines and does not change the
                            // batch counters.
                            if (dt.Rows.Count == 0)
                                continue;   // empty table hence skip writing data script

                            // Computed columns are collected by name and left out of the generated
                            // VALUES lists, since SQL Server does not accept inserted values for
                            // computed columns.
                            DataRow[] resultColumnList = this._tablesList.Select(string.Format("TABLE_NAME = '{0}' AND is_computed = 1", dr["TABLE_NAME"]));

                            string[] computedColumns = new string[0];
                            foreach (DataRow item in resultColumnList)
                            {
                                Array.Resize(ref computedColumns, computedColumns.Length + 1);
                                computedColumns[computedColumns.Length - 1] = item["Col_name"].ToString();
                            }

                            writeDataScript(dr["TABLE_NAME"].ToString(), dt, hasIdentityColumns, computedColumns, sPath);
                        }
                    }
                    catch (System.Exception ex)
                    {
                        throw new Exception(string.Format("Error while creating data script for table \"{0}\"{1}{2}", dr["TABLE_NAME"], Environment.NewLine, ex.Message));
                    }
                    System.Threading.Thread.Sleep(1000);
                }
                // Writes whatever is left in the buffer after the last table, since
                // WriteToStringBuilderOrFile writes only once the size limit is reached.
                if (insertStringBuilder.Length > 0)
                {
                    flushBuilder(sPath);
                }
                con.Close();
            }
        }

        /// <summary>
        /// Loads column metadata for all user tables into _tablesList and writes one CREATE TABLE
        /// statement per table, appended to 001.sql, 002.sql and so on. After each table it checks
        /// the file size and moves on to the next file once the size reaches MaxFileSize, so one
        /// table script can push a file past the limit.
        /// </summary>
        private void CreateStructure(string sPath)
        {
            _tablesList = new DataTable();
            statusChange(this, "Loading table/column mapping");
            using (SqlConnection con = new SqlConnection(this._connetionString))
            {
                con.Open();
                string _qry = string.Empty;
                // OBJECT_ID returns NULL, read here as DBNull, when the database has no
                // tblObjectVersions table. The query then takes all user tables without the
                // exclusion below.
                object obj = new SqlCommand("SELECT OBJECT_ID('tblObjectVersions')", con).ExecuteScalar();

                _qry += "select SYS.OBJECTS.NAME as TABLE_NAME, sys.columns.name as Col_name, sys.types.name as Data_type, ";
                // sys.columns gives nchar and nvarchar lengths in bytes, so they are halved to
                // characters, for example 100 becomes nvarchar(50). The value -1 stands for MAX
                // and is kept.
                _qry += "case when sys.types.name in('nchar','nvarchar') and sys.columns.max_length <> -1 then sys.columns.max_length/2 else sys.columns.max_length end max_length, sys.columns.is_identity, ";
                _qry += "sys.columns.collation_name, sys.columns.is_nullable, sys.columns.precision, sys.columns.scale, sys.identity_columns.seed_value, ";
                _qry += "sys.identity_columns.increment_value, SYS.columns.is_computed, sys.computed_columns.definition from sys.columns INNER JOIN sys.types on ";
                _qry += "sys.columns.user_type_id = sys.types.user_type_id AND sys.columns.system_type_id = sys.types.system_type_id INNER JOIN SYS.OBJECTS on ";
                _qry += "sys.columns.object_id=SYS.OBJECTS.OBJECT_ID left JOIN sys.identity_columns on ";
                // The left joins add seed and increment for identity columns and the definition
                // text for computed columns, and leave those fields null for other columns.
                _qry += "sys.columns.object_id=sys.identity_columns.OBJECT_ID and sys.columns.is_identity=sys.identity_columns.is_identity LEFT JOIN sys.computed_columns on ";
                _qry += "sys.[columns].[object_id] = sys.computed_columns.[object_id] AND sys.columns.name=sys.computed_columns.[name] ";

                if (obj == System.DBNull.Value)
                    _qry += "where (sys.columns.object_id IN (select object_id from sys.objects where type = 'U')) order by TABLE_NAME, sys.columns.column_id";
                else
                    _qry += "where (sys.columns.object_id IN (select object_id from sys.objects where type = 'U' and name not in( select [object_name] from tblObjectVersions where Object_Type='U' and Object_TDVersion is not null ))) order by TABLE_NAME, sys.columns.column_id";

                SqlDataAdapter da = new SqlDataAdapter(_qry, con);
                da.Fill(_tablesList);
                con.Close();
            }

            // The distinct name list drives the loop, while the same DefaultView is re-filtered to
            // each table's columns.
            DataView _tableView = _tablesList.DefaultView;
            DataTable tables = _tableView.ToTable(true, new string[] { "TABLE_NAME" });
            foreach (string oldFile in Directory.GetFiles(sPath, "*.sql", SearchOption.TopDirectoryOnly))
                DeleteFile(oldFile);

            int tblNoFileNo = 1;    // table no based file name 
            int tblCount = 0;
            foreach (DataRow dr in tables.Rows)
            {
                statusChange(this, string.Format("Creating table script \"{0}\"", dr["TABLE_NAME"]));
                progressChange(tables.Rows.IndexOf(dr) + 1, tables.Rows.Count);
                // A RowFilter without Sort keeps the query's column_id order, so the columns are
                // scripted in their defined order.
                _tableView.RowFilter = string.Format("TABLE_NAME = '{0}'", dr["TABLE_NAME"]);
                string tablescript = getTableScript(dr["TABLE_NAME"].ToString(), _tableView);
                
                tblCount++;
                // A batch separator is added after table BATCHSIZE+1 and after every further
                // BATCHSIZE+1 tables. With BATCHSIZE 10 that means after tables 11, 22 and 33.
                // Dashes are removed from the separator in every mode except DEFAULT.
                if (tblCount > BATCHSIZE)
                {
                    tablescript += Environment.NewLine + (this.restoreBy == RestoreBy.DEFAULT ? SQLSPLITTER : SQLSPLITTER.Replace("-", string.Empty)) + Environment.NewLine; 
                    tblCount = 0;
                }

                string fileName = Path.Combine(sPath, tblNoFileNo.ToString("000") + ".sql");
                File.AppendAllText(fileName, tablescript);
                if (GetFileSize(fileName, FileSize.MegaBytes) >= MaxFileSize)
                {
                    tblNoFileNo = tblNoFileNo + 1;
                }
            }
            // Clears the per-table filter so the shared DefaultView shows every column row again
            // for the data step.
            _tableView.RowFilter = string.Empty;
        }

        /// <summary>
        /// Builds a bracketed, comma-separated list of the non-computed columns, for example
        /// ",[Id],[Name]" trimmed to "[Id],[Name]". If every column is computed, Substring(1) on an
        /// empty string throws ArgumentOutOfRangeException.
        /// </summary>
        String getColumnsList(DataTable Table, string[] ComputedFields)
        {
            string results = string.Empty;
            foreach (DataColumn dc in Table.Columns)
            {
                if (Array.IndexOf(ComputedFields, dc.ColumnName) == -1)
                    results = results + string.Format(",[{0}]", dc.ColumnName);
            }
            return results.Substring(1);
        }

        /// <summary>
        /// Writes one INSERT line per row. The plain form has no column list, so the values have to
        /// match the target table's column order minus computed columns, which is the order
        /// getTableScript scripts them in.
        /// </summary>
        private void writeDataScript(String TableName, DataTable Table, bool HasIdentity, string[] ComputedFields, string sPath)
        {
            HasIdentity = false;    // to avoid identity script, irrespective of identity or not
            string identityColumnNames = string.Empty;
            if (HasIdentity)
            {
                WriteToStringBuilderOrFile(sPath, string.Format("SET IDENTITY_INSERT [dbo].[{0}] ON{1}", TableName, Environment.NewLine), false, null);
                this.rowCountWritten += 1;
            }

            foreach (DataRow dr in Table.Rows)
            {
                StringBuilder sc = new StringBuilder();

                if (HasIdentity)
                {
                    if (identityColumnNames == string.Empty)
                        identityColumnNames = getColumnsList(Table, ComputedFields);
                    sc.AppendFormat("INSERT INTO [dbo].[{0}] with (tablock) ({1}) VALUES(", TableName, identityColumnNames);
                }
                else
                {
                    sc.AppendFormat("INSERT INTO [dbo].[{0}] with (tablock) VALUES(", TableName);
                }

                foreach (DataColumn dc in Table.Columns)
                {
                    if (ComputedFields.Length == 0 || Array.IndexOf(ComputedFields, dc.ColumnName) == -1)
                    {
                        object value = dr[dc.ColumnName];
                        if (value == System.DBNull.Value)
                        {
                            sc.Append("NULL, ");
                        }
                        else if (dc.DataType == typeof(String))
                        {
                            //Replace Single Quote
                            var myBytes = System.Text.Encoding.UTF8.GetBytes(value?.ToString() ?? "");
                            value = System.Text.Encoding.UTF8.GetString(myBytes);
                            value = value.ToString().Replace("'", "''");
                            value = value.ToString().Replace("\0", "");
                            sc.Append("N'" + value + "', ");
                        }
                        else if (dc.DataType == typeof(DateTime))
                        {
                            // Dates are written with day, abbreviated month name, four-digit year,
                            // 12-hour time, milliseconds and AM/PM, using the current culture's
                            // month names.
                            sc.Append("N'" + Convert.ToDateTime(value).ToString("dd-MMM-yyyy hh:mm:ss.fff tt") + "', ");
                        }
                        else if (dc.DataType == typeof(Boolean))
                        {
                            sc.Append((Convert.ToBoolean(value) ? 1 : 0) + ", ");
                        }
                        else if (dc.DataType == typeof(Byte[]))
                        {
                            // Binary values become a hex literal, so the bytes 0A and FF give
                            // 0x0AFF.
                            string tmpval = "0x" + BitConverter.ToString((Byte[])value).Replace("-", "");
                            sc.Append(tmpval + ", ");
                        }
                        else
                        {
                            sc.Append(value.ToString() + ", ");
                        }
                    }
                }
                // Removes the trailing ", " after the last value before closing the VALUES list.
                sc.Remove(sc.Length - 2, 2);
                sc.AppendLine(")");
                this.rowCountWritten += 1;

                // When the count reaches BATCHSIZE, a separator goes into the buffer ahead of the
                // current row. Outside DEFAULT mode the separator has its dashes removed and is
                // followed by a "-- INSERTED" marker line.
                if (this.rowCountWritten == BATCHSIZE)
                {
                    if (this.restoreBy == RestoreBy.DEFAULT)
                        insertStringBuilder.AppendLine(SQLSPLITTER);
                    else
                    {
                        insertStringBuilder.AppendLine(SQLSPLITTER.Replace("-", string.Empty));
                        insertStringBuilder.AppendLine("-- INSERTED");
                    }

                    rowCountWritten = 0;
                }
                WriteToStringBuilderOrFile(sPath, sc.ToString(), HasIdentity, TableName);
            }
            if (HasIdentity)
            {
                WriteToStringBuilderOrFile(sPath, string.Format("SET IDENTITY_INSERT [dbo].[{0}] OFF{1}", TableName, Environment.NewLine), false, null);
                this.rowCountWritten += 1;
            }
        }

        /// <summary>
        /// Adds script text to the buffer. Once the buffer reaches MaxFileSize megabytes (integer
        /// division by OneMegaByte), it writes the buffer to the current numbered file, starts a
        /// new buffer and advances the file number. When IDENTITY_INSERT is on, it is switched off
        /// at the end of the old file and on again at the start of the new one, so each file can
        /// run alone. GO lines are added in every mode except DEFAULT.
        /// </summary>
        private void WriteToStringBuilderOrFile(string sPath, string Script, bool AddIdentityInsertOff, string TableName)
        {
            this.insertStringBuilder.Append(Script);
            if (this.insertStringBuilder.Length / this.OneMegaByte >= this.MaxFileSize)
            {
                this.rowCountWritten = 0;
                if (AddIdentityInsertOff)
                {
                    this.insertStringBuilder.AppendLine(string.Format("SET IDENTITY_INSERT [dbo].[{0}] OFF", TableName));
                }
                if (this.restoreBy != RestoreBy.DEFAULT)
                    this.insertStringBuilder.AppendLine("GO");

                // AppendAllText adds to an existing file with the same number rather than
                // replacing it.
                System.IO.File.AppendAllText(System.IO.Path.Combine(sPath, this._batchCounter.ToString("000") + ".sql"), this.insertStringBuilder.ToString());
                this.insertStringBuilder = new System.Text.StringBuilder();
                this._batchCounter += 1;
                if (AddIdentityInsertOff)
                {
                    this.insertStringBuilder.AppendLine(string.Format("SET IDENTITY_INSERT [dbo].[{0}] ON", TableName));
                    this.rowCountWritten += 1;
                    if (this.restoreBy != RestoreBy.DEFAULT)
                    {
                        this.insertStringBuilder.AppendLine("GO");
                        this.rowCountWritten += 1;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the remaining buffer to the current numbered file and empties it. The counter set
        /// here is overwritten with 1 by CreateDataQuery before the next run.
        /// </summary>
        private void flushBuilder(string sPath)
        {
            System.IO.File.AppendAllText(System.IO.Path.Combine(sPath, this._batchCounter.ToString("000") + ".sql"), this.insertStringBuilder.ToString());
            this.insertStringBuilder = new System.Text.StringBuilder();
            this._batchCounter = 0;
        }

        /// <summary>
        /// Builds "CREATE TABLE [dbo].[name] (...)" from the filtered column rows, for example
        /// "[Code] [NVARCHAR](50) NOT NULL" or "[Total] [DECIMAL](18,2) NULL", and "[Col] AS
        /// definition" for computed columns. Only names, types, sizes, nullability and computed
        /// definitions are written; keys, defaults and collations are not. Substring(2) removes the
        /// leading ", ".
        /// </summary>
        private String getTableScript(String TableName, DataView TableView)
        {
            StringBuilder _columnDescription = new StringBuilder();

            for (int i = 0; i < TableView.Count; i++)
            {
                _rowView = TableView[i];
                _columnName = _rowView["Col_name"].ToString();
                _dataType = _rowView["Data_type"].ToString().ToUpper();
                bool _isComputed = false, _isIdentity = false, _isNullable = false;
                // The bit columns come through as "True" or "False". A DBNull value becomes an
                // empty string, which TryParse reads as false.
                Boolean.TryParse(_rowView["is_computed"].ToString(), out _isComputed);
                Boolean.TryParse(_rowView["is_identity"].ToString(), out _isIdentity);
                Boolean.TryParse(_rowView["is_nullable"].ToString(), out _isNullable);
                _isIdentity = false;    // to avoid identity script, irrespective of identity or not

                if (!_isComputed)
                {
                    _columnDescription.Append(", [" + _rowView["Col_name"].ToString().Trim() + "] [" + _dataType + "]");
                    // Only these length-bearing types get a size suffix, with max_length -1
                    // written as (MAX). DECIMAL and NUMERIC get precision and scale, and all other
                    // types are written without arguments.
                    if (_dataType == "BINARY" || _dataType == "CHAR" || _dataType == "NVARCHAR" || _dataType == "NCHAR" || _dataType == "VARBINARY" || _dataType == "VARCHAR")
                    {
                        if (_rowView["max_length"].ToString().Trim() == "-1")
                            _columnDescription.Append("(MAX)");
                        else
                            _columnDescription.Append("(" + _rowView["max_length"].ToString().Trim() + ")");
                    }
                    else if (_dataType == "DECIMAL" || _dataType == "NUMERIC")
                    {
                        _columnDescription.Append("(" + _rowView["precision"].ToString().Trim() + "," + _rowView["scale"].ToString().Trim() + ")");
                    }
                    if (_isIdentity)
                    {
                        _columnDescription.Append(" IDENTITY(" + _rowView["Seed_value"].ToString().Trim() + "," + _rowView["Increment_value"].ToString().Trim() + ")");
                    }

                    _columnDescription.Append(_isNullable ? " NULL" : " NOT NULL");
                }
                else
                {
                    //definition
                    _columnDescription.Append(", [" + _rowView["Col_name"].ToString().Trim() + "] AS " + _rowView["definition"].ToString().Trim());
                }
            }
            return "CREATE TABLE [dbo].[" + TableName + "] (" + _columnDescription.ToString().Substring(2) + ")\n";
        }

        /// <summary>
        /// Removes the last two characters when they parse as an integer, so "Sales23" gives
        /// "Sales" while "CalriMex" is returned unchanged. A name shorter than two characters makes
        /// Substring throw.
        /// </summary>
        private string getDBName(string DbName)
        {
            string yr = DbName.Substring(DbName.Length - 2);
            int i = 0;
            if (int.TryParse(yr, out i))
                return DbName.Substring(0, DbName.Length - 2);
            else
                return DbName;
        }
    }
}
