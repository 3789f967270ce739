/*
 * Restores a SQL Server database from a backup archive. StartRestore checks the inputs, extracts
 * the structure and data scripts into a working folder, drops any existing database and its files,
 * creates a new one, then runs the structure scripts followed by the data. Data is loaded in one
 * of three ways: numbered .sql files run through ADO.NET batches, osql or sqlcmd, or .bcp files
 * loaded by a pool of BackgroundWorker threads that share a stack of pending files under one lock.
 * Failures after the database is created are reported through the error event rather than thrown,
 * and the working folder is removed at the end.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Text.RegularExpressions;
using System.Web;
using System.ComponentModel;
using System.Threading;

namespace CalriMex.BackupRestore
{
    public class Restore : BackupRestore
    {
        /// <summary>
        /// Folder holding the extracted .bcp and .fmt files; set before any worker starts, since
        /// workers read it to find each table's format file.
        /// </summary>
        private string bcp_data_dir = string.Empty;
        /// <summary>
        /// Number of BackgroundWorkers created for a BCP data load.
        /// </summary>
        private const uint BCP_THREAD_COUNT = 5;
        /// <summary>
        /// Pending .bcp file paths, shared by the main thread and the completion handlers; pops
        /// happen inside the "WAIT_TABLE" lock so a file is handed to only one worker.
        /// </summary>
        private Stack<string> BCPFiles = null;
        /// <summary>
        /// Workers for the BCP load; isWorkersBusy scans it to decide when the load is finished.
        /// </summary>
        private BackgroundWorker[] WArray = null;

        private string _backupPath = string.Empty;
        /// <summary>
        /// Root folder the archive is extracted into; set it before calling StartRestore, which
        /// creates a per-database subfolder beneath it.
        /// </summary>
        public string ExtractPath = string.Empty;

        public string ArchivePassword = string.Empty;
        /// <summary>
        /// Write-only: maps "default", "bcp", "osql" or "sqlcmd" to restoreBy; any other value,
        /// including a different letter case, leaves restoreBy unchanged.
        /// </summary>
        public string BackupMethod
        {
            set
            {
                switch (value)
                {
                    case "default":
                        restoreBy = RestoreBy.DEFAULT;
                        break;
                    case "bcp":
                        restoreBy = RestoreBy.BCP;
                        break;
                    case "osql":
                        restoreBy = RestoreBy.OSQL;
                        break;
                    case "sqlcmd":
                        restoreBy = RestoreBy.SQLCMD;
                        break;
                }
            }
        }

        /// <summary>
        /// Passes the log file name "CoRestoreLog.txt" to the base class and keeps the archive path
        /// for StartRestore.
        /// </summary>
        public Restore(string ServerName, string UserId, string Password, bool IntegratedSecurity, string BackupPath) : base(ServerName, UserId, Password, IntegratedSecurity, "CoRestoreLog.txt")
        {
            _backupPath = BackupPath;
            WriteLog("Restore started");
        }

        /// <summary>
        /// MaxStru and MaxData are the highest script numbers tried in the Stru and Data folders;
        /// scripts are looked up as 001.sql up to that number, so a value of 0 runs no scripts from
        /// that folder.
        /// </summary>
        public void StartRestore(int DBId, string DBName, int DBYear, int MaxStru, int MaxData)
        {
            // Fails before anything is touched if BCP is chosen but no bcp executable was located.
            if (restoreBy == RestoreBy.BCP && string.IsNullOrEmpty(Bcp_exe))
                throw new Exception("Backup/Restore utility (bcp.exe) not found !");

            // An empty password is replaced by a fixed default before the archive is opened.
            if (string.IsNullOrEmpty(ArchivePassword))
                ArchivePassword = "pwdbkpfl";

            WriteLog(new string('-', 50));
            WriteLog(string.Format("Database - {0} started", DBName));

            statusChange(this, string.Format("Database \"{0}\" started", DBName));

            // The archive must exist before any folder is created or the database is dropped.
            if (!File.Exists(_backupPath))
            {
                WriteLog(string.Format("Restore file \"{0}\" not found.", Path.GetFileName(_backupPath)));
                throw new Exception(string.Format("Restore file \"{0}\" not found.", Path.GetFileName(_backupPath)));
            }

            //Check if directories exists else create them
            WriteLog("Creating stru & data directories");
            statusChange(this, "Creating stru & data directories");

            if (!Directory.Exists(ExtractPath))
                Directory.CreateDirectory(ExtractPath);

            // Layout is ExtractPath\DBName\Stru and ExtractPath\DBName\Data; the finally block
            // deletes these same paths.
            string sSourcePath = Path.Combine(ExtractPath, DBName);
            if (!Directory.Exists(sSourcePath))
                Directory.CreateDirectory(sSourcePath);

            string sStruPath = Path.Combine(sSourcePath, "Stru");
            if (!Directory.Exists(sStruPath))
                Directory.CreateDirectory(sStruPath);

            string sDataPath = Path.Combine(sSourcePath, "Data");
            if (!Directory.Exists(sDataPath))
                Directory.CreateDirectory(sDataPath);

            //Start unzip in SourcePath
            WriteLog("Extracting file");
            statusChange(this, "Extracting file");

            // For .7z archives only the file types the chosen method needs are extracted: BCP
            // takes .bcp and .fmt data files, the other methods take .sql data scripts; any other
            // extension extracts both whole folders.
            if (Path.GetExtension(_backupPath).ToLower().Equals(".7z"))
            {
                ZipUnzipFileFolder.SevenZaZipper sevenZaZipper = new ZipUnzipFileFolder.SevenZaZipper(_backupPath, ArchivePassword);
                sevenZaZipper.ExtractEntry(string.Format(@"{0}\Stru\*.sql", DBName), sStruPath);
                if (restoreBy == RestoreBy.BCP)
                {
                    sevenZaZipper.ExtractEntry(string.Format(@"{0}\Data\*.bcp", DBName), sDataPath);
                    sevenZaZipper.ExtractEntry(string.Format(@"{0}\Data\*.fmt", DBName), sDataPath);
                }
                else
                {
                    sevenZaZipper.ExtractEntry(string.Format(@"{0}\Data\*.sql", DBName), sDataPath);
                }
            }
            else
            {
                ZipUnzipFileFolder.CoZipper Unzipper = new ZipUnzipFileFolder.CoZipper(_backupPath, ArchivePassword);
                Unzipper.ExtractEntry(string.Format(@"{0}\Stru", DBName), sStruPath);
                Unzipper.ExtractEntry(string.Format(@"{0}\Data", DBName), sDataPath);
            }

            WriteLog("Extracted");
            statusChange(this, "Extracted");

            // These fields are set only after extraction succeeds, so the start event and the
            // steps below see the new database identity.
            _dbId = DBId;
            _dbName = DBName;
            _dbYear = DBYear;

            start(this);

            //Check if database exists then drop it
            if (IsDatabaseExists(_dbName))
            {
                WriteLog(string.Format("Dropping database \"{0}\"", _dbName));
                statusChange(this, string.Format("Dropping database \"{0}\"", _dbName));
                this.DropDatabase(_dbName);
            }

            //File names
            string sMDFFile = Path.Combine(DBPath, _dbName + ".mdf");
            string sLDFFile = Path.Combine(DBPath, _dbName + "_log.ldf");
            
            WriteLog(string.Format("Deleting \"{0}\" files", _dbName));
            statusChange(this, string.Format("Deleting \"{0}\" files", _dbName));

            if (File.Exists(sMDFFile))
            {
                File.SetAttributes(sMDFFile, FileAttributes.Normal);
                File.Delete(sMDFFile);
            }

            if (File.Exists(sLDFFile))
            {
                File.SetAttributes(sLDFFile, FileAttributes.Normal);
                File.Delete(sLDFFile);
            }

            WriteLog(string.Format("Creating database \"{0}\"", _dbName));
            statusChange(this, string.Format("Creating database \"{0}\"", _dbName));

            using (SqlConnection sqlConn = new SqlConnection(GetConnectionString("Master")))
            {
                sqlConn.Open();
                // The name is bracket-quoted with any "]" doubled, so "a]b" becomes [a]]b]; single
                // quotes are doubled inside the N'...' literals used for logical and physical file
                // names.
                string sDbNameSafe = _dbName ?? string.Empty;
                string sQuotedDbName = "[" + sDbNameSafe.Replace("]", "]]") + "]";
                SqlCommand cmd = new SqlCommand(string.Format("CREATE DATABASE {0} ON PRIMARY " +
                    "( NAME = N'{1}', FILENAME = N'{2}' ) " +
                    "LOG ON ( NAME = N'{1}_log', FILENAME = N'{3}' )", sQuotedDbName, sDbNameSafe.Replace("'", "''"), sMDFFile.Replace("'", "''"), sLDFFile.Replace("'", "''")), sqlConn);
                cmd.ExecuteNonQuery();
                sqlConn.Close();
            }

            WriteLog(string.Format("Database \"{0}\" created", _dbName));
            statusChange(this, string.Format("Database \"{0}\" created", _dbName));

            // Errors from here on are caught and passed to the error event and are not rethrown;
            // the finally block still removes the working folders.
            try
            {
                // Stru is processed before Data, so tables exist before rows are inserted.
                foreach (string Folder in new string[] { "Stru", "Data" })
                {
                    int TotalScriptFiles = Folder.Equals("Stru") ? MaxStru : MaxData;

                    if (Folder.Equals("Stru"))
                        statusChange(this, "Creating database structure");
                    else
                    {
                        statusChange(this, "Dropping indexes");

                        //drop all table indexes
                        string sql = "declare @nDropConstraints nvarchar(max);";
                        sql += "SET @nDropConstraints = '';";
                        // Builds one string of DROP INDEX statements for every named index on user
                        // tables that is neither a primary key nor a unique constraint, skipping
                        // the two ASPStateTemp tables, then runs it with sp_executesql; the
                        // connection targets the new database.
                        sql += "SELECT @nDropConstraints = @nDropConstraints + ' DROP INDEX [' + sys.indexes.name + '] ON [dbo].[' + sys.objects.name + '] ' FROM sys.indexes INNER JOIN sys.objects ON sys.indexes.object_id = sys.objects.object_id WHERE (sys.objects.type = 'u') AND (sys.indexes.name IS NOT NULL) AND (sys.indexes.is_primary_key = 0) AND (sys.indexes.is_unique_constraint = 0) AND sys.objects.name NOT IN ('ASPStateTempApplications', 'ASPStateTempSessions');";
                        sql += "exec sp_executesql @nDropConstraints";

                        using (SqlConnection sqlConnection = new SqlConnection(GetConnectionString(_dbName)))
                        {
                            sqlConnection.Open();
                            new SqlCommand(sql, sqlConnection).ExecuteNonQuery();
                            sqlConnection.Close();
                        }

                        statusChange(this, "Inserting data");
                    }

                    WriteLog(string.Format("Processing \"{0}\"", Folder));

                    //For BCP Data restore
                    if ((Folder == "Data") && restoreBy == RestoreBy.BCP)
                    {
                        string FolderPath = Path.Combine(sSourcePath, Folder);
                        string[] arrayFiles = Directory.GetFiles(FolderPath, "*.bcp");

                        bcp_data_dir = FolderPath;
                        BCPFiles = new Stack<string>();

                        // Files are pushed in the order Directory.GetFiles returns them and popped
                        // in reverse.
                        foreach (string sFile in arrayFiles)
                            BCPFiles.Push(sFile);

                        WArray = new BackgroundWorker[BCP_THREAD_COUNT];

                        // Each worker gets at most one file to start; if there are fewer files
                        // than workers, the extra workers are created but never run.
                        for (int i = 0; i < WArray.Length; i++)
                        {
                            WArray[i] = new BackgroundWorker();
                            WArray[i].RunWorkerCompleted += new RunWorkerCompletedEventHandler(Restore_RunWorkerCompleted);
                            WArray[i].DoWork += new DoWorkEventHandler(Restore_DoWork);
                            // The literal "WAIT_TABLE" is interned, so this lock, the one in the
                            // completion handler and the one in isWorkersBusy all lock on the same
                            // object.
                            lock ("WAIT_TABLE")
                            {
                                if (BCPFiles.Count > 0)
                                    WArray[i].RunWorkerAsync(BCPFiles.Pop());
                            }

                            Thread.Sleep(100);
                        }

                        // Polls every 500 ms until no files remain and no worker is busy;
                        // completion handlers keep refilling workers meanwhile, so this blocks
                        // until the whole BCP load ends.
                        while ((BCPFiles.Count > 0) || isWorkersBusy())
                        {
                            Thread.Sleep(500);
                        }

                    }
                    else
                    {
                        using (SqlConnection sqlConnection = new SqlConnection(GetConnectionString(_dbName)))
                        {
                            //Connection must opened if we are going to use ExecuteNonQuery method.
                            if (restoreBy == RestoreBy.DEFAULT)
                            {
                                sqlConnection.Open();
                            }

                            for (int i = 1; i <= TotalScriptFiles; i++)
                            {
                                StringBuilder sbSQLContent = new StringBuilder();

                                // The number is zero-padded to three digits, e.g. i = 7 gives
                                // "007.sql"; i = 1000 gives "1000.sql".
                                string SQLFileName = string.Format("{0}.sql", i.ToString("000"));
                                string sqlPath = Path.Combine(sSourcePath, Folder);
                                string sSQLFilePath = Path.Combine(sqlPath, SQLFileName);

                                if (File.Exists(sSQLFilePath))
                                {
                                    // DEFAULT mode only buffers the file here; it is executed
                                    // after the branch, when sbSQLContent is non-empty.
                                    if (restoreBy == RestoreBy.DEFAULT)
                                    {
                                        WriteLog(string.Format("Reading file \"{0}\"", SQLFileName));

                                        using (Stream stream = File.OpenRead(sSQLFilePath))
                                        {
                                            using (StreamReader sr = new StreamReader(stream))
                                            {
                                                string sLine = string.Empty;
                                                while ((sLine = sr.ReadLine()) != null)
                                                {
                                                    sbSQLContent.AppendLine(sLine);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        //Via Command line utility
                                        if (restoreBy == RestoreBy.OSQL)
                                        {
                                            statusChange(this, string.Format("Executing file \"{0}\"", SQLFileName));
                                            WriteLog(string.Format("Executing file \"{0}\"", sSQLFilePath));

                                            this.executeCommandBySqlUtility("OSQL.EXE", _dbName, sSQLFilePath);
                                        }
                                        else if (restoreBy == RestoreBy.BCP)
                                        {
                                            statusChange(this, string.Format("Executing file \"{0}\"", SQLFileName));
                                            WriteLog(string.Format("Executing file \"{0}\"", sSQLFilePath));

                                            //by default it will go BCP thread if choice is for BCP
                                            //only structure will go by SQLCMD
                                            if (Folder.Equals("Stru"))
                                                this.executeCommandBySqlUtility("SQLCMD.EXE", _dbName, sSQLFilePath);
                                        }
                                        else
                                        {
                                            statusChange(this, string.Format("Executing file \"{0}\"", SQLFileName));
                                            WriteLog(string.Format("Executing file \"{0}\"", sSQLFilePath));

                                            this.executeCommandBySqlUtility("SQLCMD.EXE", _dbName, sSQLFilePath);
                                        }

                                        WriteLog("Execution complete");
                                    }
                                }
                                else
                                {
                                    // A missing number is logged and skipped, so gaps in the
                                    // numbering do not stop the restore.
                                    WriteLog(string.Format("File \"{0}\" is missing", SQLFileName));
                                }

                                // Only DEFAULT mode fills the buffer, so this runs only for
                                // ADO.NET restores and only for files that are not empty.
                                if (sbSQLContent.Length > 0)
                                {
                                    statusChange(this, string.Format("Executing file via command \"{0}\"", SQLFileName));
                                    WriteLog(string.Format("Executing file via command \"{0}\"", SQLFileName));

                                    this.executeCommand(sqlConnection, _dbName, sbSQLContent.ToString());
                                }
                            }

                            //The connection must be closed if we are going to use together different methods (sqlcmd,osql,bcp and ado.net)
                            if (restoreBy == RestoreBy.DEFAULT)
                            {
                                if (sqlConnection.State == ConnectionState.Open)
                                    sqlConnection.Close();
                            }

                        }//Close sqlConnection			
                    }//End if..else
                }//End for
            }
            catch (Exception ex)
            {
                statusChange(this, string.Format("Error while altering database \"{0}\"", _dbName));
                error(this, ex);
            }
            finally
            {
                try
                {
                    //Remove script directory
                    WriteLog("Deleting script directory");
                    statusChange(this, "Deleting script directory");

                    // Recursive deletes of Stru and Data, then of the per-database folder;
                    // ExtractPath itself is kept. A failure here is logged and reported as a
                    // status but not thrown.
                    Directory.Delete(sStruPath, true);
                    Directory.Delete(sDataPath, true);
                    Directory.Delete(sSourcePath, true);

                    WriteLog("Script directory deleted");
                    statusChange(this, "Script directory deleted");
                }
                catch (Exception ex)
                {
                    WriteLog(string.Format("Error#{0}", ex.Message));
                    statusChange(this, string.Format("Error#{0}", ex.Message));
                }
            }
        }

        /// <summary>
        /// Runs on a worker thread: loads one .bcp file into the table named by the file name, so
        /// "Orders.bcp" loads dbo.Orders using Orders.fmt from bcp_data_dir.
        /// </summary>
        private void RestoreBcpFileThread(object OTABLE_NAME)
        {
            bool CL0UDX64 = File.Exists(Path.Combine(Path.GetDirectoryName(System.Reflection.Assembly.GetCallingAssembly().Location), "cl0ud@x64.txt"));

            string sData = string.Format("{0}", OTABLE_NAME);
            statusChange(this, string.Format("Executing file \"{0}\"", Path.GetFileName(sData)));
            WriteLog(string.Format("Executing file \"{0}\"", Path.GetFileName(sData)));

            string sTableName = Path.GetFileNameWithoutExtension(sData);
            string sFormatFile = Path.Combine(bcp_data_dir, sTableName + ".fmt");
            // bcp's error and output logs are written next to the main log file, one pair per
            // table.
            string sErrorInFile = Path.Combine(Path.GetDirectoryName(sLog), sTableName + "_error_in.log");
            string sOutputInFile = Path.Combine(Path.GetDirectoryName(sLog), sTableName + "_output_in.log");

            string sArgs = null;
            if (CL0UDX64)
            {
                string fmtFILE = string.Empty;
                // Rewrites the .fmt file with its first line replaced by "10.0" and every other
                // line kept; the file is deleted and written again rather than edited in place.
                string[] arrFmt = File.ReadAllLines(sFormatFile);

                for (int i = 0; i < arrFmt.Length; i++)
                {
                    string sLine = arrFmt[i];
                    if (i == 0)
                        sLine = "10.0";

                    fmtFILE += sLine + Environment.NewLine;
                }

                File.SetAttributes(sFormatFile, FileAttributes.Normal);
                File.Delete(sFormatFile);
                File.AppendAllText(sFormatFile, fmtFILE);
            }
            // Argument rules: -b 5000 commits every 5000 rows, -h "TABLOCK" takes a table lock for
            // the load, -N uses native or Unicode native format, -e and -o point at the per-table
            // logs, -f names the format file, and login is -T for integrated security or -U/-P
            // otherwise.
            sArgs = _dbName + ".dbo." + sTableName + " in \"" + sData + "\" -b 5000 -h \"TABLOCK\" -m 0 -N -e \"" + sErrorInFile + "\" -o \"" + sOutputInFile + "\"" + (bIntegratedSecurity ? " -T" : " -U\"" + sUserId + "\" -P\"" + sPassword + "\"") + " -S" + sServerName + " -f\"" + sFormatFile + "\"";

            using (Process process = new Process())
            {
                process.StartInfo.FileName = Bcp_exe;
                process.StartInfo.CreateNoWindow = true;
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.Arguments = sArgs;

                process.Start();
                // Blocks this worker until bcp ends; the worker stays busy, and isWorkersBusy
                // keeps the main loop waiting, for as long as bcp runs.
                process.WaitForExit();
            }

            WriteLog(string.Format("Execution complete"));
        }

        /// <summary>
        /// Any exception is stored as the result instead of thrown, so the completion handler can
        /// log it and still move that worker on to the next file.
        /// </summary>
        void Restore_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                RestoreBcpFileThread(e.Argument);
            }
            catch (Exception ex)
            {
                e.Result = ex;
            }
        }

        /// <summary>
        /// Logs a failure stored by Restore_DoWork, then restarts the same worker on the next
        /// pending file; once the stack is empty the worker stays idle.
        /// </summary>
        void Restore_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            object oResult = e.Result;
            // Any result that is an Exception, including subclasses such as SqlException, is
            // logged.
            if ((oResult) != null && oResult is Exception)
            {
                Exception exObj = (Exception)oResult;
                WriteLog(exObj.Message);
            }

            lock ("WAIT_TABLE")
            {
                if (BCPFiles.Count > 0)
                    ((BackgroundWorker)sender).RunWorkerAsync(BCPFiles.Pop());
            }
        }

        /// <summary>
        /// Returns true as soon as one non-null worker is busy; it checks under the shared lock so
        /// it does not read the array while a handler is restarting a worker.
        /// </summary>
        private bool isWorkersBusy()
        {
            lock ("WAIT_TABLE")
            {
                foreach (BackgroundWorker obj in WArray)
                {
                    if (obj != null)
                    {
                        if (obj.IsBusy)
                        {
                            return true;
                        }
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Runs osql or sqlcmd on one script file against DbName and waits for it to exit; login is
        /// -E for integrated security or -U/-P otherwise.
        /// </summary>
        private void executeCommandBySqlUtility(string UtilityName, string DbName, string SqlFile)
        {
            string sArg = string.Empty;

            if (bIntegratedSecurity)
                sArg = string.Format("-S{0} -E -d{1} -i\"{2}\"", sServerName, DbName, SqlFile);
            else
                sArg = string.Format("-S{0} -U{1} -P{2} -d{3} -i\"{4}\"", sServerName, sUserId, sPassword, DbName, SqlFile);

            // Only sqlcmd gets -f65001, which reads the input file as UTF-8.
            if (UtilityName == "SQLCMD.EXE")
                sArg += " -f65001";

            try
            {
                Process Restore_Process = new Process();
                Restore_Process.StartInfo.FileName = UtilityName;
                Restore_Process.StartInfo.Arguments = sArg;
                Restore_Process.StartInfo.CreateNoWindow = true;
                Restore_Process.StartInfo.UseShellExecute = false;

                Restore_Process.Start();
                Restore_Process.WaitForExit();
            }
            catch (Exception ex)
            {
                // Before the command line is logged, the password after -P is masked as "****".
                string sLoggedArg = (bIntegratedSecurity || string.IsNullOrEmpty(sPassword)) ? sArg : sArg.Replace("-P" + sPassword, "-P****");

                this.WriteLog(string.Format("Error#executeCommandBySqlUtility()#{0}", ex.Message));
                this.WriteLog(string.Format("AppName: {0}", UtilityName));
                this.WriteLog(string.Format("Command: {0}", sLoggedArg));

                throw ex;
            }
        }

        /// <summary>
        /// Executes the command on intened database for seperated sql command.
        /// </summary>
        /// <param name="sqlConnection">The SQL connection.</param>
        /// <param name="DbName">Name of the database.</param>
        /// <param name="sql">The SQL.</param>
        private void executeCommand(SqlConnection sqlConnection, string DbName, string sql)
        {
            // Splits the script into batches at lines that hold only SQLSPLITTER, matched without
            // regard to case; blank or whitespace-only pieces are skipped.
            Regex TSQLSPLITTER = new Regex(string.Format("{0}{1}{0}", Environment.NewLine, SQLSPLITTER), RegexOptions.Multiline | RegexOptions.IgnoreCase);
            string[] arrTSQL = TSQLSPLITTER.Split(sql);

            int sqlCounter = 0;

            foreach (string tSql in arrTSQL)
            {
                if (!string.IsNullOrEmpty(tSql.Trim()))
                {
                    SqlCommand Command = new SqlCommand(tSql, sqlConnection);
                    Command.CommandType = CommandType.Text;

                    try
                    {
                        sqlCounter++;
                        WriteLog(string.Format("Executing batch \"{0}\"", sqlCounter));

                        // Each batch gets a two-minute (120-second) timeout; a failing batch is
                        // logged and rethrown, which stops the remaining batches and reaches
                        // StartRestore's catch.
                        Command.CommandTimeout = (int)TimeSpan.FromMinutes(2).TotalSeconds;//2 minutes
                        Command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        WriteLog(string.Format("Error# \"{0}\"", ex.Message));
                        throw ex;
                    }
                }
            }//End Foreach tSql
        }

        /// <summary>
        /// Has no body; calling it releases nothing.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
