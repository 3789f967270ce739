/*
 * Locates, probes and version-checks SQL Server databases for the web application, and reports
 * machine and SQL details to a web service. Init loads the server name, security mode and
 * credentials from app settings into private static fields once, and every availability check
 * calls it first. TestConnection and CheckDatabase open short-lived, unpooled connections to
 * master, while per-software, per-year database names come from a stored procedure in the common
 * database. IsDBUpdated compares the version held in a zip file with the highest version in the
 * database and caches each pair that passes. Several results live in HttpContext application
 * state, so most methods need a live request context.
 */
using System;
using System.Web;
using System.Web.Configuration;
using System.Configuration;
using System.Data;
using System.IO;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Net;
using System.Data.SqlClient;
using ICSharpCode.SharpZipLib.Zip;
using CalriMex.CommFunctions;
using Newtonsoft.Json;

namespace CalriMex
{
    public static class DBConnect
    {
        /// <summary>The databases by kind, as the bulk ITR import names them: the common one, and the tax computation's year.</summary>
        public enum DBTypes { NonCompute = 0, CompanyMaster = 1 }

        /// <summary>
        /// Casts the enum to its integer value and forwards it to the (Sw, Year) overload, so
        /// NonCompute is looked up as software id 0 and CompanyMaster as 1.
        /// </summary>
        public static Boolean IsDBAvailable(DBTypes type, int Year)
        {
            return IsDBAvailable((int)type, Year);
        }

        /// <summary>
        /// Connection settings shared by every check; Init fills them and reloads them only while
        /// sServerName is still empty.
        /// </summary>
        private static String sServerName = "";
        private static String sUserName = "";
        private static String sPassword = "";
        private static String sDbName = "";
        private static bool intSec = false;
        /// <summary>
        /// TestConnection sets both after a successful open: the raw ServerVersion text, and its
        /// first two digits once the dots are removed, e.g. "11.00.2100" -&gt; "11002100" -&gt; 11.
        /// </summary>
        public static String SQLServerVersion;
        public static int SQLVersion = 0;


        /// <summary>
        /// IsWrongPath is refreshed by CheckDBLocationProblem; IsSQLVersionReported stops further
        /// reports in this process once a submission succeeds or the flag file already matches.
        /// </summary>
        public static bool IsWrongPath = false;
        private static bool IsWrongPathChecked = false;
        public static bool IsWrongPathReported = false;
        public static bool IsSQLVersionReported = false;




        /// <summary>
        /// Serializes Init so that concurrent first requests do not read and write the settings
        /// fields at the same time.
        /// </summary>
        private static readonly object initLock = new object();

        private static void Init()
        {
            try
            {
                lock (initLock)
                {
                    // The empty check runs inside the lock, so only one caller loads the settings.
                    // If DBServer is missing, ToString throws, the empty catch swallows it and
                    // sServerName stays empty, so the next call tries again.
                    if (sServerName == "")
                    {
                        sDbName = GetDbName();
                        intSec = Convert.ToBoolean(WebConfigurationManager.AppSettings["IntegratedSecurity"]);
                        sServerName = WebConfigurationManager.AppSettings["DBServer"].ToString();
                        // With integrated security, the user name and password stay empty and the
                        // connection strings use SSPI instead.
                        if (!intSec)
                        {
                            sUserName = WebConfigurationManager.AppSettings["UID"].ToString();
                            sPassword = WebConfigurationManager.AppSettings["Belvanex"].ToString();
                        }
                    }
                }
            }
            catch
            { }
        }





