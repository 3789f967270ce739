using System;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Net;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Xml;
using CalriMex.CommFunctions;
using CalriMex.Function;

namespace CalriMex
{
    /// <summary>
    /// Settings of this installation (web.config appSettings) and the calls to the vendor's web services.
    /// The vendor's services are outside: their addresses come from the callers or from settings, and an
    /// unreachable service gives the code's own failure reply ("03~..."), never a made-up success.
    /// </summary>
    public static class CoSettings
    {
        private static string Setting(string key)
        {
            return WebConfigurationManager.AppSettings[key] ?? "";
        }

        private static bool Flag(string key)
        {
            bool b;
            return bool.TryParse(Setting(key), out b) && b;
        }

        /// <summary>Templated (multi-office) installation: appSettings TMPLApplicable.</summary>
        public static bool IsTMPLApplicable
        {
            get { return Flag("TMPLApplicable"); }
        }

        /// <summary>Document-management-only installation: appSettings DMSApplicable.</summary>
        public static bool IsDMSApplicable
        {
            get { return Flag("DMSApplicable"); }
        }

        /// <summary>Demo website: appSettings DemoWebsite.</summary>
        public static bool IsDemoWebsite
        {
            get { return Flag("DemoWebsite"); }
        }

        /// <summary>
        /// Online (web) use: the session's SoftType when there is one (anything but OFFLINE, as Function.IsOnline
        /// reads it), else appSettings SoftType = ONLINE.
        /// </summary>
        public static bool IsOnline
        {
            get
            {
                HttpContext c = HttpContext.Current;
                if (c != null && c.Session != null && c.Session["SoftType"] != null)
                    return c.Session["SoftType"].ToString().ToUpper() != "OFFLINE";
                return Setting("SoftType").ToUpper() == "ONLINE";
            }
        }

        /// <summary>The office's own client (a company's installation of the group-company edition), 0 when none:
        /// appSettings CompanyClientIdentity and CompanyClientId (035's group picker sends them to UspGroupMaster).</summary>
        public static int CompanyClientIdentity
        {
            get { int i; int.TryParse(Setting("CompanyClientIdentity"), out i); return i; }
        }

        public static int CompanyClientId
        {
            get { int i; int.TryParse(Setting("CompanyClientId"), out i); return i; }
        }

        /// <summary>Form 16 (employee) installation: appSettings Form16Applicable.</summary>
        public static bool IsForm16Applicable
        {
            get { return Flag("Form16Applicable"); }
        }

        /// <summary>Invoicing installation: appSettings InvoiceApplicable.</summary>
        public static bool IsInvoiceApplicable
        {
            get { return Flag("InvoiceApplicable"); }
        }

        /// <summary>The backup plan's settings the batch update reads (035 BatchUpdateSelection): appSettings
        /// BackupSettingIndex, and BackupSettingVATApp, the CMA editions (1, 2, 3) the plan covers.</summary>
        public static string BackupSettingIndex
        {
            get { return Setting("BackupSettingIndex"); }
        }

        public static string BackupSettingVATApp
        {
            get { return Setting("BackupSettingVATApp"); }
        }

        // The OTP switches as OTPSetup saves them in tblMast_setup.EnableOTP: one character per switch, "5" is on.
        public static bool EnableOTPOnAdmin { get { return OTP(0); } }
        public static bool EnableOTPOnOfficeStaff { get { return OTP(1); } }
        public static bool EnableOTPOnClientUser { get { return OTP(2); } }
        public static bool EnableOTPOnEmployee { get { return OTP(3); } }
        public static bool EnableOTPOnLocal { get { return OTP(4); } }
        public static bool EnableOTPOnAdminLocal { get { return OTP(5); } }
        public static bool EnableOTPOnOfficeStaffLocal { get { return OTP(6); } }
        public static bool EnableOTPOnClientUserLocal { get { return OTP(7); } }
        public static bool EnableOTPOnEmployeeLocal { get { return OTP(8); } }

        private static bool OTP(int i)
        {
            string v = "";
            try
            {
                HttpContext c = HttpContext.Current;
                if (c != null && c.Application["EnableOTP"] != null)
                    v = c.Application["EnableOTP"].ToString();
                else
                {
                    DataSet ds = CMSSettings.Mast_Setup();
                    if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Columns.Contains("EnableOTP"))
                        v = ds.Tables[0].Rows[0]["EnableOTP"].ToString();
                    if (c != null) c.Application["EnableOTP"] = v;
                }
            }
            catch (Exception ex)
            {
                Writefile("EnableOTP : " + ex.Message);
            }
            return v.Length > i && v[i] == '5';
        }

