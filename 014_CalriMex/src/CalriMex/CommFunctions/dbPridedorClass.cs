/*
 * Gives pages one object that picks a database by software id and year, then runs stored
 * procedures and SQL text against it and logs each call. A constructor sets entDb, the connection
 * string ConStrg and the label connectedDb. ConStrg is found by looking up "SoftId,Year" in the
 * application Hashtable G_DBList and putting the stored database name into the G_Connection_Str
 * template. The command methods, except the SqlParameter FillDataset, retry on deadlock and record
 * a failure in LastError. Each call then appends a row to a daily file under ~/proclog when that
 * folder exists. The retry flag pro belongs to the instance, so every call made on one object uses
 * the same flag.
 */
using System;
using System.Collections;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace CalriMex.CommFunctions
{
    /// <summary>
    /// Has no fields or methods; its only constructor does nothing.
    /// </summary>
    public class dbPridedorClass
    {
        public dbPridedorClass()
        { 
            
        }

    }
    /// <summary>
    /// Its single value 0 makes the dataConnSQL(SQLDatabase) constructor open software id 0, year
    /// 0.
    /// </summary>
    public enum SQLDatabase { COMFUNC = 0 }
    /// <summary>
    /// An instance holds one Enterprise Library Database (entDb) and, when the lookup succeeds, its
    /// raw string (ConStrg). The string-parameter methods run through entDb. The SqlParameter
    /// overloads open their own SqlConnection from ConStrg, so they fail when ConStrg is null or
    /// empty.
    /// </summary>
    public class dataConnSQL
    {
        /// <summary>
        /// Last database which connected.
        /// </summary>
        public string connectedDb;
        /// <summary>
        /// ExecNonQry, ExecSclrQry, ExecSclrQryText and ExecNonQryText set this to null before they
        /// run. The FillDataset overloads and the SqlParameter overloads do not, so after those
        /// calls it may still hold a message from an earlier call.
        /// </summary>
        public string LastError;
        /// <summary>
        /// Buffer filled by WriteProcessStart and extended by WriteProcessEnd. Nothing in it
        /// reaches disk until WriteProcessEnd runs.
        /// </summary>
        private System.Text.StringBuilder sBukderLog = new System.Text.StringBuilder();
        /// <summary>
        /// Stays null when the int constructor's lookup throws, because that constructor swallows
        /// the error. It is an empty string when G_DBList has no entry for the id and year.
        /// </summary>
        public string ConStrg;
        /// <summary>
        /// Database used by the string-parameter and text methods. The legacy sSoftwares
        /// constructor can leave it null without raising an error.
        /// </summary>
        public Database entDb;
        /// <summary>The main database as some pages name it: uFilter.Master with Sconn.System is SoftId 0, year 0.</summary>
        public enum uFilter { Master = 0 }
        public enum Sconn { System = 0 }
        /// <summary>
        /// Master and System are both 0, so this opens software id 0, year 0.
        /// </summary>
        public dataConnSQL(uFilter filter, Sconn conn) : this((int)filter, (int)conn) { }
        // The databases of the products as 035's partners page names them: the tax masters (partners, directors: tblpr,
        // which the tax years' databases reach by synonym) are in the common database; the schedule-trust archive is a
        // tax year's database; ROC's is its own.
        public enum ProductType { TAX = 0, SCHOTRUSTARCH = 1, COROC = 7, COROC_SAVE = 7 }
        /// <summary>
        /// Passes the enum value as the software id with year 0. For example, COROC opens id 7,
        /// year 0.
        /// </summary>
        public dataConnSQL(ProductType product) : this((int)product, 0) { }
        /// <summary>
        /// Takes the year as given and passes the type's numeric value as the software id.
        /// </summary>
        public dataConnSQL(DBConnect.DBTypes type, int yr) : this((int)type, yr) { }
        // The database of the reminders (clientajax's; its list page, CalriMexV2_Reminder, opens 99, CompuData).
        public enum sConnectionDB { COreg = 99 }
        /// <summary>
        /// COreg opens software id 99, year 0.
        /// </summary>
        public dataConnSQL(sConnectionDB db) : this((int)db, 0) { }
        // The main database under the name 035's TMPL login gives it.
        public dataConnSQL(SQLDatabase db) : this((int)db, 0) { }

        /// <summary>
        /// Sets only entDb. ConStrg and connectedDb stay null, so log rows carry the label
        /// DB:0-YR:0 and go to the shared calrimex file.
        /// </summary>
        public dataConnSQL()
        {
            entDb = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        }

        /// <summary>
        /// Unlike the int constructor, a failure while getting ConStrg is not swallowed here. Any
        /// exception is written through PrideDorDb.WriteLog with its stack trace and then thrown
        /// again to the caller.
        /// </summary>
        public dataConnSQL(sSoftwares SoftName, int yr)
        {
            try
            {
                entDb = new CalriMex.Function.Function().GetDatabaseConnection(
                Convert.ToInt32(SoftName), yr);
                ConStrg = GetDatabaseConnectionString(Convert.ToInt32(SoftName), yr);
                // Label used by WriteProcessLog. Id 3 and year 12 give "DB:3-YR:12". Any label
                // starting "DB:0" sends rows to the shared log file.
                connectedDb = "DB:" + Convert.ToInt32(SoftName).ToString() + "-YR:" + yr.ToString();
            }
            catch (Exception ex)
            {
                PrideDorDb.WriteLog("Error in object :" + ex.Message + ex.StackTrace);
                throw (ex);
            }
        }

        /// <summary>
        /// Opens year 0 of the given software id.
        /// </summary>
        public dataConnSQL(int SoftId) : this(SoftId, 0) { }

        public dataConnSQL(int SoftId, int yr)
        {
            try
            {
                // For software id 12 with DMS enabled, the connection is built from the
                // appSettings DBServer, DmsDB_12 and DBProvider values instead of the database
                // list. IntegratedSecurity decides between SSPI and the UID/BELVANEX pair.
                if (CoSettings.IsDMSApplicable && SoftId == (int)sSoftwares.DMS)
                {
                    // Convert.ToBoolean turns a missing IntegratedSecurity setting into false, so
                    // the User Id/Password form is used. A missing DBServer, UID, BELVANEX,
                    // DmsDB_12 or DBProvider value throws at ToString(). The outer catch logs that
                    // and rethrows.
                    if (!Convert.ToBoolean(System.Web.Configuration.WebConfigurationManager.AppSettings["IntegratedSecurity"]))
                    {
                        entDb = new GenericDatabase("Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";User Id=" + System.Web.Configuration.WebConfigurationManager.AppSettings["UID"].ToString() + ";Password=" + System.Web.Configuration.WebConfigurationManager.AppSettings["BELVANEX"].ToString() + ";Database=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DmsDB_12"].ToString(), System.Data.Common.DbProviderFactories.GetFactory(System.Web.Configuration.WebConfigurationManager.AppSettings["DBProvider"].ToString()));
                    }
                    else
                    {
                        entDb = new GenericDatabase("Data Source=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DBServer"].ToString() + ";Integrated Security=SSPI;Database=" + System.Web.Configuration.WebConfigurationManager.AppSettings["DmsDB_12"].ToString(), System.Data.Common.DbProviderFactories.GetFactory(System.Web.Configuration.WebConfigurationManager.AppSettings["DBProvider"].ToString()));
                    }
                }
                else
                {
                    // Every software id other than the DMS case is resolved by
                    // CalriMex.Function.Function.
                    entDb = new CalriMex.Function.Function().GetDatabaseConnection(
                        SoftId, yr);
                }
                // A failed string lookup is ignored so that an object whose entDb did open can
                // still be built. ConStrg is then null. In the DMS branch, ConStrg also comes from
                // the G_DBList lookup, not from the appSettings string built above.
                try
                {
                    ConStrg = GetDatabaseConnectionString(SoftId, yr);
                }
                catch { }
                // Written only after entDb is set. A failure above leaves the object unbuilt
                // because the exception is rethrown.
                connectedDb = "DB:" + SoftId.ToString() + "-YR:" + yr.ToString();
            }
            catch (Exception ex)
            {
                PrideDorDb.WriteLog("Error in object :" + ex.Message + ex.StackTrace);
                throw (ex);
            }
        }

        /// <summary>
        /// Fixed file name for the WriteProcessStart/WriteProcessEnd blocks. Those blocks are kept
        /// apart from the daily plogtxt files that getProcLogPath names.
        /// </summary>
        public string pfileName
        {
            get
            {
                return "plogtxt.txt";
            }
        }

        /// <summary>
        /// Checks the folder on every read, without the Application cache that isPrLogExist uses.
        /// It returns an empty string when ~/proclog/ is missing, and WriteProcessEnd then writes
        /// nothing. It needs HttpContext.Current; without a context the read throws.
        /// </summary>
        public string pfilePath
        {
            get
            {
                string sLog = "";

                if (System.IO.Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("~/proclog/")))
                {
                    sLog = System.Web.HttpContext.Current.Server.MapPath("~/proclog/" + pfileName);
                }

                return sLog;
            }
        }
        private string _kyDt;
        /// <summary>
        /// Made once per instance from the first four characters of a new GUID, for example "3f2a".
        /// Every start and end line written by that instance carries it, so the two halves of a
        /// block can be matched in the shared file.
        /// </summary>
        public string keyDt
        {
            get
            {
                if (string.IsNullOrEmpty(_kyDt))
                {
                    _kyDt = Guid.NewGuid().ToString().Substring(0, 4);
                }
                return _kyDt;
            }
        }

        /// <summary>
        /// The name is "plogtxt", then the day and month as ddMM, then the procedure-name length
        /// mod 10, then ".txt". For "usp_GetClient" (13 characters) the suffix is 3, giving plogtxt
        /// + ddMM + "3.txt". A new set of files starts each day. The result is an empty string when
        /// logging is off or there is no HttpContext.
        /// </summary>
        public string getProcLogPath(string sProcName)
        {
            string sLog = "";
            if (isPrLogExist())
            {
                string txtName = "plogtxt" + DateTime.Now.ToString("ddMM");
                int ncies = sProcName.Length;
                // Names of length 10 and 20 both get suffix 0, so different procedures can share
                // one file.
                ncies = ncies % 10;

                // The name "calrimex" in any letter case gets the fixed suffix 11111 so its rows
                // never share a file with a procedure suffix. Other suffixes run 0 to 9 from the
                // name length.
                if (sProcName.ToLower().Equals("calrimex"))
                {
                    ncies = 11111;
                }
                txtName += ncies.ToString() + ".txt";
                sLog = System.Web.HttpContext.Current.Server.MapPath("~/proclog/" + txtName);
            }
            return sLog;
        }

        /// <summary>
        /// The folder check runs once per application and is cached in Application["proclog"] as
        /// "yes" or "no". A folder created after "no" is cached has no effect until that entry is
        /// cleared or the application restarts. Outside a request it returns false.
        /// </summary>
        private bool isPrLogExist()
        {
            bool suc = false;
            if (System.Web.HttpContext.Current != null)
            {
                string sCache = "NA";
                // A missing entry makes ToString() throw. The empty catch then leaves "NA", which
                // starts the check below.
                try { sCache = System.Web.HttpContext.Current.Application["proclog"].ToString(); }
                catch { }
                // "NA", the text "null" and an empty value all count as not yet checked.
                if ((sCache.Equals("NA")) || (sCache.Equals("null")) || (string.IsNullOrEmpty(sCache)))
                {
                    System.Web.HttpContext.Current.Application["proclog"] = "no";
                    sCache = "no";

                    if (System.IO.Directory.Exists(System.Web.HttpContext.Current.Server.MapPath("~/proclog")))
                    {
                        System.Web.HttpContext.Current.Application["proclog"] = "yes";
                        sCache = "yes";
                    }
                }
                suc = sCache.Equals("yes");
            }

            return suc;
        }

        /// <summary>
        /// Row layout: time, database label, host name and address for calrimex rows, elapsed
        /// seconds, procedure, the "~" parameter string, each non-null value, and the URL for
        /// calrimex rows. Every field is quoted and followed by a comma. A null value adds no
        /// column, so later columns shift left. Any failure, including a missing HttpContext, is
        /// swallowed so logging never stops the caller.
        /// </summary>
        public void WriteProcessLog(string sDBName, TimeSpan timeElapsed, string sProcName, string sParaName, params object[] PmValues)
        {
            try
            {
                string sprName = sProcName;

                // A null or empty database label, the label "calrimex", or any label starting with
                // "db:0" (software id 0, as built by the constructors) is logged under the name
                // "calrimex". That sends the row to the shared file with suffix 11111 and adds the
                // caller's host and URL columns.
                if ((string.IsNullOrEmpty(sDBName)) || (sDBName.ToLower().Equals("calrimex")) || (sDBName.ToLower().StartsWith("db:0")))
                {
                    sprName = "calrimex";
                }


                // Gives a blank label the same text the parameterless constructor's calls would
                // show in the file.
                if (string.IsNullOrEmpty(sDBName))
                {
                    sDBName = "DB:0-YR:0";
                }
                string sLog = getProcLogPath(sprName);

                if (!string.IsNullOrEmpty(sLog))
                {
                    string sBuildLog = "";

                    sBuildLog += "\"" + DateTime.Now.ToString() + "\",";
                    sBuildLog += "\"" + sDBName + "\",";

                    // Rows in the calrimex file carry these two extra columns plus the URL at the
                    // end, so their layout differs from rows in the per-procedure files.
                    if (sprName == "calrimex")
                    {
                        sBuildLog += "\"" + System.Web.HttpContext.Current.Request.UserHostName + "\",";
                        sBuildLog += "\"" + System.Web.HttpContext.Current.Request.UserHostAddress + "\",";
                    }

                    sBuildLog += "\"" + timeElapsed.TotalSeconds.ToString() + "\",";
                    sBuildLog += "\"" + sProcName + "\",";
                    sBuildLog += "\"" + sParaName + "\",";

                    foreach (object r in PmValues)
                    {
                        if (r != null)
                        {
                            // Carriage returns and line feeds are removed so that one call stays
                            // on one line of the file.
                            sBuildLog += "\"" + r.ToString().Replace("\r", "").Replace("\n", "") + "\",";
                        }
                    }


                    if (sprName == "calrimex")
                    {
                        sBuildLog += "\"" + System.Web.HttpContext.Current.Request.Url.AbsoluteUri + "\",";
                    }

                    System.IO.File.AppendAllText(sLog, sBuildLog + "\r\n");
                }


            }
            catch { }
        }

        /// <summary>
        /// Used by the SqlParameter overloads. The file comes straight from the command text's
        /// length; there is no calrimex remap and there are no host or URL columns. Parameters are
        /// written as name = "value". A parameter whose Value is null throws at ToString(), and the
        /// catch then drops the whole row.
        /// </summary>
        public void WriteProcessLog(string sDBName, TimeSpan timeElapsed, string sProcName, SqlParameter[] parameters)
        {
            try
            {
                if (string.IsNullOrEmpty(sDBName))
                {
                    sDBName = "DB:0-YR:0";
                }
                string sLog = getProcLogPath(sProcName);

                if (!string.IsNullOrEmpty(sLog))
                {
                    string sBuildLog = "";

                    sBuildLog += "\"" + DateTime.Now.ToString() + "\",";
                    sBuildLog += "\"" + sDBName + "\",";

                    sBuildLog += "\"" + timeElapsed.TotalSeconds.ToString() + "\",";
                    sBuildLog += "\"" + sProcName + "\",";
                    if (parameters != null)
                    {
                        foreach (SqlParameter Prm in parameters)
                        {
                            sBuildLog += Prm.ParameterName.ToString() + " = \"" + Prm.Value.ToString().Replace("\r", "").Replace("\n", "") + "\",";
                        }
                    }

                    System.IO.File.AppendAllText(sLog, sBuildLog + "\r\n");
                }


            }
            catch { }
        }

        /// <summary>
        /// Replaces the buffer, so an unfinished earlier block is dropped. It then writes a start
        /// banner and a timestamped line tagged with keyDt. Nothing reaches disk until
        /// WriteProcessEnd.
        /// </summary>
        public void WriteProcessStart(String sValue)
        {
            try
            {
                sBukderLog = new System.Text.StringBuilder();
                string sDt = DateTime.Now.ToString("dd-MMM-yyyy:HH:mm:ss ttt");
                sBukderLog = new System.Text.StringBuilder();

                sBukderLog.AppendLine("----------------------------------Start----------------------------------");
                sBukderLog.AppendLine(sDt + "[Start:-" + keyDt + "]:" + sValue);
            }
            catch { }
        }

        /// <summary>
        /// Writes the procedure name and the "~" parameter string on their own lines, then each
        /// value prefixed by "=/=". For two values "a" and "b" that gives "=/=a=/=b". A name of 50
        /// or more characters keeps the markers but drops the values. A null value throws at
        /// ToString(), which leaves the buffer empty because it was already reset.
        /// </summary>
        public void WriteProcessStart(string SpName, string pareMeter, params object[] PmValues)
        {
            try
            {
                sBukderLog = new System.Text.StringBuilder();

                System.Text.StringBuilder sMayValue = new System.Text.StringBuilder();
                sMayValue.AppendLine(SpName);
                sMayValue.AppendLine(pareMeter);

                foreach (object r in PmValues)
                {
                    if (SpName.Length < 50)
                    {
                        sMayValue.Append("=/=" + r.ToString());
                    }
                    else
                    {
                        sMayValue.Append("=/=");
                    }
                }
                string sDt = DateTime.Now.ToString("dd-MMM-yyyy:HH:mm:ss t");

                sBukderLog.AppendLine("----------------------------------Start----------------------------------");
                sBukderLog.AppendLine(sDt + "[Start:-" + keyDt + "]:" + sMayValue.ToString());
            }
            catch { }
        }

        /// <summary>
        /// Adds the end lines and appends the whole buffer to pfilePath. The buffer is not cleared
        /// afterwards, so a second end without a new start writes the earlier lines again.
        /// </summary>
        public void WriteProcessEnd(String sValue)
        {
            try
            {
                string sDt = DateTime.Now.ToString("dd-MMM-yyyy:HH:mm:ss tt");
                sBukderLog.AppendLine(sDt + "[End:=" + keyDt + "]:" + sValue);
                sBukderLog.AppendLine("----------------------------------End----------------------------------");

                if (!string.IsNullOrEmpty(pfilePath))
                {
                    System.IO.File.AppendAllText(pfilePath, sBukderLog.ToString() + "\r\n");
                }
            }
            catch { }
        }
        /// <summary>
        /// Retry flag shared by every command method on this instance. Each method sets it to true
        /// before its loop and to false after a success or a non-deadlock error.
        /// </summary>
        private bool pro = true;

        public static void SetDatabaseNames()
        {
            Hashtable ht = (Hashtable)HttpContext.Current.Application["G_DBList"];

            var db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

            System.Data.Common.DbCommand dc = db.GetStoredProcCommand("usp_co_db_CalriMexV2");
            
            db.AddInParameter(dc, "@QType", DbType.Int32, 2);
            DataSet ds = new DataSet();
            ds = PrideDorDb.ExecuteDataSet(db, dc);
            if (ds.Tables.Count > 0)
            {
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    if (ht[ds.Tables[0].Rows[i]["SoftId"].ToString() + "," + ds.Tables[0].Rows[i]["Year"].ToString()] == null)
                    {
                        ht.Add(ds.Tables[0].Rows[i]["SoftId"].ToString() + "," + ds.Tables[0].Rows[i]["Year"].ToString(), ds.Tables[0].Rows[i]["DataBaseNm"].ToString());
                    }
                }
                HttpContext.Current.Application["G_DBList"] = ht;
            }
        }

        /// <summary>
        /// Builds a SqlClient GenericDatabase from the looked-up string. It returns null when the
        /// lookup gives an empty string, which is how the legacy constructor can end up with a null
        /// entDb.
        /// </summary>
        public static Database GetDatabaseConnection(int SoftId, int Year)
        {
           string sDbConnectionString = GetDatabaseConnectionString(SoftId, Year);

            if (!string.IsNullOrEmpty(sDbConnectionString))
            {
                return new GenericDatabase(sDbConnectionString, System.Data.Common.DbProviderFactories.GetFactory("System.Data.SqlClient"));
            }
            return null;
        }

        /// <summary>
        /// Returns the G_Connection_Str template with #DBNAME# replaced by the name stored under
        /// "SoftId,Year". It returns an empty string when there is no entry or when anything inside
        /// the try throws. Such failures go to errlog.txt with the id, year, message, stack and RD.
        /// </summary>
        public static string GetDatabaseConnectionString(int SoftId, int Year)
        {
            // Software 0 has one database for all years, so (0, 12) looks up "0,0".
            if (SoftId == 0) Year = 0;
            Hashtable ht = (Hashtable)HttpContext.Current.Application["G_DBList"];
         
            // A missing table, or one with two or fewer entries, is reloaded through
            // SoltaLio.Common.SetDatabaseNames before the lookup.
            if (ht == null || ht.Count <= 2)
            {

                SoltaLio.Common.SetDatabaseNames();
                ht = (Hashtable)HttpContext.Current.Application["G_DBList"];
            }
            try
            {
                string sDbCatalogue = "";
                try
                {
                    // A missing key returns null, and ToString() then throws. That writes the
                    // error line and calls SoltaLio.Common.SetDatabaseNames before the
                    // null-checked read below.
                    object objscn = ht[SoftId.ToString() + "," + Year.ToString()].ToString();
                }
                catch(Exception iiex)
                {
                    WriteErrLog("------ ERRORRRRRRRRRRRRRRRRRRRR--" + iiex.Message + "-----------" + iiex.StackTrace);
                    SoltaLio.Common.SetDatabaseNames();
                }

                if (string.IsNullOrEmpty(sDbCatalogue))
                {
                    if (ht[SoftId.ToString() + "," + Year.ToString()] != null)
                    {
                        // Needs G_Connection_Str in Application state. If it is missing,
                        // ToString() throws and the outer catch returns an empty string.
                        sDbCatalogue = HttpContext.Current.Application["G_Connection_Str"].ToString().Replace("#DBNAME#", ht[SoftId.ToString() + "," + Year.ToString()].ToString());
                     
                    }
                }

                return sDbCatalogue;
            }
            catch (Exception ex)
            {
                // RD ends up true only when turning HttpContext.Current into a string throws,
                // which marks a failure that happened with no request context.
                bool RD = false;
                try 
                {
                    string sTrr = HttpContext.Current.ToString();
                }
                catch 
                {
                    RD = true;
                }
                WriteErrLog(SoftId.ToString() + "~" + Year.ToString() + "~" + ex.Message + "~" + ex.StackTrace+"~"+RD.ToString());
                return "";
            }
        }

        /// <summary>
        /// Appends "time :: value~" to ~/errlog.txt. Any failure, including a missing HttpContext,
        /// is ignored.
        /// </summary>
        private static void WriteErrLog(string sValue)
        {
            try
            {
                System.IO.File.AppendAllText(System.Web.HttpContext.Current.Server.MapPath("~/errlog.txt"),
                DateTime.Now.ToString() + " :: " + sValue + "~\r\n");
            }
            catch { }
        }
        
        #region Legacy connections

        /// <summary>
        /// default connection
        /// </summary>
        public dataConnSQL(sSoftwares sw)
        {
            // The year comes from Session["AssYear"] and stays 0 when there is no session or no
            // value. All, Departmental, Mail and PayRoll force year 0. BAL through Task leave
            // software 0, and the lookup then forces year 0 as well. Errors go to LastError
            // instead of being thrown. ConStrg and connectedDb are not set here.
            LastError = null;
            int yr = 0;
            if (HttpContext.Current.Session != null)
                if (HttpContext.Current.Session["AssYear"] != null)
                    yr = Convert.ToInt32(HttpContext.Current.Session["AssYear"]);
            int soft = 0;
            try
            {
                switch (sw)
                {
                    case sSoftwares.All:
                        soft = (int)ConnectionDB.SoftwareDB.All;
                        yr = 0;
                        break;
                    case sSoftwares.Tax:
                        soft = (int)ConnectionDB.SoftwareDB.Tax;
                        break;
                    case sSoftwares.TDS:
                        soft = (int)ConnectionDB.SoftwareDB.TDS;
                        break;
                    case sSoftwares.FBT:
                        soft = (int)ConnectionDB.SoftwareDB.FBT;
                        break;
                    case sSoftwares.Serve:
                        soft = (int)ConnectionDB.SoftwareDB.Serve;
                        break;
                    case sSoftwares.VAT:
                        soft = (int)ConnectionDB.SoftwareDB.Vat;
                        break;
                    case sSoftwares.ROC:
                        soft = (int)ConnectionDB.SoftwareDB.ROC;
                        break;
                    case sSoftwares.Departmental:
                        soft = (int)ConnectionDB.SoftwareDB.CalriMex;
                        yr = 0;
                        break;
                    case sSoftwares.Mail:
                        soft = (int)ConnectionDB.SoftwareDB.Email;
                        yr = 0;
                        break;
                    case sSoftwares.PayRoll:
                        soft = (int)ConnectionDB.SoftwareDB.Payroll;
                        yr = 0;
                        break;
                    case sSoftwares.BAL:
                        break;
                    case sSoftwares.Cma:
                        break;
                    case sSoftwares.Chk:
                        break;
                    case sSoftwares.XBRL:
                        break;
                    case sSoftwares.DMS:
                        break;
                    case sSoftwares.Form:
                        break;
                    case sSoftwares.Task:
                        break;
                    default:
                        break;
                }

                entDb = GetDatabaseConnection(soft, yr);
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
            }
        }

        /// <summary>
        /// Finds the first item whose trimmed text matches st trimmed, ignoring case, and selects
        /// it when bl is true. It returns 0 both for no match and for a match on the first item.
        /// </summary>
        public int findcombovalue(DropDownList lst, string st, bool bl)
        {
            for (int i = 0; i < lst.Items.Count; i++)
            {
                if (lst.Items[i].Text.Trim().ToUpper() == st.Trim().ToUpper())
                {
                    if (bl)
                    {
                        lst.SelectedIndex = i;
                    }
                    return i;
                }
            }
            return 0;
        }
        #region ExecNonQry
        public int ExecNonQry(string SpName, string pareMeter, params object[] PmValues)
        {

            LastError = null;
            try
            {
                string[] sParam = pareMeter.Split(new char[] { '~' });
                int i;

                DbCommand dc = entDb.GetStoredProcCommand(SpName);
                // int.MaxValue seconds is about 68 years, so in practice the client never times
                // out.
                dc.CommandTimeout = int.MaxValue;
                dc.CommandType = System.Data.CommandType.StoredProcedure;

                // Splitting an empty pareMeter gives one blank name, so a call with no values
                // returns -1 here and the procedure never runs.
                if (sParam.Length > (PmValues.Length))
                {
                    return -1;
                }

                for (i = 0; i < sParam.Length; i++)
                {
                    if (sParam[i].Trim().Length > 0)
                    {
                        DbParameter dp = dc.CreateParameter();
                        dp.ParameterName = sParam[i].ToString();
                        dp.Value = PmValues[i];
                        dc.Parameters.Add(dp);
                    }
                }
                pro = true;

                System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                int k = 0;
                // Only an error whose message contains "deadlocked on lock resources" is retried,
                // up to PrideDorDb.delayCount attempts with PrideDorDb.delayTimeMili between them.
                // Any other error ends the loop at once.
                while (pro & (k < PrideDorDb.delayCount))
                {
                    k++;
                    try
                    {
                        // A failed attempt never reaches Stop, and Start on a running stopwatch
                        // does nothing. The logged time therefore covers every attempt and wait
                        // from the first Start.
                        stopwatch.Start();
                        i = entDb.ExecuteNonQuery(dc);
                        stopwatch.Stop();
                        pro = false;
                    }
                    catch (Exception ex)
                    {
                        this.LastError = ex.Message;
                        pro = false;
                        PrideDorDb.WriteLog(SpName + "\r\n" + ex.Message + ex.StackTrace);
                        if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                        {
                            pro = true;
                            System.Threading.Thread.Sleep(PrideDorDb.delayTimeMili);
                        }
                    }
                }
                // Runs whether or not the command succeeded. When every attempt threw, the value
                // returned is what i held after the parameter loop, which is the number of names,
                // and LastError holds the message.
                WriteProcessLog(connectedDb, stopwatch.Elapsed, SpName, pareMeter, PmValues);

                return i;
            }
            catch (Exception ex)
            {
                this.LastError = ex.Message;
                return -2;
            }
        }
        #endregion
        #region ExecSclrQry
        /// <summary>
        /// Same pairing, retry and sentinels as ExecNonQry, returned as strings. The first cell
        /// goes through Convert.ToString, so a null or missing result gives "", and "" is also
        /// returned when every attempt throws.
        /// </summary>
        public string ExecSclrQry(string SpName, string pareMeter, params object[] PmValues)
        {
            LastError = null;
            try
            {
                string[] sParam = pareMeter.Split(new char[] { '~' });
                int i;

                DbCommand dc = entDb.GetStoredProcCommand(SpName);
                dc.CommandTimeout = int.MaxValue;
                dc.CommandType = System.Data.CommandType.StoredProcedure;

                if (sParam.Length > (PmValues.Length))
                {
                    return "-1";
                }

                for (i = 0; i < sParam.Length; i++)
                {
                    if (sParam[i].Trim().Length > 0)
                    {
                        DbParameter dp = dc.CreateParameter();
                        dp.ParameterName = sParam[i].ToString();
                        dp.Value = PmValues[i];
                        dc.Parameters.Add(dp);
                    }
                }

                pro = true;
                string idd = "";

                System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                int k = 0;
                while (pro & (k < PrideDorDb.delayCount))
                {
                    k++;
                    try
                    {
                        stopwatch.Start();

                        idd = Convert.ToString(entDb.ExecuteScalar(dc));
                        stopwatch.Stop();
                        pro = false;
                    }
                    catch (Exception ex)
                    {
                        this.LastError = ex.Message;
                        pro = false;
                        PrideDorDb.WriteLog(SpName + "\r\n" + ex.Message + ex.StackTrace);
                        if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                        {
                            pro = true;
                            System.Threading.Thread.Sleep(PrideDorDb.delayTimeMili);
                        }
                    }
                }
                WriteProcessLog(connectedDb, stopwatch.Elapsed, SpName, pareMeter, PmValues);
                return idd;
            }
            catch(Exception ex)
            {
                LastError = ex.Message;
                return "-2";
            }
        }
        #endregion

        #region ExecSclrQryText
        /// <summary>
        /// SpName is run as SQL text, with no parameters and the provider's default timeout. The
        /// log receives "" as both the parameter string and a single value, so the row carries
        /// empty quoted columns.
        /// </summary>
        public string ExecSclrQryText(string SpName)
        {

            LastError = null;
            try
            {
                DbCommand dc = entDb.GetStoredProcCommand(SpName);
                dc.CommandType = System.Data.CommandType.Text;

                System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();

                pro = true;
                string idd = "";
                int k = 0;
                while (pro & (k < PrideDorDb.delayCount))
                {
                    k++;
                    try
                    {
                        stopwatch.Start();

                        idd = Convert.ToString(entDb.ExecuteScalar(dc));
                        stopwatch.Stop();
                        pro = false;
                    }
                    catch (Exception ex)
                    {
                        this.LastError = ex.Message;
                        pro = false;
                        PrideDorDb.WriteLog(SpName + "\r\n" + ex.Message + ex.StackTrace);
                        if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                        {
                            pro = true;
                            System.Threading.Thread.Sleep(PrideDorDb.delayTimeMili);
                        }
                    }
                }
                WriteProcessLog(connectedDb, stopwatch.Elapsed, SpName, "", "");

                return idd;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return "-2";
            }
        }
        #endregion

        #region ExecNonQryText
        /// <summary>
        /// Runs Query as text with no parameters. It returns the rows affected, 0 when every
        /// attempt throws, and -2 when the command cannot be built. The log uses the full text as
        /// the procedure column, so the log file is picked from its length.
        /// </summary>
        public int ExecNonQryText(string Query)
        {
            LastError = null;
            int r =0;
            try
            {
                DbCommand dc = entDb.GetStoredProcCommand(Query);
                dc.CommandType = System.Data.CommandType.Text;
                dc.CommandTimeout = int.MaxValue;

                pro = true;
                System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                int k = 0;
                while (pro & (k < PrideDorDb.delayCount))
                {
                    k++;
                    try
                    {
                        stopwatch.Start();

                        r = entDb.ExecuteNonQuery(dc);
                        stopwatch.Stop();
                        pro = false;
                    }
                    catch (Exception ex)
                    {
                        this.LastError = ex.Message;
                        pro = false;
                        PrideDorDb.WriteLog(ex.Message + ex.StackTrace);
                        if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                        {
                            pro = true;
                            System.Threading.Thread.Sleep(PrideDorDb.delayTimeMili);
                        }
                    }
                }
                WriteProcessLog(connectedDb, stopwatch.Elapsed, Query, "", "");

                return r;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return -2;
            }
        }
        #endregion

        #region ExecuteNonQuery
        /// <summary>
        /// Opens and disposes its own SqlConnection from ConStrg instead of using entDb. No timeout
        /// is set, and LastError is not cleared first. Errors from Open and from command setup
        /// reach the caller, because only the execute call sits inside a try. It returns the rows
        /// affected, or 0 when every attempt throws.
        /// </summary>
        public int ExecuteNonQuery(string commandText, System.Data.CommandType commandType, SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(ConStrg))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.CommandType = commandType;
                    if (parameters != null)
                    {
                        foreach (var sp in parameters)
                        {
                            command.Parameters.Add(sp);
                        }
                    }

                    int i = 0;

                    pro = true;
                    System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                    int k = 0;
                    while (pro & (k < PrideDorDb.delayCount))
                    {
                        k++;
                        try
                        {
                            stopwatch.Start();

                            i = command.ExecuteNonQuery();
                            stopwatch.Stop();
                            pro = false;
                        }
                        catch (Exception ex)
                        {
                            this.LastError = ex.Message;
                            pro = false;
                            PrideDorDb.WriteLog(commandText + "\r\n" + ex.Message + ex.StackTrace);
                            if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                            {
                                pro = true;
                                System.Threading.Thread.Sleep(PrideDorDb.delayTimeMili);
                            }
                        }
                    }

                    WriteProcessLog(connectedDb, stopwatch.Elapsed, commandText, parameters);
                    return i;
                }
            }
        }
        #endregion

        #region ExecuteScalar
        /// <summary>
        /// Same connection handling and retry as the SqlParameter ExecuteNonQuery. It returns the
        /// first cell: null when there are no rows, DBNull for a NULL value, and a boxed 0 when
        /// every attempt throws.
        /// </summary>
        public object ExecuteScalar(string commandText, System.Data.CommandType commandType, SqlParameter[] parameters)
        {
            using (SqlConnection connection = new SqlConnection(ConStrg))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.CommandType = commandType;
                    if (parameters != null)
                    {
                        foreach (var sp in parameters)
                        {
                            command.Parameters.Add(sp);
                        }
                    }
                    pro = true;
                    object i = 0;

                    System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                    int k = 0;
                    while (pro & (k < PrideDorDb.delayCount))
                    {
                        k++;
                        try
                        {
                            stopwatch.Start();

                            i = command.ExecuteScalar();
                            stopwatch.Stop();
                            pro = false;
                        }
                        catch (Exception ex)
                        {
                            this.LastError = ex.Message;
                            pro = false;
                            PrideDorDb.WriteLog(commandText + "\r\n" + ex.Message + ex.StackTrace);
                            if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                            {
                                pro = true;
                                System.Threading.Thread.Sleep(PrideDorDb.delayTimeMili);
                            }
                        }
                    }

                    WriteProcessLog(connectedDb, stopwatch.Elapsed, commandText, parameters);
                    return i;
                }
            }
        }
        #endregion

        #region FillDataset
        /// <summary>
        /// Unlike ExecNonQry, every split name becomes a parameter, including blank ones, and
        /// nothing here catches setup errors. It returns null when there are more names than
        /// values. Otherwise it returns the DataSet even after failed attempts, so check LastError.
        /// Result sets are named Table0 to Table14 in order.
        /// </summary>
        public DataSet FillDataset(string SpName, string pareMeter, params object[] PmValues)
        {
            string[] sParam = pareMeter.Split(new char[] { '~' });
            int i;
            DataSet objDsData = new DataSet();
            DbCommand dc = entDb.GetStoredProcCommand(SpName);
            dc.CommandTimeout = int.MaxValue;
            dc.CommandType = System.Data.CommandType.StoredProcedure;

            if (sParam.Length > (PmValues.Length))
            {
                return null;
            }

            for (i = 0; i < sParam.Length; i++)
            {
                DbParameter dp = dc.CreateParameter();
                dp.ParameterName = sParam[i].ToString();
                dp.Value = PmValues[i];
                dc.Parameters.Add(dp);
            }

            string[] sTables = new string[15];
            for (i = 0; i < sTables.Length; i++)
            {
                sTables[i] = "Table" + i.ToString();
            }

            pro = true;
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            int k = 0;
            // This overload retries a fixed 5 times with a 1 second wait, ignoring
            // PrideDorDb.delayCount and PrideDorDb.delayTimeMili.
            while (pro & (k < 5))
            {
                k++;
                try
                {
                    stopwatch.Start();

                    entDb.LoadDataSet(dc, objDsData, sTables);
                    stopwatch.Stop();
                    pro = false;
                }

                catch (Exception ex)
                {
                    this.LastError = ex.Message;
                    pro = false;
                    PrideDorDb.WriteLog(SpName + "\r\n" + ex.Message + ex.StackTrace);
                    if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                    {
                        pro = true;
                        System.Threading.Thread.Sleep(1000);
                    }
                }
            }
            WriteProcessLog(connectedDb, stopwatch.Elapsed, SpName, pareMeter, PmValues);
            return objDsData;
        }
        #endregion

        #region FillDataset
        /// <summary>
        /// Runs a parameterless procedure, naming its result sets Table0 to Table14 in order. It
        /// returns an empty DataSet when every attempt fails.
        /// </summary>
        public DataSet FillDataset(string SpName)
        {
            DataSet objDsData = new DataSet();
            int i;
            DbCommand dc = entDb.GetStoredProcCommand(SpName);
            dc.CommandTimeout = int.MaxValue;
            dc.CommandType = System.Data.CommandType.StoredProcedure;

            string[] sTables = new string[15];
            for (i = 0; i < sTables.Length; i++)
            {
                sTables[i] = "Table" + i.ToString();
            }

            pro = true;
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            int k = 0;
            while (pro & (k < PrideDorDb.delayCount))
            {
                k++;
                try
                {
                    stopwatch.Start();

                    entDb.LoadDataSet(dc, objDsData, sTables);
                    stopwatch.Stop();
                    pro = false;
                }
                catch (Exception ex)
                {
                    this.LastError = ex.Message;
                    pro = false;
                    PrideDorDb.WriteLog(
                        SpName + "\r\n" + ex.Message + ex.StackTrace);

                    if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                    {
                        pro = true;
                        System.Threading.Thread.Sleep(PrideDorDb.delayTimeMili);
                    }
                }

            }
            WriteProcessLog(connectedDb, stopwatch.Elapsed, SpName, "", "");
            return objDsData;
        }
        #endregion

        #region FillDataset
        /// <summary>
        /// cmdType lets pName be either a procedure or SQL text. The result is loaded under the
        /// single name "Table1", not Table0 as in the other Database-based overloads.
        /// </summary>
        public DataSet FillDataset(string pName, System.Data.CommandType cmdType)
        {
            DataSet objDsData = new DataSet();
            DbCommand dc = entDb.GetStoredProcCommand(pName);
            dc.CommandTimeout = int.MaxValue;
            dc.CommandType = cmdType;

            pro = true;
            System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
            int k = 0;
            while (pro & (k < PrideDorDb.delayCount))
            {
                k++;
                try
                {
                    stopwatch.Start();

                    entDb.LoadDataSet(dc, objDsData, "Table1");
                    stopwatch.Stop();
                    pro = false;
                }
                catch (Exception ex)
                {
                    this.LastError = ex.Message;
                    pro = false;
                    PrideDorDb.WriteLog(pName + "\r\n" + ex.Message + ex.StackTrace);

                    if (ex.Message.ToLower().IndexOf("deadlocked on lock resources") >= 0)
                    {
                        pro = true;
                        System.Threading.Thread.Sleep(PrideDorDb.delayTimeMili);
                    }
                }
            }
            WriteProcessLog(connectedDb, stopwatch.Elapsed, pName, "", "");
            return objDsData;
        }
        #endregion

        #region FillDataset
        /// <summary>
        /// Has no retry and no catch, so any database error reaches the caller, and the log row is
        /// written only on success. It uses ConStrg, and SqlDataAdapter names the result sets
        /// Table, Table1 and so on.
        /// </summary>
        public DataSet FillDataset(string commandText, System.Data.CommandType commandType, params SqlParameter[] parameters)
        {

            using (SqlConnection connection = new SqlConnection(ConStrg))
            {
                connection.Open();
                using (SqlCommand command = new SqlCommand(commandText, connection))
                {
                    command.CommandType = commandType;
                    if (parameters != null)
                    {
                        foreach (var sp in parameters)
                        {
                            command.Parameters.Add(sp);
                        }
                    }
                    DataSet objDsData = new DataSet();
                    SqlDataAdapter sda = new SqlDataAdapter(command);

                    System.Diagnostics.Stopwatch stopwatch = new System.Diagnostics.Stopwatch();
                    stopwatch.Start();

                    sda.Fill(objDsData);
                    stopwatch.Stop();
                    WriteProcessLog(connectedDb, stopwatch.Elapsed, commandText, parameters);
                    return objDsData;
                }
            }
        }
        #endregion

        #endregion
        #region Reusable function

        public DataRow FillDeductorData(string DdrCode)
        {
            DataSet ds = FillDataset("DeductorDetail", "@DeductorCode~@QType", DdrCode, 2);
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return ds.Tables[0].Rows[0];
                }
            }
            return null;
        }

        /// <summary>
        /// Returns a row made with NewRow but never added to its table, filled by position from the
        /// two arrays below. EmployerCategory is always empty, and BussPrefix and FirmName both
        /// take item 32.
        /// </summary>
        public DataRow FillDeductorFromArray(string ClientCode, int AddrType, string UserId)
        {
            DataTable result = new DataTable("TblData");
            result.Columns.Add("Name"); //Client Name.
            result.Columns.Add("FirstName");

            result.Columns.Add("MiddleName");
            result.Columns.Add("LastName");
            result.Columns.Add("DOB");
            result.Columns.Add("EmployerCategory");
            result.Columns.Add("Sex");
            result.Columns.Add("Pan");

            result.Columns.Add("Flat_Door_Block");
            result.Columns.Add("BuildingName");
            result.Columns.Add("RoadStreet");
            result.Columns.Add("Area");
            result.Columns.Add("Town_City");
            result.Columns.Add("Pin");
            result.Columns.Add("State");
            result.Columns.Add("EMail");
            result.Columns.Add("STDCode");
            result.Columns.Add("PhoneNo");
            result.Columns.Add("Status");
            result.Columns.Add("FirmName");
            result.Columns.Add("BussPrefix");
            result.Columns.Add("Prefix");

            // Both arrays are read only by index. The detail array needs at least 33 items and the
            // address array at least 26, or the indexing below throws.
            object[] bf = new Pridedor().GetClientDetail("Name", ClientCode, 0);
            object[] bf1 = new Pridedor().GetClientDetailAddress("Address", ClientCode, 0, AddrType);


            DataRow p = result.NewRow();
            p["Name"] = bf[9];
            p["FirstName"] = bf[6];

            p["MiddleName"] = bf[7];
            p["LastName"] = bf[8];
            p["DOB"] = bf[22];
            p["EmployerCategory"] = "";
            p["Sex"] = bf[21];
            p["Pan"] = bf[10];
            p["Status"] = bf[25];
            p["BussPrefix"] = bf[32];
            p["FirmName"] = bf[32];
            p["Prefix"] = bf[5];

            p["Flat_Door_Block"] = bf1[4];
            p["BuildingName"] = bf1[5];
            p["RoadStreet"] = bf1[7];
            p["Area"] = bf1[8];
            p["Town_City"] = bf1[10];
            p["Pin"] = bf1[13];
            p["State"] = bf1[14];
            p["EMail"] = bf1[19];

            p["STDCode"] = bf1[25];
            p["PhoneNo"] = bf1[15];

            return p;
        }

        #endregion

    }

}
