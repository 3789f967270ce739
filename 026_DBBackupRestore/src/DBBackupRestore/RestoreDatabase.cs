/*
 * Reads the contents of backup files and restores databases from them on a SQL Server instance.
 * The connecting constructor builds a master connection string, attaches the inherited
 * OnInfoMessage handler to one SqlConnection and tests it. StartRestore reopens and closes that
 * shared connection on each call, while GetBackupDetail lets its data adapters open it.
 * GetBackupDetail lists each backup set in a .bak file with the names and files needed for a
 * restore, KillActiveConnections ends sleeping sessions on the target, and StartRestore runs
 * RESTORE DATABASE with MOVE clauses and raises collected errors as exceptions.
 */
using System;
using System.IO;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using CalriMex;

namespace DBBackupRestore
{
    public class RestoreDatabase : BackupRestoreSupport
    {
        /// <summary>
        /// When true, GetBackupDetail keeps the name taken from the backup description instead of
        /// looking up a display name.
        /// </summary>
        public bool bInstallRestore = false;
        SqlConnection sqlCon;
        SqlCommand sqlCmd;
        Label LblPercentage;
        ProgressBar PBar;
        string ConStr;
        Pridedor_Reflection coRef = new Pridedor_Reflection();

        /// <summary>
        /// Leaves sqlCon and both connection strings unset, so members that use them need the other
        /// constructor.
        /// </summary>
        public RestoreDatabase()
        { }

        /// <summary>
        /// Opens the connection at once to check it, so a bad server or login fails here; later
        /// calls on this instance reopen it as needed.
        /// </summary>
        public RestoreDatabase(string ServerName, string UserId, string Password, bool IntegratedSecurity)
        {
            if (!IntegratedSecurity)
                ConStr = "Data Source=" + ServerName + ";User Id=" + UserId + ";Password=" + Password + "; Initial Catalog=Master";
            else
                ConStr = "Data Source=" + ServerName + ";Integrated Security=SSPI; Initial Catalog=Master";

            sqlCon = new SqlConnection(ConStr);
            sqlCon.FireInfoMessageEventOnUserErrors = true;
            sqlCon.InfoMessage += new SqlInfoMessageEventHandler(OnInfoMessage);
            sqlCon.Open();
            sqlCon.Close();
            
            // Also stored in the base ConnectionString so that DropDatabase works from this
            // instance.
            ConnectionString = ConStr;
        }

        /// <summary>
        /// Returns one row per backup set, using the same columns WriteBackupXml writes, read from
        /// the .bak file itself; a path without an extension is treated as a folder, and its
        /// Active.xml is loaded instead. Co_Db_Name supplies the name for sets whose id is 0.
        /// </summary>
        public DataTable GetBackupDetail(string BakFilePath, string Co_Db_Name)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("SwId", typeof(int));
            dt.Columns.Add("SwName");
            dt.Columns.Add("SwNameShow");
            dt.Columns.Add("Year");
            dt.Columns.Add("MdfFile");
            dt.Columns.Add("LogFile");
            dt.Columns.Add("LdfFile");
            dt.Columns.Add("Position", typeof(int));
            dt.Columns.Add("LogicalNameMdf", typeof(string));
            dt.Columns.Add("LogicalNameLdf", typeof(string));
            
            DataTable dtRestore = new DataTable();

            CommandStatus = string.Empty;
            