        /// <summary>
        /// Builds the same facts twice: a ";"-delimited "key:value" string that is compared with
        /// the flag file to detect change, and a ListDictionary that is serialized to JSON for the
        /// report.
        /// </summary>
        public static void CheckReportSQLVersion()
        {

            ListDictionary errParams = new ListDictionary();

            string LogFileName = Path.Combine(HttpContext.Current.Server.MapPath("~"), "Master\\sysfiles\\WinSqlVersion.flgx");
            if (!IsSQLVersionReported)
            {




                // The flag file holds the web service response after a failed submission; if it
                // contains "03~" and was written within the last three hours, the method returns
                // without retrying.
                if (File.Exists(LogFileName))
                {
                    string ss = File.ReadAllText(LogFileName);
                    if (ss.Contains("03~"))
                    {
                        if (File.GetLastWriteTime(LogFileName) > DateTime.Now.AddHours(-3))
                        {
                            return;
                        }
                    }
                }
                string haveStr = "";
                string hDelim = ";";
                // IsSQLAvailable is called only to fill SQLServerVersion; if the connection fails
                // the version stays null and an empty value is reported.
                if (SQLServerVersion == null)
                {
                    IsSQLAvailable();
                }



                Microsoft.VisualBasic.Devices.ComputerInfo compInfo = new Microsoft.VisualBasic.Devices.ComputerInfo();


                haveStr += "PCName:" + Environment.MachineName + hDelim;
                errParams.Add("PCName", Environment.MachineName);

                haveStr += "OSVersion:" + compInfo.OSFullName + hDelim;
                errParams.Add("OSVersion", compInfo.OSFullName);



                haveStr += "SQLVersion:" + (SQLServerVersion ?? "") + hDelim;
                errParams.Add("SQLVersion", SQLServerVersion ?? "");


                string sFVer = "FXV:" + hDelim;


                // If the registry key or its Version value is missing, or the read throws, sFVer
                // keeps its initial text.
                try
                {
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
                    {
                        if (key != null && key.GetValue("Version") != null)
                        {
                            sFVer = key.GetValue("Version").ToString();
                        }
                    }
                }
                catch
                { }
                haveStr += "FXV:" + sFVer + hDelim;
                errParams.Add("FXV", sFVer);

                haveStr += "RV:" + Environment.Version.ToString() + hDelim;
                errParams.Add("RV", Environment.Version.ToString());

                // Refreshes IsWrongPath by comparing the Database folder under the application
                // root with the folders where SQL Server keeps its database files.
                CheckDBLocationProblem(Path.Combine(HttpContext.Current.Server.MapPath("~"), "Database"));
                if (IsWrongPath)
                {
                    haveStr += "DBPath:WRONG" + hDelim;
                }
                else
                {
                    haveStr += "DBPath:RIGHT" + hDelim;
                }
                if (IsWrongPath)
                {
                    errParams.Add("DBPath", "WRONG");
                }
                else
                {
                    errParams.Add("DBPath", "RIGHT");
                }
                haveStr += "InstallDir:" + HttpContext.Current.Server.MapPath("~") + hDelim;
                errParams.Add("InstallDir", HttpContext.Current.Server.MapPath("~"));
                haveStr += "MachineID:" + CalriMex.Licence.Licence.GetMachineCode() + hDelim;
                errParams.Add("MachineID", CalriMex.Licence.Licence.GetMachineCode());

                haveStr += "InformationVersion:1" + hDelim;
                errParams.Add("InformationVersion", "1");

                string jsonErrParams = JsonConvert.SerializeObject(errParams);
                // An identical flag file means these facts were already sent successfully, so the
                // report is skipped.
                if (File.Exists(LogFileName))
                {
                    if (File.ReadAllText(LogFileName) == haveStr)
                    {
                        IsSQLVersionReported = true;
                    }
                }



                // The JSON copy is written beside the flag file on every run that reaches this
                // point, whether or not it is then sent.
                File.WriteAllText(LogFileName + ".json.txt", jsonErrParams);
                if (!IsSQLVersionReported)
                {
                    string cmsWebPath = CMSSettings.CmsWebPath;
                    string WSMethod1 = "PrideDorErrSubmit";
                    // The configured CMS path is replaced by a fixed endpoint, and by a local one
                    // when IsLocalDebug is set.
                    cmsWebPath = "http://licence.errreports.example/webservice.asmx/";
                    if (CoSettings.IsLocalDebug)
                    {
                        cmsWebPath = "http://203.0.113.37/CMS/webservice.asmx/";
                    }
                    // The "~"-separated field names are matched by position to the values that
                    // follow them.
                    String cmsResponse = CoSettings.sendWebServiceRequest(cmsWebPath, WSMethod1, "UserId~ProblemId~Description~ErrorDate~UserComment~ErrEvent", CMSSettings.CmsUserId, 777, jsonErrParams, DateTime.Now, DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss"), "WinInfo");

                    // A response starting with "03" counts as failure and is stored in the flag
                    // file to start the three-hour back-off. Any other response marks the report
                    // as done and stores haveStr for the next comparison.
                    if (!cmsResponse.StartsWith("03"))
                    {
                        IsSQLVersionReported = true;
                        File.WriteAllText(LogFileName, haveStr);
                    }
                    else
                    {
                        File.WriteAllText(LogFileName, cmsResponse);

                    }
                }

            }


        }
        /// <summary>
        /// Uses the same flag-file comparison and three-hour back-off as CheckReportSQLVersion, but
        /// builds a plain string framed by "$" and "#" that adds the OS service pack and the
        /// framework release, sends it through sendErrorReportToCMS, and writes no JSON.
        /// </summary>
        public static void CheckReportSQLVersionOld()
        {
            string LogFileName = Path.Combine(HttpContext.Current.Server.MapPath("~"), "Master\\sysfiles\\WinSqlVersion.flgx");
            if (!IsSQLVersionReported)
            {




                if (File.Exists(LogFileName))
                {
                    string ss = File.ReadAllText(LogFileName);
                    if (ss.Contains("03~"))
                    {
                        if (File.GetLastWriteTime(LogFileName) > DateTime.Now.AddHours(-3))
                        {
                            return;
                        }
                    }

                }
                string haveStr = "";
                string hDelim = ";";
                if (SQLServerVersion == null)
                {
                    IsSQLAvailable();
                }

                haveStr += Environment.MachineName + "$";
                haveStr += "SQLVersion:" + (SQLServerVersion ?? "") + hDelim;
                haveStr += "ServicePack:" + Environment.OSVersion.ServicePack + hDelim;
                haveStr += "Version:" + Environment.OSVersion.Version.ToString() + hDelim;
                string sFVer, sFrele;
                sFVer = "FXV:" + hDelim;
                sFrele = "FXR:" + hDelim;


                try
                {
                    using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
                    {
                        if (key != null && key.GetValue("Version") != null)
                        {
                            sFVer = "FXV:" + key.GetValue("Version").ToString() + hDelim;
                        }
                        if (key != null && key.GetValue("Release") != null)
                        {
                            sFrele = "FXR:" + key.GetValue("Release").ToString() + hDelim;
                        }
                    }
                }
                catch
                { }
                haveStr += sFVer;

                haveStr += sFrele;

                CheckDBLocationProblem(Path.Combine(HttpContext.Current.Server.MapPath("~"), "Database"));
                if (IsWrongPath)
                {
                    haveStr += "DBPath:WRONG" + hDelim;
                }
                else
                {
                    haveStr += "DBPath:RIGHT" + hDelim;
                }

                haveStr += "RV:" + Environment.Version.ToString() + hDelim;

                haveStr += "#";
                if (File.Exists(LogFileName))
                {
                    if (File.ReadAllText(LogFileName) == haveStr)
                    {
                        IsSQLVersionReported = true;
                    }

                }

                if (!IsSQLVersionReported)
                {
                    String cmsResponse = CoSettings.sendErrorReportToCMS(CMSSettings.CmsUserId, 7, haveStr, DateTime.Now, DateTime.Now.ToString("dd-MMM-yyyy HH:mm:ss"), "WinInfo");
                    if (!cmsResponse.StartsWith("03"))
                    {
                        IsSQLVersionReported = true;
                        File.WriteAllText(LogFileName, haveStr);
                    }
                    else
                    {
                        File.WriteAllText(LogFileName, cmsResponse);

                    }
                }
            }


        }



        /// <summary>
        /// Both helpers map virtual paths under Master/sysfiles or the application root to physical
        /// paths, so they need HttpContext.Current.
        /// </summary>
        private static String SysFile(String FileName)
        {
            return HttpContext.Current.Server.MapPath("~/Master/sysfiles/" + FileName);
        }
        private static String RootFile(String FileName)
        {
            return HttpContext.Current.Server.MapPath("~/" + FileName);
        }

        /// <summary>
        /// Each entry starts with a newline and a timestamp, so the log file begins with an empty
        /// line.
        /// </summary>
        private static void writeFrameLog(String sVal)
        {
            File.AppendAllText(SysFile("fxerr.log"), System.Environment.NewLine + DateTime.Now.ToString() + " >> " + sVal);
        }

        /// <summary>
        /// The result is cached in application state under "FVR". An empty result is not stored, so
        /// the registry is read again on the next call.
        /// </summary>
        public static String GetFrameworkVersion()
        {
            String sRes = "";
            if (HttpContext.Current != null && HttpContext.Current.Application["FVR"] != null && HttpContext.Current.Application["FVR"].ToString() != "")
            {
                return HttpContext.Current.Application["FVR"].ToString();
            }
            try
            {
                using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
                {
                    if (key != null && key.GetValue("Version") != null)
                    {
                        sRes = key.GetValue("Version").ToString();
                        HttpContext.Current.Application["FVR"] = sRes;
                    }
                }
            }
            catch
            { }
            return sRes;
        }

        /// <summary>
        /// True for any version text starting with "4", e.g. "4.8.09032"; an empty string from a
        /// failed lookup gives false.
        /// </summary>
        public static Boolean IsFrameworkVersion4()
        {
            if (GetFrameworkVersion().StartsWith("4"))
            {
                return true;
            }
            return false;
        }

        public static void InstallFrameworkSilent()
        {
        }

        /// <summary>
        /// Downloads a fixed probe page and looks for its expected text; any failure makes
        /// CheckConnection return "", so this returns false.
        /// </summary>
        public static Boolean IsInternetConnected()
        {
            return CheckConnection("http://www.msftncsi.com/ncsi.txt").Contains("Microsoft NCSI");
        }

        /// <summary>
        /// Returns the response body, or "" on any exception, so callers cannot tell an empty page
        /// from a failed request.
        /// </summary>
        public static string CheckConnection(string sUrl)
        {
            try
            {
                String sURLToCheck = sUrl;

                using (WebClient webclnt = new WebClient())
                {
                    string result = webclnt.DownloadString(sURLToCheck);
                    return result;
                }
            }

            catch (Exception webex)
            {
                return "";
            }


        }




        public static void CheqkReportSQLPath()
        {
        }






        /// <summary>
        /// Runs the access-recording procedure at most once a day per software and year, as judged
        /// by the cached table, then reloads the cache so the new row is seen. A SwId of 0 or less
        /// does nothing.
        /// </summary>
        public static void UpdateDBAccess(int SwId, int Year)
        {
            if (SwId > 0)
            {
                if (!DbAccessUpdatedToday(SwId, Year))
                {
                    dataConnSQL ExecuteSP = new dataConnSQL();
                    ExecuteSP.ExecNonQry("usp_co_AppDatabases_Access", "@SoftId~@Year", SwId, Year);
                    DbAccessTbl(true);
                }
            }
        }

        /// <summary>
        /// Builds a DataTable.Select filter from the two integers, e.g. "SoftId=2 and Year=... and
        /// ChangedToday=1". A null or empty cached table gives false.
        /// </summary>
        public static Boolean DbAccessUpdatedToday(int SwId, int Year)
        {
            DataTable dtAccess;
            dtAccess = DbAccessTbl();
            if (dtAccess != null && dtAccess.Rows.Count > 0)
            {
                if (dtAccess.Select("SoftId=" + SwId + " and Year=" + Year + " and ChangedToday=1").Length > 0)
                {
                    return true;
                }
            }
            return false;
        }

        public static DataTable DbAccessTbl()
        {
            return DbAccessTbl(false);
        }

        /// <summary>
        /// Application-wide cache, loaded when it is absent or when RefreshData is true. If the
        /// procedure returns no table, the previous value (possibly null) is returned.
        /// </summary>
        public static DataTable DbAccessTbl(Boolean RefreshData)
        {
            if (HttpContext.Current.Application["DbAccessTbl"] == null || RefreshData)
            {
                dataConnSQL ExecuteSP = new dataConnSQL();
                DataSet ds = ExecuteSP.FillDataset("usp_co_AppDatabases_Access", "@QType", 1);
                if (ds != null && ds.Tables.Count > 0)
                {
                    HttpContext.Current.Application["DbAccessTbl"] = ds.Tables[0];
                }
            }

            return (DataTable)HttpContext.Current.Application["DbAccessTbl"];
        }




        /// <summary>
        /// For each user database, takes the folder of its data file and compares it with DBpath,
        /// ignoring case, after GetFullPath and trimming trailing backslashes. The first mismatch
        /// gives true. Any exception, or an empty database list, leaves the result false.
        /// </summary>
        private static Boolean CheckDBLocationProblem(String DBpath)
        {
            Boolean IsChanged = false;

            String sDbServer = "";
            String UID = "";
            String BELVANEX = "";
            Boolean sIntSec = true;
            try
            {
                sDbServer = System.Configuration.ConfigurationManager.AppSettings["DBServer"];
                if (sDbServer == null)
                {
                    sDbServer = "";
                }
                UID = System.Configuration.ConfigurationManager.AppSettings["UID"] ?? "";
                BELVANEX = System.Configuration.ConfigurationManager.AppSettings["BELVANEX"] ?? "";
                String IntSec = System.Configuration.ConfigurationManager.AppSettings["IntegratedSecurity"] ?? "";
                sIntSec = IntSec.ToLower() == "true" ? true : false;


                Hashtable dbsFromDb = GetDatabases(sDbServer, sIntSec, UID, BELVANEX);
                foreach (string dbName in dbsFromDb.Keys)
                {
                    String serPath = dbsFromDb[dbName]?.ToString() ?? "";
                    serPath = Path.GetDirectoryName(serPath);
                    if (String.Compare(Path.GetFullPath(DBpath).TrimEnd('\\'), Path.GetFullPath(serPath).TrimEnd('\\'), StringComparison.InvariantCultureIgnoreCase) != 0)
                    {
                        IsChanged = true;
                        break;
                    }


                }




            }
            catch
            { }
            IsWrongPathChecked = true;
            IsWrongPath = IsChanged;

            return IsChanged;
        }


        /// <summary>
        /// Reads sysdatabases through master, skipping the listed system databases, and maps each
        /// name to its physical file path. On any exception the partly filled table is replaced
        /// with an empty one.
        /// </summary>
        private static Hashtable GetDatabases(string serverName,
          bool integratedSecurity, string userName, string password)
        {
            Hashtable h = new Hashtable();
            // Set the connection string for the SqlConnection.
            String strCon = "initial catalog=master; Data Source=" + serverName + ";" +
              (integratedSecurity ? "integrated security=SSPI;" : "user id=" + userName + "; password=" + password + ";")
              + "pooling=false";

            try
            {

                SqlDataAdapter adapter = new SqlDataAdapter(
                    "SELECT name,filename FROM dbo.sysdatabases where name not in ('master','model','msdb','tempdb','Northwind') ORDER BY name", strCon);

                // A table to store the query results.
                DataTable table = new DataTable();

                adapter.Fill(table);

                for (int i = 0; i < table.Rows.Count; i++)
                {
                    h.Add(table.Rows[i]["name"].ToString(), table.Rows[i]["filename"].ToString());
                }
                table.Dispose();
                adapter.Dispose();
            }
            catch
            { h = new Hashtable(); }
            return h;
        }

        /**** SQL Connections ****/

        public static Boolean IsSQLAvailable()
        {
            // Init must run first so the server and credentials are loaded; a successful test also
            // updates SQLServerVersion and SQLVersion.
            Init();
            return TestConnection(sServerName, intSec, sUserName, sPassword);
        }
        /// <summary>
        /// Application-wide list of "#sw~year#" tokens for pairs that IsDBUpdated has passed, e.g.
        /// "#2~5##3~5#"; the getter returns "" when the list is unset.
        /// </summary>
        public static String CheckedDB
        {
            get
            {
                string str = "";
                if (HttpContext.Current.Application["CheckedDB"] != null)
                {
                    str = HttpContext.Current.Application["CheckedDB"].ToString();
                }
                return str;
            }
            set
            {
                HttpContext.Current.Application["CheckedDB"] = value;
            }
        }


        /// <summary>
        /// Builds ~/cou_files/softNN[_option].cou from the first row: SoftId 2 with CouOption "0"
        /// gives soft02.cou, and with "3" gives soft02_3.cou. With no row it returns "".
        /// </summary>
        public static String GetCOUFilePath(int SwId, int Year)
        {
            String sRes = "";
            dataConnSQL ExecuteSP = new dataConnSQL(0, 0);
            DataSet ds = ExecuteSP.FillDataset("usp_co_AppDatabase", "@SwId~@SwYear~@Qtype", SwId, Year, 4);
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                sRes = "~/cou_files/soft";
                string swId = "";
                string couOption = "";
                swId = Convert.ToInt16(ds.Tables[0].Rows[0]["SoftId"]).ToString("00");
                couOption = ds.Tables[0].Rows[0]["CouOption"].ToString();
                sRes += swId;
                if (couOption != "0")
                {
                    sRes += "_" + couOption;
                }
                sRes += ".cou";
                sRes = HttpContext.Current.Server.MapPath(sRes);
            }

            return sRes;
        }