        /// <summary>The product folders of the party data (~/PData), each with its year folders from 2001 to next year.</summary>
        public static void CreatePData()
        {
            string root = HttpContext.Current.Server.MapPath("~/PData");
            foreach (string sw in new[] { "QuareVex", "CompuGst", "CompuRVAT", "CompuServe", "CompuTax", "CompuTds", "DepartMentalLetter", "Queries", "CompuROC", "CompuSFT", "Other", "Payroll" })
                for (int y = 2001; y <= DateTime.Now.Year + 1; y++)
                    Directory.CreateDirectory(Path.Combine(Path.Combine(root, sw), y.ToString()));
        }

        /// <summary>The vendor's debug switch: the file ~/localDebug.flgx exists (as CMSSettings checks it).</summary>
        public static bool IsLocalDebug
        {
            get
            {
                try
                {
                    return HttpContext.Current != null && File.Exists(HttpContext.Current.Server.MapPath("~/localDebug.flgx"));
                }
                catch
                {
                    return false;
                }
            }
        }

        /// <summary>The vendor's website (appSettings Website).</summary>
        public static string sWebsite
        {
            get { return Setting("Website"); }
        }

        /// <summary>The vendor's website for online users (appSettings WebsiteOnline, else Website).</summary>
        public static string sWebsiteOnline
        {
            get { return Setting("WebsiteOnline") != "" ? Setting("WebsiteOnline") : sWebsite; }
        }

        /// <summary>The Date header of the last web service reply, "" before any.</summary>
        public static string ServerResponseDate { get; private set; } = "";

        /// <summary>Appends a line to ~/CoSettings.log (the working folder outside a web request).</summary>
        public static void Writefile(string sValue)
        {
            try
            {
                string path = HttpContext.Current != null ? HttpContext.Current.Server.MapPath("~/CoSettings.log") : "CoSettings.log";
                File.AppendAllText(path, DateTime.Now.ToString("dd-MMM-yy HH:mm:ss") + " : " + sValue + "\r\n");
            }
            catch
            {
            }
        }

        /// <summary>
        /// Posts the named values ("A~B~C" with one value each) to the .asmx method at sUrl and returns the
        /// string it answers; "03~" and the error when the service can't be reached.
        /// </summary>
        public static string sendWebServiceRequest(string sUrl, string sMethod, string sParamNames, params object[] values)
        {
            NameValueCollection form = HttpUtility.ParseQueryString("");
            string[] names = sParamNames.Split('~');
            for (int i = 0; i < names.Length; i++)
                form.Add(names[i], values != null && i < values.Length ? Convert.ToString(values[i]) : "");
            return postRequest(sUrl, sMethod, form.ToString());
        }

        /// <summary>Posts an already encoded form ("a=1&amp;b=2") to the .asmx method at sUrl.</summary>
        public static string sendWebServiceRequest(string sUrl, string sMethod, string sPostData)
        {
            return postRequest(sUrl, sMethod, sPostData);
        }

        private static string postRequest(string sUrl, string sMethod, string sPostData)
        {
            try
            {
                if (!sUrl.EndsWith("/")) sUrl += "/";
                HttpWebRequest req = (HttpWebRequest)WebRequest.Create(sUrl + sMethod);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                req.Timeout = 30000;
                byte[] body = Encoding.UTF8.GetBytes(sPostData ?? "");
                using (Stream s = req.GetRequestStream())
                    s.Write(body, 0, body.Length);
                using (HttpWebResponse resp = (HttpWebResponse)req.GetResponse())
                using (StreamReader sr = new StreamReader(resp.GetResponseStream()))
                {
                    ServerResponseDate = resp.Headers["Date"] ?? DateTime.Now.ToString("R");
                    return asmxString(sr.ReadToEnd());
                }
            }
            catch (Exception ex)
            {
                Writefile("Web service " + sUrl + sMethod + " : " + ex.Message);
                return "03~" + ex.Message;
            }
        }

        /// <summary>An .asmx method answers &lt;string&gt;value&lt;/string&gt;: the value; any other reply as it is.</summary>
        private static string asmxString(string reply)
        {
            try
            {
                XmlDocument x = new XmlDocument();
                x.LoadXml(reply);
                return x.DocumentElement.InnerText;
            }
            catch (XmlException)
            {
                return reply;
            }
        }

