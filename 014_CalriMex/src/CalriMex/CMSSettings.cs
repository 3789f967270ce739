/*
 * Keeps the registration settings in static fields that are shared by every request. The fields
 * are loaded lazily from the first row of the uspMast_Setup result. Every getter that calls
 * setValues triggers the load, but the load runs only once until ResetValues clears both guard
 * flags. Mast_Setup and Mast_Info cache their DataSets in application state and query again
 * without caching if that state cannot be reached. The loaded validation date drives the validated
 * and skippable windows. When no dealer id is stored, getDealerID asks a remote service for one
 * and writes it back to the database.
 */
using System;


using System.Linq;

using System.Web;
using CalriMex.CommFunctions;
using System.IO;
using System.Data;
namespace CalriMex
{
    public static class CMSSettings
    {
        /// <summary>
        /// True only after a load found a non-blank cmsUserId; CmsSeted exposes it.
        /// </summary>
        static bool _seted = false;
        private static string _cmsUserId = string.Empty;
        private static string _cmsDealerid = string.Empty;
        public static string CmsDealerID
        {
            get
            {
                setValues();
                return _cmsDealerid;
            }
        }
        /// <summary>
        /// Set at the start of every load attempt, so setValues does not run again even when the
        /// query returned no row.
        /// </summary>
        static bool _setedBlank = false;
        private static double _cmsAmountDue = 0;
        /// <summary>
        /// Stays 0 when the column is blank, and becomes 0 when it does not parse, because TryParse
        /// writes 0 into the field on failure.
        /// </summary>
        public static double CmsAmountDue
        {
            get
            {
                setValues();
                return _cmsAmountDue;
            }

        }
        public static string CmsUserId
        {
            get
            {
                setValues();
                return _cmsUserId;
            }
        }
        private static string _cmsPassword = string.Empty;
        public static string CmsPassword
        {
            get {
                setValues();
                return _cmsPassword; }
        }
        private static string _cmsEmail = string.Empty;
        public static string CmsEmail
        {
            get {
                setValues();
                return _cmsEmail; }
        }