        /// <summary>
        /// Scans the zip for an entry named DBVER (any case) and parses its whole text as an int.
        /// It returns 1 when the file or the entry is missing and 0 when the entry is empty;
        /// non-numeric text makes int.Parse throw.
        /// </summary>
        public static int GetCouVersion(int Sw, int Year)
        {
            String CouPath = GetCOUFilePath(Sw, Year);
            int sRes = 1;
            if (File.Exists(CouPath))
            {
                using (ZipInputStream s = new ZipInputStream(File.OpenRead(CouPath)))
                {
                    string sr = "";
                    s.Password = "COU_ZIP_PASSWORD_PLACEHOLDER";
                    ZipEntry theEntry;
                    while ((theEntry = s.GetNextEntry()) != null)
                    {
                        if (theEntry.Name.ToUpper() == "DBVER")
                        {
                            // The reader wraps the zip stream, so ReadToEnd returns only the
                            // current entry's decompressed data.
                            StreamReader sr1 = new StreamReader(s);
                            try
                            {
                                sr = sr1.ReadToEnd();
                            }
                            catch
                            {
                                throw;
                            }
                            sRes = sr == "" ? 0 : int.Parse(sr);
                            break;

                        }
                    }
                }
            }
            return sRes;
        }


        /// <summary>
        /// Reads the highest tblversion.version in that software's yearly database; an empty scalar
        /// gives 0. The connection's LastError is copied to sLastError on every call.
        /// </summary>
        public static int GetDBVersion(int Sw, int Year)
        {
            dataConnSQL ExecuteConn = new dataConnSQL(Sw, Year);
            String TableVersion = ExecuteConn.ExecSclrQryText("select max(version) from tblversion");
            int sRes = TableVersion == "" ? 0 : int.Parse(TableVersion);
            sLastError = ExecuteConn.LastError;
            return sRes;
        }

