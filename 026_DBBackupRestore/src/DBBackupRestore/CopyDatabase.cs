/*
 * Copies a SQL Server database into a newly built database and then swaps that copy in under the
 * original name. Start checks its settings and picks a schema file. It drops and recreates
 * "<source>_New" through UpdateDatabase, lists and orders that database's user tables, and copies
 * each table from the source with CopyTable over two open connections. It then detaches the source
 * and moves its files into a dated folder, detaches the copy, strips the suffix from the copy's
 * file names, attaches it under the source name and shrinks it. Progress goes to a text log and,
 * outside a web request, to an optional BackgroundWorker.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using CalriMex.CompAndSync;
using System.IO;
using System.Web;
using System.ComponentModel;

namespace DBBackupRestore
{
    /// <summary>
    /// One instance holds the state of one run: the log path, the schema folder and the data and
    /// log file paths are fields written by one step and read by a later one.
    /// </summary>
    public class CopyDatabase
    {
        #region Private declarations
        /// <summary>
        /// Chooses the catalog that GetDatabaseTables queries for the list of user tables.
        /// </summary>
        private enum TableName
        {
            FromSysObjects = 1,
            FromSysIndexs
        }
        /// <summary>
        /// sKey is the suffix that names the copy and is later removed from its file paths.
        /// sMdfPath and sLdfPath are set by DetachDatabase and read by Start right after it.
        /// sCouPath is set by GetCOUName. sLogPath holds the log folder first and the log file once
        /// Start has set it.
        /// </summary>
        string sMdfPath, sLdfPath, sCouPath, sSource, sMaster, sKey = "_New", sLogPath, sNewDbPath;
        bool bContinue;
        string sDestination;
        /// <summary>
        /// Same value as the ServerInfo property; Start fails when it is null or has no server
        /// name.
        /// </summary>
        public ServerInfo sInfo;
        #endregion

        #region Public Property
        public ServerInfo ServerInfo
        {
            get { return sInfo; }
            set { sInfo = value; }
        }
        public string DatabaseName
        {
            get { return sSource; }
            set { sSource = value; }
        }
        public string MasterDatabaseName
        {
            get { return sMaster; }
            set { sMaster = value; }
        }
        public bool ContinueOnError
        {
            get { return bContinue; }
            set { bContinue = value; }
        }
        /// <summary>
        /// Receives every log line plus the "#", "##" and "###" table messages; Start clears it
        /// inside a web request, so nothing is reported there.
        /// </summary>
        public BackgroundWorker bWorker;
        #endregion 

        #region Constructors
        public CopyDatabase() { }
        /// <summary>
        /// sDestination is derived only here: an instance built with the parameterless constructor
        /// and given DatabaseName later keeps a null destination name.
        /// </summary>
        public CopyDatabase(string DatabaseName, string MasterDbName)
        {
            sSource = DatabaseName;
            sMaster = MasterDbName;
            // For example, "Sales" gives the copy name "Sales_New".
            sDestination = sSource + sKey;
        }
        #endregion

        /// <summary>
        /// Returns false at the first failing step after logging an "ERR#" line; a failed shrink is
        /// only logged and still returns true.
        /// </summary>
        public bool Start()
        {
            // With no HTTP context the log folder sits under the application folder, otherwise
            // under the site root.
            if (HttpContext.Current == null)
            {
                sLogPath = Path.Combine( Path.Combine(Application.StartupPath, "Database"), "CopyDB");                
            }
            else
            {
                sLogPath = HttpContext.Current.Server.MapPath("~/Database/CopyDB");
                // Progress reporting is turned off for web requests, so only the log file records
                // the run.
                bWorker = null;
            }

            if (!Directory.Exists(sLogPath))
            {
                Directory.CreateDirectory(sLogPath);
            }
            // From here sLogPath is the log file, so the checks below can already write to it.
            sLogPath = Path.Combine(sLogPath, "CopyLog.txt");

            // Blank names count as missing because the values are trimmed before the length test.
            if (sSource == null || sSource.Trim().Length == 0 || sMaster == null || sMaster.Trim().Length == 0)
            {
                writeLog("ERR#Database Name Or Master Database Name Missing.");
                return false;
            }
            if (sInfo == null || sInfo.ServerName == null)
            {
                writeLog("ERR#Database Server Information Missing.");
                return false;
            }
            // A user name and password are required only when integrated security is off.
            if (!sInfo.IntegratedSecurity)
            {
                if (sInfo.UserName == null || sInfo.UserName.Trim().Length == 0 || sInfo.Password == null || sInfo.Password.Trim().Length == 0)
                {
                    writeLog("ERR#Database Server UserId Or Password Missing.");
                    return false;
                }
            }

            // Working folder in the temp directory, handed to UpdateDatabase when the new database
            // is built.
            sNewDbPath = Path.Combine(Path.GetTempPath(), "CopyDB");
            if (!Directory.Exists(sNewDbPath))
            {
                Directory.CreateDirectory(sNewDbPath);
            }

            // A row of 100 asterisks separates this run from earlier runs in the same log file.
            File.AppendAllText(sLogPath, new string('*', 100) + Environment.NewLine);

            writeLog("Process Start");

            #region Getting COU file name
            string sCouFile = null;
            writeLog("Loading COU");
            try
            {
                // Throws when the schema folder or the chosen file is missing, or when the master
                // database has no row for the source; any of these ends the run.
                sCouFile = GetCOUName();
            }
            catch (Exception ex)
            {
                writeLog("ERR#" + ex.Message);
                return false;
            }
            writeLog("COU \"" + sCouFile + "\" Loaded");
            #endregion

            #region Checking for Copy Database
            writeLog("Searching Database " + sDestination);
            #region Database Exists ?
            // A leftover copy from an earlier run is dropped so that the copy can be built from
            // scratch.
            using (SqlConnection sqlCon = GetSqlConnection("Master", true))
            {
                SqlDataAdapter sqlAdpt = new SqlDataAdapter("SELECT * FROM SYS.databases WHERE Name = @Name", sqlCon);
                sqlAdpt.SelectCommand.Parameters.AddWithValue("@Name", sDestination);
                DataTable dt = new DataTable();
                sqlAdpt.Fill(dt);
                if (dt.Rows.Count > 0)
                {
                    writeLog("Database Found");
                    writeLog("Dropping Database " + sDestination);
                    try
                    {
                        // Called before the drop so that other sessions on the copy are asked to
                        // end first.
                        RestoreDatabase rDb = new RestoreDatabase();
                        rDb.KillActiveConnections(sInfo.ServerName, sDestination, sInfo.UserName, sInfo.Password, sInfo.IntegratedSecurity, "System.Data.SqlClient");
                        SqlCommand sqlCmd = new SqlCommand("DROP DATABASE " + QuoteIdentifier(sDestination), sqlCon);
                        sqlCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        writeLog("ERR#" + ex.Message);
                        if (sqlCon.State == ConnectionState.Open)
                        {
                            sqlCon.Close();
                        }
                        return false;
                    }
                    writeLog("Database Dropped");
                }
                else
                {
                    writeLog("Database Not Found");
                }
                sqlCon.Close();
            }
            #endregion

            #region Creating New Database
            string sError = null;
            writeLog("Creating New Database");
            // Builds the new database from the chosen schema file. The returned text is logged as
            // it stands and is also the only signal of success.
            sError = CalriMex.CompAndSync.CompAndSync.UpdateDatabase(Path.Combine(sCouPath, sCouFile), sInfo.ServerName, sDestination, sInfo.IntegratedSecurity, sInfo.UserName, sInfo.Password, sNewDbPath);
            writeLog(sError);
            
            // Any result that does not contain the word "updated" is taken as a failure, and the
            // run stops before any data is copied.
            if (!sError.Contains("updated"))
            {
                return false;
            }
            #endregion
            #endregion

            #region Obtaining Table(s)
            writeLog("Loading Table(s) From SysIndexs");
            DataTable dtTables = null;
            // The table list comes from the new database, so only tables that exist in the target
            // schema are copied.
            try
            {
                dtTables = GetDatabaseTables(sDestination, TableName.FromSysIndexs, true);
                writeLog("Loading Complete");
            }
            catch (Exception ex)
            {
                // If the SYSINDEXES query fails, the same list is read from SYS.OBJECTS; only the
                // second failure ends the run.
                writeLog("Failed#" + ex.Message);
                writeLog("<< Retry >>");
                writeLog("Loading Table(s) From SysObjects");
                try
                {
                    dtTables = GetDatabaseTables(sDestination, TableName.FromSysObjects, true);
                    writeLog("Loading Complete");
                }
                catch (Exception e)
                {
                    writeLog("ERR#" + e.Message);
                    return false;
                }
            }            

            #region Sorting Tables As In Relation
            // Each foreign-key parent found in the list is moved to the front, so a parent from a
            // later relation row ends up ahead of earlier ones. With tables A, B, C and relation
            // rows with parents C and then B, the order becomes C, A, B and then B, C, A.
            DataTable dt_Relations = GetRelationShip(sDestination);
            foreach (DataRow dr_rel in dt_Relations.Rows)
            {
                // "Name" matches the query's NAME column because DataTable column lookup falls
                // back to a case-insensitive match.
                DataRow[] drParent = dtTables.Select(string.Format("Name = '{0}'", dr_rel["ParentTableName"].ToString()));
                if (drParent.Length > 0)
                {
                    // A new row with the same values is inserted at index 0, and the original row
                    // is removed.
                    DataRow dr_first = dtTables.NewRow();
                    dr_first.ItemArray = drParent[0].ItemArray;
                    dtTables.Rows.Remove(drParent[0]);
                    dtTables.Rows.InsertAt(dr_first, 0);
                }
            }
            // Commits the removals and inserts so that the copy loop sees the table rows in the
            // new order.
            dtTables.AcceptChanges();
            #endregion

            #endregion

            #region Setting Database "Source" to MULTI_USER !
            // The source is set to MULTI_USER so that the copy connection below can open while
            // other sessions are connected.
            writeLog("Set Database " + sSource + " To MultiUser");
            try
            {
                using (SqlConnection sqlCon = GetSqlConnection("Master", true))
                {
                    SqlCommand sqlCmd = new SqlCommand("ALTER DATABASE " + QuoteIdentifier(sSource) + " SET MULTI_USER", sqlCon);
                    sqlCmd.ExecuteNonQuery();
                    sqlCon.Close();
                }
            }
            catch (Exception ex)
            {
                writeLog("ERR#" + ex.Message);
                return false;
            }
            writeLog("Done");
            #endregion

            #region Copy Starts
            writeLog("Copy Starting");
            // Both connections stay open for the whole loop. CopyTable reopens either one if it
            // finds it closed.
            using (SqlConnection sqlConSource = GetSqlConnection(sSource, true))
            {
                using (SqlConnection sqlConDestination = GetSqlConnection(sDestination, true))
                {
                    foreach (DataRow dr in dtTables.Rows)
                    {
                        writeLog("Copying : " + dr["Name"]?.ToString());
                        // The worker gets "#" plus the table name, then "##" plus the row count
                        // and "###" plus the result text, so a listener can tell the three apart
                        // by their prefix.
                        if (bWorker != null)
                        {
                            bWorker.ReportProgress(0, "#" + dr["Name"]?.ToString());
                        }

                        try
                        {
                            long iInserted;
                            // Returns a text result such as "12 Record(s) Inserted" and reports
                            // the inserted row count through iInserted.
                            string sMessage = CopyTable(dr["Name"].ToString(), sqlConSource, sqlConDestination, out iInserted);
                            if (bWorker != null)
                            {
                                bWorker.ReportProgress(0, "##" + iInserted.ToString());
                                bWorker.ReportProgress(0, "###" + sMessage);
                            }
                            writeLog(sMessage);
                        }
                        catch (Exception e)
                        {
                            // A failed table is reported with a row count of -1.
                            if (bWorker != null)
                            {
                                bWorker.ReportProgress(0, "##" + "-1");
                                bWorker.ReportProgress(0, "###" + e.Message);
                            }
                            // With ContinueOnError set, a failed table is logged and the loop
                            // moves on to the next table. Otherwise the copy is dropped and the
                            // run ends.
                            if (bContinue)
                            {
                                writeLog("Failed#" + e.Message);
                            }
                            else
                            {
                                // The connections are closed first; pooling is off, so this ends
                                // their sessions on the server before the drop.
                                if (sqlConSource.State == ConnectionState.Open)
                                {
                                    sqlConSource.Close();
                                }
                                if (sqlConDestination.State == ConnectionState.Open)
                                {
                                    sqlConDestination.Close();
                                }

                                // A failed drop is only logged, and the run still returns false
                                // for the copy error.
                                writeLog("Drop Database " + sDestination);
                                try
                                {
                                    DropDatabase(sDestination);
                                    writeLog("Drop Complete");
                                }
                                catch (Exception ex)
                                {
                                    writeLog(ex.Message);
                                }

                                writeLog("ERR#" + e.Message);
                                return false;
                            }
                        }
                    }
                    if (sqlConDestination.State == ConnectionState.Open)
                    {
                        sqlConDestination.Close();
                    }
                }
                if (sqlConSource.State == ConnectionState.Open)
                {
                    sqlConSource.Close();
                }
            }
            #endregion
            writeLog("Copy Complete");

            #region Detach and Attach
            #region Detach "Source" and Lock it

            writeLog("Detaching Database " + sSource);
            try
            {
                // The original database files are moved into a subfolder of the log folder named
                // by date, for example "CopyDB\05_03_24", and are kept there.
                DetachDatabase(sSource, System.IO.Path.Combine(System.IO.Path.GetDirectoryName(sLogPath), DateTime.Now.ToString("dd_MM_yy")));
            }
            catch (Exception ex)
            {
                writeLog("ERR#" + ex.Message);
                return false;
            }
            writeLog("Detaching Complete");
            #endregion

            #region Detach "Destination" and MOVE it !

            try
            {
                writeLog("Detaching Database " + sDestination);
                // The copy's files are moved into the "Database" folder that contains the log
                // folder. DetachDatabase then points sMdfPath and sLdfPath at the moved files.
                DetachDatabase(sDestination, System.IO.Path.GetDirectoryName(System.IO.Path.GetDirectoryName(sLogPath)));
                writeLog("Detaching Complete");

                writeLog("Moving file(s)");
                // Replace removes the suffix wherever it appears in the full path; for example
                // "Database\Sales_New.mdf" becomes "Database\Sales.mdf".
                File.Move(sMdfPath, sMdfPath.Replace(sKey, ""));
                File.Move(sLdfPath, sLdfPath.Replace(sKey, ""));
                writeLog("Moving Complete");

                writeLog("Attaching Database \"" + sDestination + "\" As \"" + sSource + "\"");
                // The renamed files are attached under the source's name, so the copy now takes
                // the original's place.
                AttachDatabase(sMdfPath.Replace(sKey, ""), sLdfPath.Replace(sKey, ""), sSource);
                writeLog("Attaching Complete");
            }
            catch (Exception ex)
            {
                writeLog("ERR#" + ex.Message);
                return false;
            }
            #endregion

            #region Shrinking Database
            writeLog("Shrinking Database " + sSource);
            try
            {
                // Shrinking runs after the swap, on the database that now carries the source name.
                using (SqlConnection sqlCon = GetSqlConnection("Master", true))
                {
                    SqlCommand sqlCmd = new SqlCommand("DBCC SHRINKDATABASE(N'" + sSource.Replace("'", "''") + "')", sqlCon);
                    sqlCmd.ExecuteNonQuery();
                    sqlCon.Close();
                    // Shrink failures are logged but do not change the result, because sError is
                    // only written to the log.
                    sError = "Shrinking Complete";
                }
            }
            catch (Exception ex)
            {
                sError = ex.Message;
            }
            writeLog(sError);
            #endregion
            #endregion

            writeLog("Process Complete !");
            return true;
        }

        #region Methods
        /// <summary>
        /// Used only to roll back a failed copy. It ends open connections, then drops the database
        /// through the master connection.
        /// </summary>
        private void DropDatabase(string DatabaseName)
        {
            using (SqlConnection sqlCon = GetSqlConnection("Master", true))
            {
                RestoreDatabase rDB = new RestoreDatabase();
                rDB.KillActiveConnections(sInfo.ServerName, DatabaseName, sInfo.UserName, sInfo.Password, sInfo.IntegratedSecurity, "System.Data.SqlClient");

                SqlCommand sqlCmdDrop = new SqlCommand("DROP DATABASE " + QuoteIdentifier(DatabaseName), sqlCon);
                // The timeout is in seconds, so a slow drop is allowed up to 10000 seconds.
                sqlCmdDrop.CommandTimeout = 10000;
                sqlCmdDrop.ExecuteNonQuery();

                sqlCon.Close();
            }
        }
        /// <summary>
        /// Wraps a name in brackets and doubles any closing bracket; for example "a]b" becomes
        /// "[a]]b]".
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }
        /// <summary>
        /// Each line is appended to the log file with a timestamp. "hh" is a 12-hour clock, so
        /// morning and evening times look alike.
        /// </summary>
        private void writeLog(string data)
        {
            System.IO.File.AppendAllText(sLogPath, DateTime.Now.ToString("ddMMyyhhmmss : ") + data + Environment.NewLine);
            if (bWorker != null)
            {
                bWorker.ReportProgress(0, data);
            }
        }

        /// <summary>
        /// Attaches a database from the two given files under a new name; single quotes in the
        /// paths are doubled for the string literals.
        /// </summary>
        private void AttachDatabase(string MdfFilePath, string LdfFilePath, string AttachAs)
        {
            using (SqlConnection sqlCon = GetSqlConnection("Master", true))
            {
                SqlCommand sqlCmd = new SqlCommand("CREATE DATABASE " + QuoteIdentifier(AttachAs) + " ON ( FILENAME = N'" + MdfFilePath.Replace("'", "''") + "' ), ( FILENAME = N'" + LdfFilePath.Replace("'", "''") + "' ) FOR ATTACH", sqlCon);
                sqlCmd.ExecuteNonQuery();
                sqlCon.Close();
            }            
        }

        /// <summary>
        /// Detaches a database and, when a folder is given, moves its files there. It leaves
        /// sMdfPath and sLdfPath pointing at the final file locations, and Start relies on that.
        /// </summary>
        private void DetachDatabase(string DatabaseName, string MoveFilesAfterDetachTo)
        {
            using (SqlConnection sqlCon = GetSqlConnection("Master", true))
            {
                // Files are ordered by file_id, so the first two rows are taken as the data file
                // and the log file; a database with fewer than two files throws at the second
                // read.
                SqlDataAdapter sqlAdpt = new SqlDataAdapter("select * from sys.master_files where database_id = db_id(@DatabaseName) order by file_id", sqlCon);
                sqlAdpt.SelectCommand.Parameters.AddWithValue("@DatabaseName", DatabaseName);
                DataTable dt = new DataTable();
                sqlAdpt.Fill(dt);

                // The paths are read before the detach, because db_id no longer resolves once the
                // database is detached.
                sMdfPath = dt.Rows[0]["physical_name"].ToString();
                sLdfPath = dt.Rows[1]["physical_name"].ToString();

                RestoreDatabase rDB = new RestoreDatabase();
                rDB.KillActiveConnections(sInfo.ServerName, DatabaseName, sInfo.UserName, sInfo.Password, sInfo.IntegratedSecurity, "System.Data.SqlClient");

                // Runs on the master connection, which is not using the database being detached.
                SqlCommand sqlCmdDetach = new SqlCommand("EXEC master.dbo.sp_detach_db @dbname = @DatabaseName, @keepfulltextindexfile=N'true'", sqlCon);
                sqlCmdDetach.Parameters.AddWithValue("@DatabaseName", DatabaseName);
                sqlCmdDetach.ExecuteNonQuery();

                sqlCon.Close();
            }
            // Called on the detached files before they are moved.
            FilePermission.AssignPermission(new string[] { sMdfPath, sLdfPath });

            #region Move Files After Detach
            // A null or blank folder leaves the files where the server had them.
            if (MoveFilesAfterDetachTo != null && MoveFilesAfterDetachTo.Trim().Length > 0)
            {
                if (!System.IO.Directory.Exists(MoveFilesAfterDetachTo))
                {
                    System.IO.Directory.CreateDirectory(MoveFilesAfterDetachTo);
                }
                string sNewMdfPath = Path.Combine(MoveFilesAfterDetachTo, Path.GetFileName(sMdfPath));
                string sNewLdfPath = Path.Combine(MoveFilesAfterDetachTo, Path.GetFileName(sLdfPath));
                // An existing file at the target path is cleared of attributes such as read-only
                // and deleted, because File.Move does not overwrite.
                if (File.Exists(sNewMdfPath))
                {
                    FilePermission.AssignPermission(new string[] { sNewMdfPath });
                    File.SetAttributes(sNewMdfPath, FileAttributes.Normal);
                    File.Delete(sNewMdfPath);
                }
                if (File.Exists(sNewLdfPath))
                {
                    FilePermission.AssignPermission(new string[] { sNewLdfPath });
                    File.SetAttributes(sNewLdfPath, FileAttributes.Normal);
                    File.Delete(sNewLdfPath);
                }
                File.Move(sMdfPath, sNewMdfPath);
                File.Move(sLdfPath, sNewLdfPath);
                // The fields now point at the moved files, so later steps find them.
                sMdfPath = sNewMdfPath;
                sLdfPath = sNewLdfPath;
            }
            #endregion
        }

        /// <summary>
        /// Leaves the value unchanged (empty) for any type not listed, and CopyTable then selects
        /// the column with no IsNull wrapper. For example "int" gives "0", so a null becomes
        /// IsNull([Qty],0).
        /// </summary>
        private void SetDefaultValueForType(ref string _defaultValue, string sDbType)
        {
            sDbType = sDbType.ToLower().Trim();

            // The type name is lowercased and trimmed above, so " NVarChar" still matches.
            if( sDbType == "text" || sDbType == "ntext" || sDbType == "varchar" || sDbType == "char" || sDbType == "nvarchar" || sDbType == "nchar" || sDbType == "xml")
            {
                _defaultValue = "''"; // String Type
            }
            else if (sDbType == "tinyint" || sDbType == "smallint" || sDbType == "int" || sDbType == "real" || sDbType == "money" || sDbType == "float" || sDbType == "bit" || sDbType == "decimal" || sDbType == "numeric" || sDbType == "smallmoney" || sDbType == "bigint" )
            {
                _defaultValue = "0"; // Numeric Type
            }
            else if (sDbType == "smalldatetime" || sDbType == "datetime")
            {
                // Date columns get a fixed date literal in place of NULL.
                _defaultValue = "'01-Jan-1900'";
            }
        }

        /// <summary>
        /// Picks the schema file for the source and throws if the folder or the file does not
        /// exist. It also sets sCouPath for the UpdateDatabase call in Start.
        /// </summary>
        private string GetCOUName()
        {
            #region Getting Path
            if (HttpContext.Current == null)
            {
                sCouPath = Path.Combine(Application.StartupPath, "cou_files");
            }
            else
            {
                sCouPath = HttpContext.Current.Server.MapPath("~/cou_files");
            }

            if (!Directory.Exists(sCouPath))
            {
                throw new Exception("COU Directory missing !");
            }
            #endregion

            #region Get
            string sCouFile = null;
            // The comparison ignores case and surrounding spaces.
            if (sSource.ToLower().Trim() == sMaster.ToLower().Trim()) // Any Database Canbe Selected From Master Database
            {
                sCouFile = "soft00.cou";
            }
            else
            {
                DataTable dtCouInfo = new DataTable("tbl_cou_info");
                DataRow drInfo;
                using (SqlConnection sqlCon = GetSqlConnection(sMaster, true))
                {
                    // Reads the source's row from a lookup table in the master database.
                    SqlDataAdapter tblAdpt = new SqlDataAdapter("SELECT * FROM tbl_co_AppDatabases WHERE DataBaseNm = @DataBaseNm", sqlCon);
                    tblAdpt.SelectCommand.Parameters.AddWithValue("@DataBaseNm", sSource);
                    tblAdpt.Fill(dtCouInfo);
                    sqlCon.Close();
                }

                // Only the first matching row is used; with no row, Rows[0] throws and Start logs
                // the error.
                drInfo = dtCouInfo.Rows[0];
                // SoftId is padded to two digits, and a nonzero COUOption is added after an
                // underscore. For example SoftId 3 with COUOption 2 gives "soft03_2.cou", and
                // SoftId 12 with COUOption 0 gives "soft12.cou".
                sCouFile = "soft" + Convert.ToInt16(drInfo["SoftId"]).ToString("00") + (Convert.ToInt16(drInfo["COUOption"]) == 0 ? "" : "_" + drInfo["COUOption"]?.ToString()) + ".cou";
            }

            if (!File.Exists(Path.Combine(sCouPath, sCouFile)))
            {
                throw new Exception("COU File \"" + sCouFile + "\" missing !");
            }
            #endregion

            return sCouFile;
        }

        /// <summary>
        /// Returns one row for each distinct parent and child table pair linked by a foreign key in
        /// the given database.
        /// </summary>
        private DataTable GetRelationShip(string DatabaseName)
        {
            DataTable dtMaster = new DataTable("tbl_relation_ship");
            using ( SqlConnection sqlCon = GetSqlConnection(DatabaseName, true) )
            {
                // DISTINCT collapses multi-column keys and repeated keys between the same two
                // tables into one row.
                SqlDataAdapter tblAdpt = new SqlDataAdapter("SELECT distinct object_name(f.referenced_object_id) ParentTableName, OBJECT_NAME(f.parent_object_id) TableName FROM sys.foreign_keys AS f INNER JOIN sys.foreign_key_columns AS fc ON f.OBJECT_ID = fc.constraint_object_id INNER JOIN sys.tables t ON t.OBJECT_ID = fc.referenced_object_id", sqlCon);
                tblAdpt.Fill(dtMaster);
                sqlCon.Close();
            }
            return dtMaster;
        }

        /// <summary>
        /// Lists user tables by name, leaving out tblVersion, tblObjectVersions and every table
        /// recorded in tblObjectVersions with a non-null Object_TDVersion.
        /// </summary>
        private DataTable GetDatabaseTables(string DatabaseName,TableName TableNameFrom, bool ExcludeTemplateTables)
        {
            #region Template Tables
            DataTable dtTemplates = new DataTable("tbl_template_tables");
            using ( SqlConnection sqlCon = GetSqlConnection(DatabaseName, true) )
            {
                // This query assumes tblObjectVersions exists in the database; if it does not, the
                // call throws before either table query runs.
                SqlDataAdapter tblAdpt = new SqlDataAdapter("SELECT o.[OBJECT_NAME] Name FROM tblObjectVersions o WHERE o.Object_Type = 'U' AND o.Object_TDVersion IS NOT NULL", sqlCon);
                tblAdpt.Fill(dtTemplates);
                sqlCon.Close();
            }

            StringBuilder sb = new StringBuilder();
            foreach(DataRow dr in dtTemplates.Rows)
            {
                // Builds text such as ", 'A', 'B'" to append after the two fixed names in the NOT
                // IN list. Quotes are doubled inside each name.
                sb.AppendFormat(", '{0}'", dr["Name"].ToString().Replace("'", "''"));
            }
            string sTblTemplates = sb.ToString();

            #endregion

            #region Get Tables
            dtTemplates = new DataTable("tbl_tables");
            using (SqlConnection sqlCon = GetSqlConnection(DatabaseName, true))
            {
                SqlDataAdapter tblAdpt = null;
                if (TableNameFrom == TableName.FromSysIndexs)
                {
                    // indid < 2 keeps one row per table, the heap row (0) or the clustered index
                    // row (1).
                    tblAdpt = new SqlDataAdapter("SELECT OBJECT_NAME(id) AS NAME FROM SYSINDEXES WHERE OBJECTPROPERTY(id, 'isUserTable') = 1 AND indid < 2 AND OBJECT_NAME(id) Not In('tblVersion','tblObjectVersions'" + sTblTemplates + ") ORDER BY NAME", sqlCon);
                }
                else
                {
                    tblAdpt = new SqlDataAdapter("SELECT NAME FROM SYS.OBJECTS WHERE [TYPE]='U' AND NAME Not In('tblVersion','tblObjectVersions'" + sTblTemplates + ") ORDER BY NAME", sqlCon);
                }
                tblAdpt.Fill(dtTemplates);
                sqlCon.Close();
            }
            #endregion
            return dtTemplates;
        }

        private SqlConnection GetSqlConnection(string DatabaseName, bool OpenConnection)
        {
            // Pooling is off, so every Close ends the server session, which the later drop and
            // detach steps depend on.
            SqlConnection sqlCon = new SqlConnection("Initial Catalog=" + DatabaseName + "; " +
                                                                        "Data Source=" + sInfo.ServerName + ";" +
                                                                        (sInfo.IntegratedSecurity ? "Integrated security=SSPI;" : "user id=" + sInfo.UserName + "; password=" + sInfo.Password + ";") +
                                                                        "pooling=false");
            if (OpenConnection)
            {
                sqlCon.Open();
            }
            return sqlCon;
        }

        /// <summary>
        /// Copies the rows of one table into the destination with a single INSERT ... SELECT. It
        /// returns a result text, and iRecInserted holds the row count, or -1 when an exception is
        /// rethrown.
        /// </summary>
        private string CopyTable(string sTableName, SqlConnection sqlConSource, SqlConnection sqlConDestination, out long iRecInserted)
        {
            iRecInserted = 0;
            SqlCommand sqlCmd = null;
            bool isIdentity = false,bColMismatch = false;
            // Reopens either connection if it was closed, for example by an earlier failure.
            if (sqlConSource.State == ConnectionState.Closed)
            {
                sqlConSource.Open();
            }

            if (sqlConDestination.State == ConnectionState.Closed)
            {
                sqlConDestination.Open();
            }

            try
            {
                #region Check Exists In Source
                sqlCmd = new SqlCommand("SELECT OBJECT_ID(@TableName)", sqlConSource);
                sqlCmd.Parameters.AddWithValue("@TableName", sTableName);
                // OBJECT_ID returns NULL for an unknown name, and its text is empty, so a table
                // missing from the source is skipped instead of failing.
                if (sqlCmd.ExecuteScalar().ToString().Trim().Length <= 0)
                {
                    return ("Table Missing");
                }
                #endregion

                #region Has Identity
                // Identity is checked on the destination because that is where explicit values are
                // inserted.
                sqlCmd = new SqlCommand("SELECT OBJECTPROPERTY(OBJECT_ID(@TableName), 'TableHasIdentity')", sqlConDestination);
                sqlCmd.Parameters.AddWithValue("@TableName", sTableName);
                if (sqlCmd.ExecuteScalar().ToString().Equals("1"))
                {
                    // IDENTITY_INSERT can be on for only one table per session, so it is turned
                    // off again after the insert and in the catch block.
                    sqlCmd = new SqlCommand("SET IDENTITY_INSERT " + sTableName + " ON", sqlConDestination);
                    sqlCmd.ExecuteNonQuery();
                    isIdentity = true;
                }
                #endregion

                #region Getting COMPUTED columns.
                // Returns the computed column names as one string with a leading comma, for
                // example ",Total,Tax".
                sqlCmd = new SqlCommand("DECLARE @compucol VARCHAR(MAX) " +
                                        "SET @compucol = '' " +
                                        "SELECT @compucol = @compucol + ',' + [name] " +
                                        "FROM sys.columns " +
                                        "WHERE [object_id]=object_id(@TableName) " +
                                        "AND is_computed=1 select @compucol", sqlConDestination);
                sqlCmd.Parameters.AddWithValue("@TableName", sTableName);

                string sCols = sqlCmd.ExecuteScalar().ToString();
                DataTable dtTable;
                System.Collections.ArrayList arrCompu = new System.Collections.ArrayList();
                if (sCols.Length > 0)
                {
                    // Substring(1) removes the leading comma before the split.
                    string[] arrCols = sCols.Substring(1).Split(',');

                    for (int i = 0; i < arrCols.Length; i++)
                    {
                        arrCompu.Add(arrCols[i]);
                    }
                }
                #endregion

                #region Copy
                DataTable dt, dtTable_Destination, dtNullInfo;

                #region Getting NOT NULL Columns which does not have defaults
                dtNullInfo = new DataTable(sTableName + "_NullInfo");
                // Lists the destination's NOT NULL columns with any default definition and type
                // name, used to replace source NULLs that would break the insert.
                SqlDataAdapter sda = new SqlDataAdapter("SELECT c.[name], dc.definition, (SELECT NAME FROM sys.types WHERE user_type_id = c.user_type_id) [Type] FROM sys.[columns] c LEFT JOIN sys.default_constraints dc ON dc.parent_object_id = c.[object_id] AND dc.parent_column_id = c.column_id WHERE c.[object_id] = object_id(@TableName) AND c.is_nullable = 0", sqlConDestination);
                sda.SelectCommand.Parameters.AddWithValue("@TableName", sTableName);
                sda.Fill(dtNullInfo);
                #endregion

                dt = new DataTable(sTableName);
                // FMTONLY returns only column metadata, so the column lists come from the schema
                // without reading any rows.
                SqlDataAdapter sqlDa = new SqlDataAdapter("SET FMTONLY ON; SELECT * FROM " + sTableName + "; SET FMTONLY OFF;", sqlConSource);
                sqlDa.Fill(dt);

                dtTable_Destination = new DataTable(sTableName);
                sqlDa = new SqlDataAdapter("SET FMTONLY ON; SELECT * FROM " + sTableName + "; SET FMTONLY OFF;", sqlConDestination);
                sqlDa.Fill(dtTable_Destination);

                string selectStatement = string.Empty;
                string InsertStatement = string.Empty;
                foreach (DataColumn dc in dt.Columns)
                {
                    // A source column missing from the destination is skipped and flagged.
                    // Destination-only columns get their defaults and are not flagged.
                    if (dtTable_Destination.Columns.Contains(dc.ColumnName)) // destination should cantain source column
                    {
                        if (!arrCompu.Contains(dc.ColumnName)) // and it should not be a COMPUTED column.
                        {
                            #region Should be NOT NULL but need to be care for conversion
                            if (dtNullInfo.Rows.Count > 0)
                            {
                                DataView dv = dtNullInfo.DefaultView;
                                dv.RowFilter = "name = '" + dc.ColumnName + "'";

                                if (dv.Count > 0)
                                {
                                    string sDefault = string.Empty;
                                    // The stored default definition, for example "((0))", is used
                                    // as the replacement first; only without one does the
                                    // type-based value apply.
                                    if (dv[0]["definition"] == System.DBNull.Value)
                                    {
                                        SetDefaultValueForType(ref sDefault, dv[0]["Type"].ToString());
                                    }
                                    else
                                    {
                                        sDefault = dv[0]["definition"].ToString();
                                    }

                                    // An empty default means the type has no mapping, so the
                                    // column is copied as it is.
                                    if (sDefault.Equals(""))
                                    {
                                        selectStatement += ",[" + dc.ColumnName + "]";
                                    }
                                    else
                                    {
                                        selectStatement += ",IsNull([" + dc.ColumnName + "]," + sDefault + ")";
                                    }
                                }
                                else
                                {
                                    selectStatement += ",[" + dc.ColumnName + "]";
                                }
                                dv.RowFilter = "";
                            }
                            else
                            {
                                selectStatement += ",[" + dc.ColumnName + "]";
                            }
                            #endregion

                            // Insert and select lists grow together, so their columns stay in the
                            // same order.
                            InsertStatement += ",[" + dc.ColumnName + "]";
                        }
                    }
                    else
                    {
                        bColMismatch = true;
                    }
                }
                // Removes the leading comma from each list.
                if (selectStatement.Length > 0)
                {
                    selectStatement = selectStatement.Substring(1);
                }
                if (InsertStatement.Length > 0)
                {
                    InsertStatement = InsertStatement.Substring(1);
                }

                // If no column is shared, nothing is inserted and the method returns this result
                // text without running a command.
                if (selectStatement.Equals(""))
                {
                    return "0 Record(s) Inserted And Columns Mismatched";
                }

                // Reads the source by a three-part name on the destination connection, so both
                // databases must be on the same server.
                sqlCmd = new SqlCommand("INSERT INTO " + sTableName + "(" + InsertStatement + ") SELECT " + selectStatement + " FROM " + sqlConSource.Database + ".dbo." + sTableName, sqlConDestination);
                // Five minutes in seconds for the whole table.
                sqlCmd.CommandTimeout = 300;

                iRecInserted = sqlCmd.ExecuteNonQuery();

                if (isIdentity)
                {
                    sqlCmd = new SqlCommand("SET IDENTITY_INSERT " + sTableName + " OFF", sqlConDestination);
                    sqlCmd.ExecuteNonQuery();
                    isIdentity = false;
                }

                #region Conversion Test
                // Reads back the whole destination table; a failure here is reported in the result
                // text instead of being thrown.
                try
                {
                    dtTable = new DataTable(sTableName);
                    SqlDataAdapter sda_test = new SqlDataAdapter("SELECT * FROM " + sTableName, sqlConDestination);
                    sda_test.Fill(dtTable);
                }
                catch
                {
                    // The result text still reports the rows already inserted, since the insert
                    // has already run.
                    if (bColMismatch)
                    {
                        return iRecInserted.ToString() + " Record(s) Inserted And Columns Mismatched And Selection failed on Destination table.";
                    }
                    else
                    {
                        return iRecInserted.ToString() + " Record(s) Inserted And Selection failed on Destination table.";
                    }
                }
                #endregion

                if (bColMismatch)
                {
                    return iRecInserted.ToString() + " Record(s) Inserted And Columns Mismatched";
                }
                else
                {
                    return iRecInserted.ToString() + " Record(s) Inserted";
                }
                #endregion
            }
            catch (Exception ex)
            {
                // -1 tells Start and the worker that the table failed.
                iRecInserted = -1;
                // Identity insert is switched off before the rethrow, so the next table on the
                // same connection can switch it on.
                if (isIdentity)
                {
                    if (sqlConDestination.State == ConnectionState.Closed)
                    {
                        sqlConDestination.Open();
                    }
                    try
                    {
                        sqlCmd = new SqlCommand("SET IDENTITY_INSERT " + sTableName + " OFF", sqlConDestination);
                        sqlCmd.ExecuteNonQuery();
                        isIdentity = false;
                    }
                    catch(Exception e)
                    {
                        throw new Exception(e.Message);
                    }
                }
                // Only the message is carried into the new exception.
                throw new Exception(ex.Message);
            }
        }
        #endregion
    }
}
