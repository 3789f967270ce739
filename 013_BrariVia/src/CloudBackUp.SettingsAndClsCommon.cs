/*
 * Reads the cloud backup settings once from a SQL table into a static one-row DataTable and serves
 * them through static properties. It also gives helpers that build connection strings to the
 * master database from app settings. Each settings getter calls SetSettings on first use. That
 * load falls back to a built-in schema and a default row when the query fails or returns nothing,
 * replaces NULL columns and then overwrites the day of week with a value read through reflection.
 * ClsCommon checks that the server can be reached, records its major version, writes a collation
 * report to disk, empties folders and appends timestamped log lines.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using DBBackupRestore;
using ICSharpCode.SharpZipLib.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using BrariVia;

namespace BrariVia
{
    public class CloudBackupSettings
    {
        #region      // Backup Type (Day of Weeks)

            /// <summary>
            /// Maps DayOfWeek_full, where 1 is Monday and 7 is Sunday, to its English name. Any
            /// number outside 1 to 7 leaves text null, so callers must allow a null result.
            /// </summary>
            public static string DayOfWeek_fullText
            {
                get
                {
                    string text = null;
                    switch (DayOfWeek_full)
                    {
                        case 1:
                            text = "Monday";
                            break;
                        case 2:
                            text = "Tuesday";
                            break;
                        case 3:
                            text = "Wednesday";
                            break;
                        case 4:
                            text = "Thursday";
                            break;
                        case 5:
                            text = "Friday";
                            break;
                        case 6:
                            text = "Saturday";
                            break;
                        case 7:
                            text = "Sunday";
                            break;
                    }

                    return text;
                }
            }

            /// <summary>
            /// A NULL in the column gives false and any other value goes through Convert.ToBoolean,
            /// so the flag only turns true once a stored row says so.
            /// </summary>
            public static bool CloudBackupSettingSaved
            {
                get
                {
                    if (!flagSet)
                        SetSettings(); // setting dataTable

                    if (table.Rows[0]["cloudBackupSettingSaved"] == DBNull.Value)
                        return false;
                    else
                    {
                        return Convert.ToBoolean(table.Rows[0]["cloudBackupSettingSaved"]);
                    }
                }
            }
        #endregion

        // Common
        #region
        private static bool flagSet = false;

        // to store Settings - Common
        private static DataTable table = new DataTable();

        private DBBackupRestore.Pridedor_Reflection coRef = new DBBackupRestore.Pridedor_Reflection();

        // Backup Type (Day of Weeks)
        public static int DayOfWeek_full
        {
            get
            {
                if (!flagSet)
                    SetSettings(); // setting dataTable

                // Convert.ToInt16 throws OverflowException for values outside the Int16 range, and
                // the same holds in every getter below. A stored 8 is folded back to 1, so a week
                // index that runs one past Sunday reads as Monday. The value here is the one
                // SetSettings copied from CoSettings, not the raw database column.
                int num = Convert.ToInt16(table.Rows[0]["dayOfWeek_full"]);
                if (num == 8)
                    num = 1;
                return num;
            }
        }

        // Backup Type (Software List)
        public static int SoftwareList_full
        {
            get
            {
                if (!flagSet)
                    SetSettings(); // setting dataTable

                // Like the other getters, this one reads only Rows[0]. After SetSettings that row
                // always exists and holds no NULLs, so the conversion never sees DBNull.
                return Convert.ToInt16(table.Rows[0]["softwareList_full"]);
            }
        }

        // Backup Retention (No of Days)
        public static int NoOfDay_full
        {
            get
            {
                if (!flagSet)
                    SetSettings(); // setting dataTable

                return Convert.ToInt16(table.Rows[0]["noOfDay_full"]);
            }
        }

        // Backup Retention (No of Month)
        public static int NoOfMonth_full
        {
            get
            {
                if (!flagSet)
                    SetSettings(); // setting dataTable

                return Convert.ToInt16(table.Rows[0]["noOfMonth_full"]);
            }
        }

        // Backup Type (Software List)
        public static int SoftwareList_daily
        {
            get
            {
                if (!flagSet)
                    SetSettings(); // setting dataTable

                return Convert.ToInt16(table.Rows[0]["softwareList_daily"]);
            }
        }

        // Backup Retention (No of Days)
        public static int NoOfDay_daily
        {
            get
            {
                if (!flagSet)
                    SetSettings(); // setting dataTable

                return Convert.ToInt16(table.Rows[0]["noOfDay_daily"]);
            }
        }

        // Backup Retention (Latest Years)
        public static int LatestYears_daily
        {
            get
            {
                if (!flagSet)
                    SetSettings(); // setting dataTable

                return Convert.ToInt16(table.Rows[0]["latestYears_daily"]);
            }
        }

        /// <summary>
        /// Builds the shared table in four steps: query the database, fall back to a bare schema on
        /// failure, add a default row when no row came back, then patch NULL columns. flagSet is
        /// set only at the end. If the reflection call at the end throws, the flag stays false and
        /// the next property read runs the whole load again.
        /// </summary>
        private static void SetSettings()
        {
            try
            {
                table = new DataTable();
                // The connection string comes from a reflected static call on
                // CalriMex.Function.Function.GetDatabaseString with the two int arguments (0, 0).
                using (SqlConnection con = new SqlConnection(new Pridedor_Reflection().Run<string>("CalriMex.Function.Function", "GetDatabaseString", null, new Type[] { typeof(int), typeof(int) }, new object[] { 0, 0 })))
                {

                    con.Open();  
                    // Selects the setup row of the user named 'admin'. If that subquery returns
                    // more than one userid, SQL Server raises an error, and the catch below turns
                    // it into the fallback path. If the query finds no row, the default row is
                    // added further down.
                    SqlDataAdapter da = new SqlDataAdapter("select userId,dayOfWeek_full,softwareList_full,noOfDay_full,noOfMonth_full,softwareList_daily,noOfDay_daily,latestYears_daily,cloudBackupSettingSaved from Tbl_Coo_DefaultSetup where userId = ( select userid from dbo.tblUsers where username='admin' )", con);
                    da.Fill(table);
                    con.Close();
                }
            }
            catch
            {
                // Any failure lands here, whether opening the connection, the reflected
                // connection-string call or the query. The null then triggers the fallback schema
                // below.
                table = null; // dose not allow to read data
            }
            if (table == null)
            {
                table = new DataTable();

                // The fallback schema has no userId column. It only holds the eight setting
                // columns that the getters read.
                table.Columns.AddRange(new DataColumn[] { 
                
                    new DataColumn("dayOfWeek_full", typeof(int)),          // backup type (full backup of day of weeks, 1 is monday.....7 sunday)
                    new DataColumn("softwareList_full", typeof(int)),       // backuptype (full backup of software lists : 1 - Non Mapi, 2-All, 3-Mapi)
                    new DataColumn("noOfDay_full", typeof(int)),            // retention variables day numbers, varies on full/daily/weekly/monthly/yearly
                    new DataColumn("noOfMonth_full", typeof(int)),           // retention variables for monthly backup  

                    new DataColumn("softwareList_daily", typeof(int)),       // backuptype (full backup of software lists : 1 - Non Mapi, 2-All, 3-Mapi)
                    new DataColumn("noOfDay_daily", typeof(int)),            // retention variables day numbers, varies on full/daily/weekly/monthly/yearly
                    new DataColumn("latestYears_daily", typeof(int)),
                  
                    new DataColumn("cloudBackupSettingSaved", typeof(bool)),
                });
                table.AcceptChanges();
            }
            // create a row for common
            if (table.Rows.Count == 0)
            {
                // This runs both after the fallback schema and when the query returned zero rows.
                // It gives, for example, 14 days of daily retention and 6 months of monthly
                // retention.
                DataRow dr = table.NewRow();
                dr["dayOfWeek_full"] = 1;      // monday
                dr["softwareList_full"] = 2;      // all softwares
                dr["noOfDay_full"] = 2;      // day
                dr["noOfMonth_full"] = 6;       // monthly
                dr["softwareList_daily"] = 2;      // daily-all softwares
                dr["noOfDay_daily"] = 14;      // daily-days
                dr["latestYears_daily"] = 2;       // daily-years
                dr["cloudBackupSettingSaved"] = false;

                table.Rows.Add(dr);
                table.AcceptChanges();
            }

            // null checks

            if (table.Rows[0]["dayOfWeek_full"] == DBNull.Value)       // backup type (full backup of day of weeks, 1 monday-7 sunday)
                table.Rows[0]["dayOfWeek_full"] = 1;

            // Each NULL column is replaced on its own, so a partly filled database row keeps its
            // stored values and only the empty ones are defaulted.
            if (table.Rows[0]["softwareList_full"] == DBNull.Value)    // backup sotwarelist type (full)
                table.Rows[0]["softwareList_full"] = 1;

            if (table.Rows[0]["noOfDay_full"] == DBNull.Value)         // retention variables day numbers, varies on full/daily/weekly/monthly/yearly
                table.Rows[0]["noOfDay_full"] = 2;

            if (table.Rows[0]["noOfMonth_full"] == DBNull.Value)         // retention variables for monthly backup  
                table.Rows[0]["noOfMonth_full"] = 6;

            if (table.Rows[0]["softwareList_daily"] == DBNull.Value)    // backup sotwarelist type (daily)
                table.Rows[0]["softwareList_daily"] = 2;

            if (table.Rows[0]["noOfDay_daily"] == DBNull.Value)         // retention variables day numbers, varies on full/daily/weekly/monthly/yearly
                table.Rows[0]["noOfDay_daily"] = 14;

            if (table.Rows[0]["latestYears_daily"] == DBNull.Value)
                table.Rows[0]["latestYears_daily"] = 2;


            if (table.Rows[0]["cloudBackupSettingSaved"] == DBNull.Value)
                table.Rows[0]["cloudBackupSettingSaved"] = false;

            // Whatever the database or the defaults put in dayOfWeek_full is replaced by the
            // BackupSettingIndex_Cnt static property read through reflection. That makes
            // CoSettings the effective source of the full-backup day.
            Pridedor_Reflection coRef = new Pridedor_Reflection();
            
            // reading setting value for dayOfWeek, fromCoSettings
            table.Rows[0]["dayOfWeek_full"] = coRef.GetStaticProperty<int>("CalriMex.CoSettings", "BackupSettingIndex_Cnt");
         
            // AcceptChanges only marks the in-memory edits as committed. Nothing is written back
            // to Tbl_Coo_DefaultSetup.
            table.AcceptChanges();
            // Later property reads skip the reload and use the cached table for the rest of the
            // process.
            flagSet = true;
        }
        #endregion
    }
}

namespace BrariVia
{
    /// <summary>
    /// Each instance captures the server, login and integrated-security flag from app settings when
    /// it is built. The connection-based methods use these to reach the master database.
    /// </summary>
    public class ClsCommon
    {
        /// <summary>
        /// This field is static, so every instance shares it. It stays 9 until SetSqlServerVersion
        /// succeeds.
        /// </summary>
        public static int SqlServerVersion = 9;

        private String ServerName;
        private String userName;
        private String password;
        private bool intSec;

        #region Constructor
        /// <summary>
        /// A missing key makes ToString throw NullReferenceException, and an IntegratedSecurity
        /// value that is not "true" or "false" makes Convert.ToBoolean throw FormatException.
        /// Either way the object is never built.
        /// </summary>
        public ClsCommon()
        {
            //Read configuration setting from App.config
            ServerName = System.Configuration.ConfigurationManager.AppSettings["DBServer"].ToString();
            userName = System.Configuration.ConfigurationManager.AppSettings["UID"].ToString();
            password = System.Configuration.ConfigurationManager.AppSettings["BELVANEX"].ToString();
            intSec = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
        }
        #endregion Constructor

        #region Check for CalriMex SQL service
        public bool IsCalriMexSqlServerRunning()
        {
            bool status = false;
            try
            {
                // When integrated security is true the string uses SSPI, otherwise the configured
                // user id and password. pooling=false forces a new physical connection, so each
                // call really tests the server instead of reusing a pooled one.
                using (SqlConnection con = new SqlConnection("Initial Catalog=master; Data Source=" + ServerName + ";" + (intSec == true ? "Integrated security=SSPI;" : "user id=" + userName + "; password=" + password + ";") + "pooling=false"))
                {
                    con.Open();
                    con.Close();
                    status = true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing server, bad login or malformed connection
                // string, is logged as an error event and reported as false instead of being
                // thrown.
                Program.evtLog("error:" + ex.Message, System.Diagnostics.EventLogEntryType.Error);
                status = false;
            }
            return status;
        }
        #endregion CheckCalriMexSQLServerService


        #region Set sql server version
        public void SetSqlServerVersion()
        {
            SqlConnection con = new SqlConnection("Initial Catalog=master; Data Source=" + ServerName + ";" + (intSec == true ? "Integrated security=SSPI;" : "user id=" + userName + "; password=" + password + ";") + "pooling=false");
            
            con.Open();
            // ServerVersion has the form "##.##.####", so the first two characters are the major
            // version. For example, "15.00.2000" gives 15 and "09.00.5000" gives 9. Connection
            // failures propagate to the caller and leave the previous value in place.
            SqlServerVersion = Convert.ToInt16(con.ServerVersion.Substring(0, 2));
            con.Close();
        }
        #endregion

        #region Write collation info in a text file
        /// <summary>
        /// Reads the four app settings again into locals, so it works without the values stored by
        /// the constructor.
        /// </summary>
        public void WriteCollation()
        {
            String ServerName = System.Configuration.ConfigurationManager.AppSettings["DBServer"].ToString();
            String userName = System.Configuration.ConfigurationManager.AppSettings["UID"].ToString();
            String password = System.Configuration.ConfigurationManager.AppSettings["BELVANEX"].ToString();
            bool intSec = Convert.ToBoolean(System.Configuration.ConfigurationManager.AppSettings["IntegratedSecurity"].ToString());
            SqlConnection con = new SqlConnection("Initial Catalog=master; Data Source=" + ServerName + ";" + (intSec == true ? "Integrated security=SSPI;" : "user id=" + userName + "; password=" + password + ";") + "pooling=false");
            con.Open();
            // Each database name is padded to 20 characters before " - collation". For example
            // "master" becomes "master" plus 14 spaces. Names longer than 20 give a negative
            // count, and replicate then returns NULL, which is treated as no padding.
            SqlCommand cmd = new SqlCommand("declare @data varchar(max); set @data = ''; select @data = @data + name + isnull(replicate(' ', 20 - Len(name)),'') + ' - ' + isnull(collation_name,'') + char(13)+char(10) from sys.databases; select @data as collation", con);
            // The batch returns one scalar: the concatenated text with one CRLF-terminated line
            // for each database.
            string collation = cmd.ExecuteScalar().ToString();
            // The header uses hh, a 12-hour clock with no AM/PM marker, followed by the full
            // server version string.
            string logInfo = DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss") + "\r\nSQL Server Version : " + con.ServerVersion + "\r\n\r\n";
            con.Close();
            con = null;
            // Builds <assembly folder>\Database\Collation.txt. The trailing backslash check avoids
            // a doubled separator, and the folder is created on first use.
            string path = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            if (!path.EndsWith(@"\"))
                path += @"\";
            path += "Database";
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
            path += @"\Collation.txt";
            // WriteAllText replaces any earlier report, so only the latest run is kept.
            File.WriteAllText(path, logInfo + collation);
        }
        #endregion

        #region
        /// <summary>
        /// To empty specified directory
        /// </summary>
        /// <param name="path"></param>
        public void EmptyDirectory(string path)
        {
            try
            {
                // Only files directly in the folder are listed. Subfolders and their contents are
                // left alone, and a missing or unreadable folder is silently ignored by the outer
                // catch.
                string[] files =   System.IO.Directory.GetFiles(path);
                foreach (var file in files)
                {
                    try
                    {
                        // A file that cannot be deleted, for example because it is locked or
                        // read-only, is skipped so the remaining files are still attempted.
                        File.Delete(file);
                    }
                    catch { }
                }
            }
            catch { }
        }
        #endregion

        #region
        /// <summary>
        /// To write Log
        /// </summary>
        /// <param name="logPath"></param>
        /// <param name="content"></param>
        public static void WriteLog(string logPath, string content)
        {
            // Each line starts with a ddMMyyhhmmss stamp on a 12-hour clock, such as "250324031512
            // : text". AppendAllText creates the file if needed, but a missing folder throws to
            // the caller.
            File.AppendAllText(logPath, DateTime.Now.ToString("ddMMyyhhmmss") + " : " + content + Environment.NewLine);
        }
        #endregion

    }
}