        /// <summary>
        /// Returns at once for a pair already cached; otherwise the database must exist and its
        /// version must be at least the zip's. For example, zip version 5 and database 4 give
        /// false. Only successes are cached, so failures are checked again on every call.
        /// </summary>
        public static Boolean IsDBUpdated(int Sw, int Year)
        {
            Boolean sRes = false;

            if (CheckedDB.Contains("#" + Sw + "~" + Year + "#"))
            {
                return true;
            }

            if (IsDBAvailable(Sw, Year))
            {

                int couVersion = GetCouVersion(Sw, Year);
                int DBVersion = GetDBVersion(Sw, Year);
                if (DBVersion >= couVersion)
                {
                    CheckedDB += "#" + Sw + "~" + Year + "#";
                    sRes = true;
                }
            }

            return sRes;
        }


        /// <summary>
        /// Checks the common database named by GetDbName, as loaded by Init.
        /// </summary>
        public static Boolean IsDBAvailable()
        {
            Init();
            return CheckDatabase(sServerName, sDbName, intSec, sUserName, sPassword);
        }
        public static Boolean IsDBAvailable(String DbName)
        {
            Init();
            return CheckDatabase(sServerName, DbName, intSec, sUserName, sPassword);
        }

        /// <summary>
        /// The name is looked up first; an empty name skips the second connection and returns
        /// false.
        /// </summary>
        public static Boolean IsDBAvailable(int Sw, int Year)
        {
            Init();
            String dbName = GetDbName(Sw, Year);
            return dbName != "" && CheckDatabase(sServerName, dbName, intSec, sUserName, sPassword);
        }