        private static string _cmsPhone = string.Empty;
        public static string CmsPhone
        {
            get {
                setValues();
                return _cmsPhone; }
        }
        private static string _cmsMobile = string.Empty;
        public static string CmsMobile
        {
            get { setValues(); return _cmsMobile; }
        }
        private static string _cmsWebPath = string.Empty;
        public static string CmsWebPath
        {
            // Rebuilt on each read. A blank value falls back to the default service path, a
            // readable locreq.txt in the site root overrides it, and read errors are ignored. The
            // host substitution is then applied, and the result is written back into the field.
            get
            {
                setValues();
                if (string.IsNullOrEmpty(_cmsWebPath))
                {
                    _cmsWebPath = "http://register.licensing.example/webservice.asmx";
                }
                try
                {
                    if (File.Exists(HttpContext.Current.Server.MapPath("~/locreq.txt")))
                    {
                        _cmsWebPath = File.ReadAllText(HttpContext.Current.Server.MapPath("~/locreq.txt"));
                    }
                }
                catch { }
                _cmsWebPath = _cmsWebPath.Replace("register.licensing", "licence.licensing");
                return _cmsWebPath;
            }
        }
        private static string _cmsDomain = string.Empty;
        public static string CmsDomain
        {
            get
            {
                setValues();
                return _cmsDomain;
            }
        }
        public static bool CmsSeted
        {
            get
            {
                setValues();
                return _seted;
            }
        }
        /// <summary>
        /// Before any load this default counts as recent. Four days back is inside the 15-day
        /// window, so IsCMSValidated is true, and it is not older than 10 days, so IsCMSSkipable is
        /// false.
        /// </summary>
        private static DateTime _cmsValDate = DateTime.Now.AddDays(-4);

        
        public static DateTime CmsValDate
        {
            get
            {
                setValues();
                // Returned with its time of day removed.
                return GetDate(_cmsValDate);
            }
        }
        /// <summary>
        /// Reads the field directly without calling setValues, so it reflects the stored date only
        /// after another getter has triggered the load. A date 14 days old passes; one 16 days old
        /// does not.
        /// </summary>
        public static bool IsCMSValidated
        {
            get
            {
                bool IsValidSetup = false;
                if (_cmsValDate > DateTime.Now.AddDays(-15))
                {
                    IsValidSetup = true;
                }
                return IsValidSetup;
            }
        }
        /// <summary>
        /// Stored in application state, so the flag is shared by all sessions; a missing entry
        /// reads as false.
        /// </summary>
        public static bool IsCMSSkiped
        {
            get
            {
                bool CMSSkiped = false;
                if (HttpContext.Current.Application["CMSSkiped"] != null)
                {
                    CMSSkiped = Convert.ToBoolean(HttpContext.Current.Application["CMSSkiped"]);
                }
                return CMSSkiped;
            }
            set
            {
                HttpContext.Current.Application["CMSSkiped"] = value;
            }
        }
        public static bool IsCMSSkipable
        {
            get
            {
                // True only when the date is before midnight ten days ago and after midnight
                // fifteen days ago. On the 20th, a date of the 8th gives true. The 5th gives
                // false, because a loaded date is already at midnight and equal is not greater.
                if (_cmsValDate < GetDate(DateTime.Now.AddDays(-10)))
                {
                    if (_cmsValDate > GetDate(DateTime.Now.AddDays(-15)))
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }
        }
        /// <summary>
        /// Drops the time by formatting the date as a string and parsing it back; both steps use
        /// the current culture.
        /// </summary>
        static DateTime GetDate(DateTime dt)
        {
            return Convert.ToDateTime(dt.ToString("dd-MMM-yyyy"));
        }
        public static int SkipDaysRemaining
        {
            get
            {
                // The deadline is fifteen days after the validation date, counted against today's
                // midnight. A date of the 1st, checked on the 10th, gives 6; once the deadline
                // passes the result is negative.
                DateTime DtStart = _cmsValDate.AddDays(15);
                DateTime DtEnd = GetDate(DateTime.Now);
                TimeSpan DtDif = new TimeSpan(DtStart.Ticks - DtEnd.Ticks);
                return DtDif.Days;
            }
        }
        /// <summary>
        /// If ServerDate does not parse, TryParse sets svd to DateTime.MinValue, replacing the
        /// DateTime.Now default, and that value is sent with query type 18. The in-memory date
        /// becomes the current time, time of day included. Any exception is logged and swallowed.
        /// </summary>
        public static void UpdateValidateDate(string ServerDate)
        {
            try
            {
                DateTime svd = DateTime.Now;
                DateTime.TryParse(ServerDate, out svd);
                UserPermission.Writefile("Updating" + DateTime.Now.ToString());
                dataConnSQL conn = new dataConnSQL(0, 0);
                conn.ExecNonQry("uspMast_Setup", "@QType~@ServerDate", 18, svd);
                _cmsValDate = DateTime.Now;
                UserPermission.Writefile("Successfully Updated" + DateTime.Now.ToString() + conn.LastError);
            }
            catch(Exception ex)
            {
                UserPermission.Writefile(ex.Message + ex.StackTrace);
            }
        }
        /// <summary>
        /// When the key file exists, the result depends only on whether its whole text, untrimmed,
        /// equals the CRC32 hash of the machine code. Without the file, skipping is allowed only
        /// when no installed software year rows are returned.
        /// </summary>
        public static bool CanSkipSetup
        {
            get
            {
                bool skipSetup = false;
                if (File.Exists(HttpContext.Current.Server.MapPath("~/A9DJFWD9RW")))
                {
                    string key = File.ReadAllText(HttpContext.Current.Server.MapPath("~/A9DJFWD9RW"));
                    string mc = Licence.Licence.GetMachineCode();
                    skipSetup = (key == NodePermission.CRC32Hash(mc));
                }

                else if (UserPermission.getInstalledSwYear().Rows.Count <= 0)
                {
                    skipSetup = true;
                }
                return skipSetup;
            }
        }
        /// <summary>
        /// Reloads the settings only, without the remote dealer lookup.
        /// </summary>
        public static void ResetValues()
        {
            ResetValues(true);
        }
        /// <summary>
        /// Clearing both flags makes the next setValues reload from the database. With false,
        /// getDealerID runs as well, which can be a second lookup if setValues already ran one for
        /// a blank dealer id.
        /// </summary>
        public static void ResetValues(bool OnlyReset)
        {
            _seted = false;
            _setedBlank = false;
            setValues();
            if (OnlyReset==false)
                getDealerID();
        }
        /// <summary>
        /// Serves the cached DataSet when one exists. If application state throws, for example with
        /// no current HttpContext, it queries without caching. A second failure returns null.
        /// </summary>
        public static DataSet Mast_Setup()
        {
            DataSet dsCMSSetting = null;
            try
            {
                if (HttpContext.Current.Application["Mast_Setup"]==null)
            {
                    dataConnSQL conn = new dataConnSQL(0, 0);
                    dsCMSSetting = conn.FillDataset("uspMast_Setup");
                    HttpContext.Current.Application["Mast_Setup"] = dsCMSSetting;

                }
                else
            {
                    dsCMSSetting = (DataSet)HttpContext.Current.Application["Mast_Setup"];
                }
            }
            catch           
            {
                try
                {
                dataConnSQL conn = new dataConnSQL(0, 0);
                dsCMSSetting = conn.FillDataset("uspMast_Setup");
                }
                catch { }
            }
            return dsCMSSetting;
        }
        public static DataSet Mast_Info()
        {
            return Mast_Info(false);
        }
        /// <summary>
        /// SetNull forces a fresh query and re-caches the result. The non-short-circuit | still
        /// evaluates both operands.
        /// </summary>
        public static DataSet Mast_Info(bool SetNull)
        {
            DataSet dsCMSSetting=null;
            try
            {
                if (HttpContext.Current.Application["mast_info"] == null | SetNull)
                {
                    dataConnSQL conn = new dataConnSQL(0, 0);
                    dsCMSSetting = conn.FillDataset("uspmast_info", "@QType",1);
                    HttpContext.Current.Application["mast_info"] = dsCMSSetting;
                }
                else
                {
                    dsCMSSetting = (DataSet)HttpContext.Current.Application["mast_info"];
                }
            }
            catch
            {
                try
                {
                    dataConnSQL conn = new dataConnSQL(0, 0);
                    dsCMSSetting = conn.FillDataset("uspmast_info", "@QType", 1);
                }
                catch { }
            }
            return dsCMSSetting;
        }
        /// <summary>
        /// Loads the settings at most once per reset. Each column overwrites its field only when it
        /// is non-blank, so blank columns keep their earlier or default values.
        /// </summary>
        static void setValues()
        {
            if(!_seted && !_setedBlank)
            {
            _setedBlank = true;
            try
            {
                // Drops the cached copy so Mast_Setup reads fresh rows instead of the DataSet
                // cached by an earlier load.
                HttpContext.Current.Application["Mast_Setup"] = null;
            }
            catch { }
            DataSet dsCMS= Mast_Setup();
            if (dsCMS != null && dsCMS.Tables.Count > 0 && dsCMS.Tables[0].Rows.Count > 0)
            {
                DataRow dr = dsCMS.Tables[0].Rows[0];
                if (dr["cmsUserId"] != null && dr["cmsUserId"].ToString().Trim() != "")
                {
                    _seted = true;
                    _cmsUserId = dr["cmsUserId"].ToString();
                }
                    if (dr["cmsBelvanex"] != null && dr["cmsBelvanex"].ToString().Trim() != "")
                        _cmsPassword = dr["cmsBelvanex"].ToString();
                    if (dr["cmsEmail"] != null && dr["cmsEmail"].ToString().Trim() != "")
                        _cmsEmail = dr["cmsEmail"].ToString();
                    if (dr["cmscPhone"] != null && dr["cmscPhone"].ToString().Trim() != "")
                        _cmsPhone = dr["cmscPhone"].ToString();
                    if (dr["cmsMobile"] != null && !DBNull.Value.Equals(dr["cmsMobile"]) && dr["cmsMobile"].ToString().Trim() != "")
                        _cmsMobile = dr["cmsMobile"].ToString();
                    if (dr["cmsWebPath"] != null && dr["cmsWebPath"].ToString().Trim() != "")
                    {
                        _cmsWebPath = dr["cmsWebPath"].ToString();
                        _cmsWebPath = _cmsWebPath.Replace("www.r", "r");
                    }
                    if (dr["cmsDomain"] != null && dr["cmsDomain"].ToString().Trim() != "")
                        _cmsDomain = dr["cmsDomain"].ToString();
                    if (!DBNull.Value.Equals(dr["CmsValDate"]) && dr["CmsValDate"] != null && dr["CmsValDate"].ToString().Trim() != "")
                        _cmsValDate= GetDate(Convert.ToDateTime(dr["CmsValDate"]));
                    if (dr["cmsdealerid"] != null && dr["cmsdealerid"].ToString().Trim() != "")
                    {
                        _cmsDealerid = dr["cmsdealerid"].ToString();
                    }
                    if (dr["cmsamountdue"] != null && dr["cmsamountdue"].ToString().Trim() != "")
                    {
                        double.TryParse(dr["cmsamountdue"].ToString(), out _cmsAmountDue);
                    }
                    if (_cmsDealerid == "")
                        getDealerID();
                    // A validation date in the future triggers query type 18 with no date
                    // argument.
                    if(_cmsValDate>DateTime.Now)
                    {
                        dataConnSQL conn = new dataConnSQL();
                        conn.ExecNonQry("uspMast_Setup", "@QType", 18);
                    }
                }
                //localDebug
                try
                {
                    // When the debug flag file exists, the service host is rewritten. If the
                    // site-relative check throws, a fixed disk path is checked instead.
                    if (File.Exists(HttpContext.Current.Server.MapPath("~/localDebug.flgx")))
                    {
                        _cmsWebPath = _cmsWebPath.Replace("register.licensing.example", "192.168.1.37/cms");
                    }
                }
                catch
                {
                    if (File.Exists("d:\\web\\localDebug.flgx"))
                    {
                        _cmsWebPath = _cmsWebPath.Replace("register.licensing.example", "192.168.1.37/cms");
                    }
                }
            }
        }
        /// <summary>
        /// Runs only when user id, password and web path are all non-empty. Any failure, including
        /// a network error or an unexpected response, is swallowed and leaves the dealer id
        /// unchanged.
        /// </summary>
        static void getDealerID()
        {
            try
            {
                DataSet dsx = new DataSet();
                if (CmsUserId != "" && CmsPassword != "" && CmsWebPath != "")
                {        
                        frontEndFunctions fe = new frontEndFunctions();
                        System.Diagnostics.StackTrace st = new System.Diagnostics.StackTrace(true);
                        string f1 = "N1";
                        string f2 = "N2";
                        string f3 = "N3";
                        string f4 = "N3";

                        try
                        {
                            f1 = st.GetFrame(1).GetFileLineNumber() + "#" + st.GetFrame(1).GetFileName();
                            try
                            {
                                f2 = st.GetFrame(2).GetFileLineNumber() + "#" + st.GetFrame(2).GetFileName();
                                try
                                {
                                    f3 = st.GetFrame(3).GetFileLineNumber() + "#" + st.GetFrame(3).GetFileName();
                                    try
                                    {
                                        f4 = st.GetFrame(4).GetFileLineNumber() + "#" + st.GetFrame(4).GetFileName();
                                    }
                                    catch { }
                                }
                                catch { }
                            }
                            catch { }
                        }
                        catch { }
                        string sLog = "GetDealer~" + _cmsDealerid + "~" + f1 + "~" + f2 + "~" + f3 + "~" + f4 + "~";
                        // Sends the login id and the FQSEncrypt output of the password,
                        // URL-escaped, as query parameters, then reads the whole response body.
                        string result = new StreamReader(((System.Net.HttpWebResponse)((System.Net.HttpWebRequest)System.Net.WebRequest.Create("http://register.licensing.example/cmswebservice.asmx/GetCMSUserDetail?LoginId=" + CmsUserId + "&Password=" + System.Uri.EscapeDataString(fe.FQSEncrypt(CmsPassword)))).GetResponse()).GetResponseStream()).ReadToEnd();
                        // The DataSet XML arrives HTML-escaped inside the response. After
                        // unescaping, the text is cut from "<NewDataSet" through its closing tag;
                        // 13 is the length of "</NewDataSet>". A missing marker makes Substring
                        // throw, and the outer catch handles it.
                        result = result.Replace("&lt;", "<").Replace("&gt;", ">");
                        result = result.Substring(result.IndexOf("<NewDataSet"));
                        result = result.Substring(0, result.IndexOf("</NewDataSet") + 13);
                        StringReader mysr = new StringReader(result);
                        dsx.ReadXml(mysr);
                        if (dsx != null && dsx.Tables.Count > 0 && dsx.Tables[0].Rows.Count > 0)
                        {
                            // Takes dealer_id from the first row and persists it with query type
                            // 15.
                            _cmsDealerid = dsx.Tables[0].Rows[0]["dealer_id"].ToString();
                            dataConnSQL conn = new dataConnSQL();
                            conn.ExecNonQry("uspMast_Setup", "@Qtype~@cmsDealerID", 15, _cmsDealerid);
                      }
                    }
                
            }
            catch (Exception)
            {
            }
        }
    }
} //End Namespace 