            if (Path.HasExtension(BakFilePath)) //Backup File
            {
                // HEADERONLY returns one row per backup set in the file, with Position and
                // BackupDescription among its columns.
                sqlCmd = new SqlCommand("RESTORE HEADERONLY FROM  DISK = N'" + EscapeLiteral(BakFilePath) + "' WITH  NOUNLOAD", sqlCon);
                sqlCmd.CommandTimeout = 10000;
                SqlDataAdapter sqlAda = new SqlDataAdapter(sqlCmd);
                sqlAda.Fill(dtRestore);

                if (CommandStatus != string.Empty)
                    throw new Exception(CommandStatus);

                for (int i = 0; i < dtRestore.Rows.Count; i++)
                {
                    // Stops at an incomplete set and returns the rows gathered so far.
                    if (dtRestore.Rows[i][0].ToString() == "*** INCOMPLETE ***")
                        return dt;

                    string sBdSecondPartInfo = dtRestore.Rows[i]["BackupDescription"].ToString();

                    int Position = Convert.ToInt32(dtRestore.Rows[i]["Position"].ToString());

                    // The description must have the id~name~year form that StartBackup writes;
                    // fewer than three parts throw IndexOutOfRangeException, and a non-numeric id
                    // or year makes Convert.ToInt32 throw.
                    string[] sFirstPartAry = sBdSecondPartInfo.Split(new char[] { '~' });

                    string DBId = sFirstPartAry[0];
                    string CompYear = sFirstPartAry[2];

                    // For id 0 the year is cleared and the name comes from Co_Db_Name; for other
                    // ids year 2021 becomes "2021-2022" and year 0 becomes empty.
                    if (Convert.ToInt32(sFirstPartAry[0]) == 0)
                    {
                        sFirstPartAry[2] = "";
                        sFirstPartAry[1] = Co_Db_Name;
                    }
                    else
                    {
                        if (Convert.ToInt32(sFirstPartAry[2]) == 0)
                            sFirstPartAry[2] = "";
                        else
                            sFirstPartAry[2] = sFirstPartAry[2] + "-" + (Convert.ToInt32(sFirstPartAry[2]) + 1).ToString();

                        // Outside install mode the display name is replaced: id 99 through
                        // commonDataFunctions, and other ids through a SoftwareName query run by
                        // coRef.
                        if (!bInstallRestore)
                        {
                            if (sFirstPartAry[0].Equals("99"))//CompuData
                                sFirstPartAry[1] = new commonDataFunctions().GetCommonDatabaseName(99);
                            else
                            {
                                string sql = "Select SoftwareName From tblSoftwareMaster WHERE SoftwareId=" + Convert.ToInt32(sFirstPartAry[0]).ToString();
                                sFirstPartAry[1] = coRef.Run<string>("CalriMex.Function.GF", "ExecuteScalerQuery", new object[] {0}, new Type[] { typeof(string) }, new object[] { sql });
                            }  
                        }
                    }

                    DataTable dtLocalRestore = new DataTable();

                    CommandStatus = string.Empty;

                    // FILELISTONLY lists the files of the set at this Position; rows 0 and 1 are
                    // read below as the data and log files, so a set with fewer than two files
                    // throws there.
                    sqlCmd = new SqlCommand("RESTORE FILELISTONLY FROM  DISK = N'" + EscapeLiteral(BakFilePath) + "' WITH  NOUNLOAD,  FILE = " + Position.ToString(), sqlCon);
                    sqlCmd.CommandTimeout = 10000;
                    SqlDataAdapter sqlAdap = new SqlDataAdapter(sqlCmd);
                    sqlAdap.Fill(dtLocalRestore);

                    if (CommandStatus != string.Empty)
                        throw new Exception(CommandStatus);

                    string dbname = string.Empty;
                    if (sFirstPartAry[0] == "0")
                    {
                        dbname = Co_Db_Name;
                    }

                    // Any id other than 0 looks up the database name for its id and year; CompYear
                    // still holds the raw year captured before the array was reformatted, so it
                    // still parses.
                    if (dbname != Co_Db_Name)
                    {
                        string sql = "Select DataBaseNm From tbl_co_AppDatabases WHERE SoftId=" + Convert.ToInt32(DBId).ToString() + " And [Year]=" + Convert.ToInt32(CompYear).ToString();
                        dbname = coRef.Run<string>("CalriMex.Function.GF", "ExecuteScalerQuery", new object[] {0}, new Type[] { typeof(string) }, new object[] { sql });
                    }

                    string LogicalNameMdf = dtLocalRestore.Rows[0]["LogicalName"].ToString();
                    string MdfFile = new FileInfo(dtLocalRestore.Rows[0]["PhysicalName"].ToString()).Name;

                    string LogicalNameLdf = dtLocalRestore.Rows[1]["LogicalName"].ToString();
                    string LdfFile = new FileInfo(dtLocalRestore.Rows[1]["PhysicalName"].ToString()).Name;

                    // The values follow the column order declared above, with dbname filling both
                    // SwName and LogFile.
                    dt.Rows.Add(new object[] { sFirstPartAry[0], dbname, sFirstPartAry[1], sFirstPartAry[2], MdfFile,
                            dbname, LdfFile, Position, LogicalNameMdf, LogicalNameLdf });
                }
            }
            else
            {
                // files[0] throws when the folder has no Active.xml, and the first table read from
                // the XML replaces the table built above.
                string[] files = Directory.GetFiles(BakFilePath, @"Active.xml", SearchOption.TopDirectoryOnly);
                DataSet set = new DataSet();
                set.ReadXml(files[0]);
                dt = set.Tables[0];
            }
            return dt;
        }

        /// <summary>
        /// Runs sp_who through a generic database object built from the provider name, then issues
        /// KILL for each sleeping session on DatabaseName; sessions in other states are left alone.
        /// </summary>
        public void KillActiveConnections(string ServerName, string DatabaseName, string UserId, string Password, bool IntegratedSecurity, string Provider)
        {

            Microsoft.Practices.EnterpriseLibrary.Data.Database db = null;
            string connStr = null;

            if (!IntegratedSecurity)
                connStr = "Data Source=" + ServerName + ";User Id=" + UserId + ";Password=" + Password + ";Database=Master";
            else
                connStr = "Data Source=" + ServerName + ";Integrated Security=SSPI;Database=Master";

            db = new Microsoft.Practices.EnterpriseLibrary.Data.GenericDatabase(connStr, DbProviderFactories.GetFactory(Provider));

            DbCommand db_cmd = db.GetStoredProcCommand("sp_who");

            DataSet db_dataset = db.ExecuteDataSet(db_cmd);

            if ((db_dataset.Tables.Count > 0) && (db_dataset.Tables[0].Rows.Count > 0))
            {
                // Doubling ' keeps a name containing a quote from breaking the DataTable.Select
                // filter expression.
                foreach (DataRow row in db_dataset.Tables[0].Select("dbname='" + EscapeLiteral(DatabaseName) + "' and status='sleeping'"))
                {
                    int index = Convert.ToInt32(row["spid"]);

                    db_cmd = db.GetSqlStringCommand("Kill " + index.ToString());

                    db.ExecuteNonQuery(db_cmd);
                }

            }
        }