        /// <summary>
        /// Falls back to "CalriMex" when CODBName is missing, because ToString on the null setting
        /// throws and the exception is caught.
        /// </summary>
        public static String GetDbName()
        {
            String sRes = "CalriMex";
            try
            {
                sRes = WebConfigurationManager.AppSettings["CODBName"].ToString();
            }
            catch (Exception ex)
            {
            }
            return sRes;
        }

        /// <summary>
        /// Returns null rather than an empty table when the procedure gives no rows.
        /// </summary>
        public static DataTable GetDBList()
        {
            dataConnSQL ExecuteSP = new dataConnSQL(0, 0);
            DataSet ds = ExecuteSP.FillDataset("usp_Coo_AvailableDatabase");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                return ds.Tables[0];
            }
            return null;
        }


        /// <summary>
        /// Tests the server, then the common database, before querying, so each call opens up to
        /// three connections. It returns the first column of the first row, or "" at any failed
        /// step.
        /// </summary>
        public static String GetDbName(int Sw, int Year)
        {
            Init();
            if (IsSQLAvailable())
            {
                if (IsDBAvailable())
                {
                    dataConnSQL ExecuteSP = new dataConnSQL(0, 0);
                    DataSet ds = ExecuteSP.FillDataset("usp_co_AppDatabase", "@SwId~@SwYear", Sw, Year);
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    {
                        return ds.Tables[0].Rows[0][0].ToString();
                    }
                    else
                    {
                        return "";
                    }
                }

            }
            return "";
        }