        /// <summary>Reads the page at sUrl; "" when it can't be reached.</summary>
        public static string getResponseString(string sUrl)
        {
            try
            {
                using (WebClient wc = new WebClient())
                    return wc.DownloadString(sUrl);
            }
            catch (Exception ex)
            {
                Writefile("Get " + sUrl + " : " + ex.Message);
                return "";
            }
        }

        /// <summary>"OK" when the vendor's CMS service answers, else "03~" and the reason.</summary>
        public static string getCMSConnectionRequest()
        {
            if (CMSSettings.CmsWebPath == "") return "03~CMS web path not set";
            string r = getResponseString(CMSSettings.CmsWebPath);
            return r != "" ? "OK" : "03~CMS not reachable";
        }

        /// <summary>Sends an error or event report to the vendor's CMS (PrideDorErrSubmit, as DBConnect calls it).</summary>
        public static string sendErrorReportToCMS(string sUserId, int iProblemId, string sDescription, DateTime dtErrorDate, string sUserComment, string sErrEvent)
        {
            return sendWebServiceRequest(CMSSettings.CmsWebPath, "PrideDorErrSubmit", "UserId~ProblemId~Description~ErrorDate~UserComment~ErrEvent",
                sUserId, iProblemId, sDescription, dtErrorDate, sUserComment, sErrEvent);
        }

        /// <summary>
        /// Sends a complaint or suggestion (iType; 1 complaint) with its attached file to the vendor's CMS for this
        /// office's CMS user; the CMS answers the complaint id, "03~..." when it can't be reached.
        /// </summary>
        public static string sendComplaintToCMS(byte[] bFile, int iSwId, string sFileName, string sDescription)
        {
            return sendComplaintToCMS(bFile, iSwId, sFileName, sDescription, "", 1);
        }

        public static string sendComplaintToCMS(byte[] bFile, int iSwId, string sFileName, string sDescription, string sContactPerson, int iType)
        {
            return sendWebServiceRequest(CMSSettings.CmsWebPath, "ComplaintSubmit", "UserId~Belvanex~SwId~FileName~FileData~Description~ContactPerson~Type",
                CMSSettings.CmsUserId, QueryStringEncryption.EncryptQueryString(CMSSettings.CmsPassword, true), iSwId, sFileName,
                Convert.ToBase64String(bFile ?? new byte[0]), sDescription, sContactPerson, iType);
        }

        /// <summary>The data files the CMS holds for this office and software (its DataSet's first table); null when it can't be reached.</summary>
        public static DataTable DownloadFileFromCMS(int iSwId, bool bDownloaded)
        {
            string reply = sendWebServiceRequest(CMSSettings.CmsWebPath, "GetDataFileList", "UserId~Belvanex~SwId~Downloaded",
                CMSSettings.CmsUserId, QueryStringEncryption.EncryptQueryString(CMSSettings.CmsPassword, true), iSwId, bDownloaded);
            try
            {
                DataSet ds = new DataSet();
                ds.ReadXml(new StringReader(reply));
                return ds.Tables.Count > 0 ? ds.Tables[0] : null;
            }
            catch (XmlException)
            {
                return null;
            }
        }

        /// <summary>Fetches data file iId from the CMS into ~/PData/CMS: "01~Downloaded~" and its path, else "03~" and the reason.</summary>
        public static string DownloadFileFromCMS(int iSwId, int iId)
        {
            string reply = sendWebServiceRequest(CMSSettings.CmsWebPath, "GetDataFile", "UserId~Belvanex~SwId~Id",
                CMSSettings.CmsUserId, QueryStringEncryption.EncryptQueryString(CMSSettings.CmsPassword, true), iSwId, iId);
            if (reply.StartsWith("03~")) return reply;
            try
            {
                string dir = HttpContext.Current.Server.MapPath("~/PData/CMS");
                Directory.CreateDirectory(dir);
                string path = Path.Combine(dir, iSwId + "_" + iId + ".zip");
                File.WriteAllBytes(path, Convert.FromBase64String(reply));
                return "01~Downloaded~" + path;
            }
            catch (FormatException)
            {
                return "03~" + reply;
            }
        }

        /// <summary>The stored e-mail account of the given mail type (usp_mst_useremail, as the settings page reads it); null if none.</summary>
        public static DataRow getEmailSetting(int iMailType)
        {
            try
            {
                dataConnSQL dcn = new dataConnSQL();
                DataSet ds = dcn.FillDataset("usp_mst_useremail", "@qtype~@mailtype", 101, iMailType);
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                    return ds.Tables[0].Rows[0];
            }
            catch (Exception ex)
            {
                Writefile("getEmailSetting : " + ex.Message);
            }
            return null;
        }
    }
}