        /// <summary>
        /// Restores without progress controls; SwNameFrom and LogFile are used as the logical data
        /// and log names, and Co_Db_Path is joined to the file names by plain concatenation, so it
        /// needs its trailing separator.
        /// </summary>
        public void StartRestore(string Co_Db_Path, int Position, string BakFilePath, string SwNameFrom, string SwNameTo, string MdfFile, string LogFile, string LdfFile)
        {
            try
            {
                StringBuilder str = new StringBuilder();
                CommandStatus = string.Empty;
                // FILE selects the backup set by Position, and REPLACE overwrites any existing
                // database with the name SwNameTo.
                str.AppendFormat("RESTORE DATABASE [{0}] FROM  DISK = N'{1}' WITH  FILE = {2},  MOVE N'{3}' TO N'{4}',  MOVE N'{5}' TO N'{6}',  NOUNLOAD,  REPLACE,  STATS = 1", EscapeIdentifier(SwNameTo), EscapeLiteral(BakFilePath), Position, EscapeLiteral(SwNameFrom), EscapeLiteral(Co_Db_Path + MdfFile), EscapeLiteral(LogFile), EscapeLiteral(Co_Db_Path + LdfFile));
                sqlCon.Open();
                sqlCmd = new SqlCommand(str.ToString(), sqlCon);
                sqlCmd.CommandTimeout = 10000;
                sqlCmd.ExecuteNonQuery();

                // Server errors up to severity 16 arrive through OnInfoMessage instead of as
                // exceptions, so CommandStatus is checked here.
                if (CommandStatus != string.Empty)
                    throw new Exception(CommandStatus);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Closes the shared connection so that the next call can reopen it.
                sqlCon.Close();
            }
        }

        public void StartRestore(string Co_Db_Path, int Position, string BakFilePath, string SwNameFrom, string SwNameTo, string MdfFile, string LogFile, string LdfFile, Label LblPercentage, ProgressBar PBar)
        {
            // Uses default logical names, for example "Sales" and "Sales_Log" when SwNameTo is
            // "Sales".
            StartRestore(Co_Db_Path, Position, BakFilePath, SwNameFrom, SwNameTo, MdfFile, LogFile, LdfFile, LblPercentage, PBar, SwNameTo, SwNameTo + "_Log");
        }

        /// <summary>
        /// Stores the controls in the base fields so that OnInfoMessage updates them at each
        /// percent, and joins paths with Path.Combine, so Co_Db_Path needs no trailing separator.
        /// </summary>
        public void StartRestore(string Co_Db_Path, int Position, string BakFilePath, string SwNameFrom, string SwNameTo, string MdfFile, string LogFile, string LdfFile, Label LblPercentage, ProgressBar PBar , string LogicalNameMdf , string LogicalNameLdf)
        {
            this.LblPercentage = LblPercentage;
            this.PBar = PBar;

            this.__lbl = LblPercentage;
            this.__pb = PBar;

            try
            {
                StringBuilder str = new StringBuilder();
                CommandStatus = string.Empty;
                str.AppendFormat("RESTORE DATABASE [{0}] FROM  DISK = N'{1}' WITH  FILE = {2},  MOVE N'{3}' TO N'{4}',  MOVE N'{5}' TO N'{6}',  NOUNLOAD,  REPLACE,  STATS = 1", 
                    EscapeIdentifier(SwNameTo), EscapeLiteral(BakFilePath), Position, EscapeLiteral(LogicalNameMdf), EscapeLiteral(Path.Combine(Co_Db_Path,MdfFile)), EscapeLiteral(LogicalNameLdf), EscapeLiteral(Path.Combine(Co_Db_Path,LdfFile)));
                sqlCon.Open();
                sqlCmd = new SqlCommand(str.ToString(), sqlCon);
                sqlCmd.CommandTimeout = 10000;
                sqlCmd.ExecuteNonQuery();

                // The exception message carries the server errors followed by the full RESTORE
                // command text.
                if (CommandStatus != string.Empty)
                    throw new Exception(CommandStatus + Environment.NewLine + Environment.NewLine + "Sql Command : " + Environment.NewLine + str.ToString());
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                sqlCon.Close();
            }
        }
    }
}