        /// <summary>
        /// Connects to master with pooling off, so every test opens a new physical connection; any
        /// exception, including one from the version parse, leaves the result false.
        /// </summary>
        public static Boolean TestConnection(string serverName,
          bool integratedSecurity, string userName, string password)
        {
            SqlConnection sqlCon = null;
            // Set the connection string for the SqlConnection.
            String strCon = "Initial Catalog=master; Data Source=" + serverName + ";" +
              (integratedSecurity ? "Integrated security=SSPI;" : "user id=" + userName + "; password=" + password + ";")
              + "pooling=false";


            Boolean retObj = false;

            try
            {

                sqlCon = new SqlConnection(strCon);
                sqlCon.Open();
                SQLServerVersion = sqlCon.ServerVersion;
                int.TryParse(sqlCon.ServerVersion.Replace(".", "").Substring(0, 2), out SQLVersion);
                retObj = true;
            }
            catch
            { }
            finally
            {
                if (sqlCon != null && sqlCon.State != ConnectionState.Closed)
                {
                    sqlCon.Close();
                }
                sqlCon = null;
            }
            return retObj;
        }

        /// <summary>
        /// Asks master for DB_ID of the name through a parameter; a null name is sent as "".
        /// </summary>
        private static Boolean CheckDatabase(string serverName, string database,
        bool integratedSecurity, string userName, string password)
        {
            SqlConnection sqlCon = null;

            Boolean retObj = false;
            Object IsDBExist = null;
            // Set the connection string for the SqlConnection.
            String strCon = "Initial Catalog=master; Data Source=" + serverName + ";" +
            (integratedSecurity ? "Integrated security=SSPI;" : "user id=" + userName + "; password=" + password + ";")
             + "pooling=false";

            try
            {

                sqlCon = new SqlConnection(strCon);
                sqlCon.Open();
                SqlCommand cmd = new SqlCommand("SELECT DB_ID(@DbName)", sqlCon);
                cmd.Parameters.AddWithValue("@DbName", database ?? "");
                IsDBExist = cmd.ExecuteScalar();
            }
            catch
            { }
            // DB_ID gives DBNull for an unknown database, whose ToString is "", so only a non-zero
            // id counts as existing.
            if (IsDBExist != null && IsDBExist.ToString() != string.Empty && int.Parse(IsDBExist.ToString()) != 0)
            {
                retObj = true;
            }
            if (sqlCon != null && sqlCon.State != ConnectionState.Closed)
            {
                sqlCon.Close();
            }
            sqlCon = null;
            return retObj;
        }



        /// <summary>
        /// Chooses a list of object names for software ids 1, 2, 3, 4, 5 and 99; any other id sends
        /// an empty string. The list and the common database name go to usp_co_CheckSynonyms in
        /// that software's yearly database, and any exception returns false.
        /// </summary>
        public static Boolean UpdateSynonym(int SoftId, int Year)
        {
            String XmlString = "";
            switch (SoftId)
            {
                case 2:
                    XmlString = "<objects> <object name='pmnam'/><object name='tblStateMaster'/> <object name='pmadd'/><object name='pmnam'/> <object name='tbl_tds_DeductorAddtionalInfo'/> <object name='tblReturnFilingMaster'/> <object name='tblpermissions'/> <object name='pmbanknm'/> <object name='pmbank'/> <object name='tblBankMaster'/><object name='TblPR'/><object name='Tbl_co_AppDatabases'/><object name='Tbl_Co_Tax_SetUp'/><object name='Tbl_Co_Tax_dtsetup'/><object name='Tbl_Co_Tax_CTCN'/><object name='tbl_tds_DedTyp_MinstryCd'/><object name='Tbl_Co_IEUpdateId'/><object name='tbl_tds_DeductorCodeID'/></objects>";
                    break;
                case 1:
                    XmlString = "<objects><object name='pmnam'/><object name='pmadd'/><object name='tblpr'/><object name='pmbanknm'/><object name='pmbank'/><object name='pmbnk'/><object name='tblStateMaster'/><object name='tbl_co_AppDatabases'/><object name='tblBankMaster'/><object name='tblReturnFilingMaster'/><object name='tblpermissions'/><object name='groupnam'/><object name='GetPaymentStatus'/><object name='TblUsers'/><object name='tbl_AIR_AdditionalInfo'/><object name='tbl_air_DistrictCode'/><object name='tbl_AIR_CITCIB'/><object name='tbl_AIR_TransCode'/><object name='Tbl_Co_Tax_CTCN'/><object name='Tbl_Co_Tax_dtsetup'/><object name='Tbl_Co_Tax_SetUp'/><object name='tbl_air_DistrictCode'/><object name='tbl_ofs_Application154'/><object name='tblTaxInvestment'/></objects>";
                    break;
                case 3:
                    XmlString = "<objects> <object name='pmnam'/><object name='TblPR'/><object name='tbl_co_AppDatabases'/></objects>";
                    break;
                case 4:
                    XmlString = "<objects> <object name='tbl_fbt_SubExpenditure'/><object name='tbl_Fbt_ExpenditureMaster'/><object name='tbl_fbt_DueDate'/> <object name='tbl_fbt_Setup'/><object name='TblUsers'/> <object name='tblReturnFilingMaster'/> <object name='tbl_fbt_BusinessNature'/> <object name='pmadd'/> <object name='pmnam'/><object name='tbl_co_AppDatabases'/><object name='tbl_fbt_SubExpenditure'/> </objects>";
                    break;
                case 5:
                    XmlString = "<objects> <object name='pmadd'/><object name='pmnam'/><object name='tblStateMaster'/> <object name='tblReturnFilingMaster'/><object name='tbl_co_AppDatabases'/> "
                            + "<object name='tbl_cr_ServiceMasterUserDef'/><object name='Tbl_cr_ServiceMaster'/> <object name='tbl_srv_TaxCode'/><object name='tbl_srv_TaxCodeDetail'/> "
                            + "<object name='Tbl_Srv_DetailASTR1'/><object name='Tbl_Srv_DetailASTR2'/> <object name='Tbl_Srv_FormST4'/><object name='Tbl_Srv_FormST5'/> "
                            + "<object name='Tbl_Srv_FormST6'/><object name='Tbl_Srv_FormST7'/><object name='TblUsers'/><object name='Tbl_Srv_FormASTR1'/><object name='Tbl_Srv_FormASTR2'/><object name='tbl_cr_ChallanRegister'/></objects>";
                    break;
                case 99:
                    XmlString = "<objects> <object name='pmadd'/><object name='pmnam'/></objects>";
                    break;
                default:
                    break;
            }

            try
            {
                dataConnSQL ExecuteSP = new dataConnSQL(SoftId, Year);
                ExecuteSP.ExecNonQry("usp_co_CheckSynonyms", "@CO_DB~@ObjXML", GetDbName(), XmlString);
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }


        /// <summary>
        /// Holds the last error from GetDBVersion's connection and is overwritten on each call.
        /// </summary>
        public static String sLastError = "";
    }
}
