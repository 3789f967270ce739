/*
 * Looks up registration details for a tax number either from a database cache via the stored
 * procedure usp_gst_GSTNoDb or from a remote service queried with HTTP GET, and stores fresh
 * online results back into that cache. The online path logs in with a SHA-256 password hash to
 * obtain a token kept in ASP.NET Application state, then searches, logging in again for up to five
 * attempts when the service answers with a login error. GetResponse reads, optionally decrypts and
 * classifies each raw reply into marker strings, which GetGSTINDetails maps to "error:" results or
 * parses, converting the alternate payload shape to gstindetail first. The token and the UseHttps
 * flag are shared through Application state across all instances and requests, and every step is
 * written to a daily log with credentials masked. RequestResponse separately builds a request form
 * URL whose query carries base64 of caret-joined fields with CRC32 hashes.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Net;
using System.IO;



using System.Security.Cryptography;
using System.Data;
using Newtonsoft.Json;
using System.Data.OleDb;
namespace CalriMex
{
    /// <summary>
    /// The three cache-bypass flags are per instance and must be set before GetGSTINDetails is
    /// called, while the login token is shared application-wide through GstToken.
    /// </summary>
    public class GSTINDetails
    {
        
        /// <summary>
        /// Set from the cached row's upddate on a database hit, or to DateTime.Now when an online
        /// result is stored.
        /// </summary>
        private DateTime _upddate;
        /// <summary>
        /// When true, the database read is skipped and nocache=1 is added to the search URL.
        /// </summary>
        private Boolean _forceupdate = false;
        /// <summary>
        /// When true, the database read is skipped and onedaycache=1 is added to the search URL.
        /// </summary>
        private Boolean _forceupdateoneday = false;
        /// <summary>
        /// When true, extrainfo=b is added to the search URL.
        /// </summary>
        private Boolean _forbulk = false;
        public DateTime upddate
        {
            get
            {
                return _upddate;
            }
        }
        /// <summary>
        /// Only the "error:" prefix is tested, so an empty database miss or a "ReqError:" text
        /// counts as valid here.
        /// </summary>
        public Boolean IsGSTINValid(string sGstnNo, Boolean inDb)
        {
            Boolean bReturn = false;
            if (GetGSTINDetails(sGstnNo, inDb).StartsWith("error:"))
            {
                bReturn = false;
            }
            else
                bReturn = true;

            return bReturn;
        }
        /// <summary>
        /// The online lookup runs only when the database returns an empty string; a cached
        /// "error:INVALID" is returned without going online.
        /// </summary>
        public string CheckGSTINDBOnlineData(string sGstnNo)
        {
            string strJson = GetGSTINDetails(sGstnNo, true);
            if (strJson == "")
            {
                strJson = GetGSTINDetails(sGstnNo, false);
            }
            return strJson;
        }
        public string CheckGSTINDBOnline(string sGstnNo)
        {
            // Matches against a fixed list first and returns VALID without any lookup; the tilde
            // on both sides makes only a whole entry match.
            string sValidGstins = "~33GSPTN0661G1ZC~33GSPTN0662G1ZB~27GSPMH0661G1ZP~27GSPMH0662G1ZO~33GSPTN0681G1Z8~33GSPTN0682G1Z7~27GSPMH0681G1ZL~27GSPMH0682G1ZK~";
            if (sValidGstins.Contains("~" + sGstnNo + "~"))
            {
                return "VALID";
            }
            string sValidity = "";
            string strJson = "";
            strJson = CheckGSTINDBOnlineData(sGstnNo);
            // The first matching branch wins, so a reply holding all four detail keys is VALID
            // even if it also contains the text INVALID.
            if (strJson.Contains("rgdt") && strJson.Contains("ctb") && strJson.Contains("sts") && strJson.Contains("lgnm"))
            {
               sValidity = "VALID";
            }
            else if (strJson.Contains("INVALID"))
            {
                sValidity = "INVALID";
            }
            else if (strJson.Contains("Retry") || strJson.Contains("Verify Again"))
            {
                // Both "Verify Again" and "error:" texts become Retry, which asks the caller to
                // try later rather than reject the number.
                sValidity = "Retry";
            }
            else if (strJson.StartsWith("error:"))
            {
                sValidity = "Retry";
            }
            else
            {
                // Any other text is passed back unchanged, including an empty string and
                // "ReqError:" messages.
                sValidity = strJson;
            }
            return sValidity;
        }
        public Boolean forceupdate
        {
            get
            {
                return _forceupdate;
            }
            set
            {
                _forceupdate = value;
            }
        }
        public Boolean forceupdateoneday
        {
            get
            {
                return _forceupdateoneday;
            }
            set
            {
                _forceupdateoneday = value;
            }
        }
        public Boolean forbulk
        {
            get
            {
                return _forbulk;
            }
            set
            {
                _forbulk = value;
            }
        }
        /// <summary>
        /// Starts false, takes Application["UseHttps"] when present (a conversion failure is logged
        /// and leaves false), then forces true whenever the nohttps.sync file exists.
        /// </summary>
        public Boolean UseHttps
        {
            get
            {
                Boolean bUseHttps = false;
                try
                {
                    if (HttpContext.Current.Application["UseHttps"] != null)
                    {
                        bUseHttps = Convert.ToBoolean(HttpContext.Current.Application["UseHttps"]);
                    }
                }
                catch (Exception ex)
                {
                    WriteInLog("ERR:" + ex.Message);
                }
                if (File.Exists(HttpContext.Current.Server.MapPath("~/nohttps.sync")))
                {
                    bUseHttps = true;
                }
              
                return bUseHttps;
            }
            set
            {
                // The setter logs and writes the shared Application entry, so the change is seen
                // by every request.
                WriteInLog("Write bUseHttps:" + value.ToString());
                HttpContext.Current.Application["UseHttps"] = value;
            }
        }
        /// <summary>
        /// Set by GetResponse when it replaced the raw body with a marker or saw an error text.
        /// </summary>
        private Boolean responseModified;
        /// <summary>
        /// Reset at the start of each GetResponse call, so after the search it reflects only the
        /// search reply's GSP header.
        /// </summary>
        public Boolean isDataIRIS = false; //check if its Gsp API
        /// <summary>
        /// Returns cached JSON, an "error:" or "ReqError:" text, or the fetched details JSON; a
        /// successful online fetch is also written to the database with QType 101.
        /// </summary>
        public string GetGSTINDetails(string sGstnNo, Boolean inDb)
        {
            // Either force flag overrides the caller's inDb, so no cached copy is used.
            if (forceupdate || forceupdateoneday)
            {
                inDb = false;
            }
            if (inDb)
            {
                string sJSon = "";
                CalriMex.CommFunctions.dataConnSQL dc = new CommFunctions.dataConnSQL(99, 0);
                // QType 0 read: a row in the first table carries cached JSON and its date, while a
                // row in the second table marks the number as known invalid; with neither, the
                // result is an empty string.
                System.Data.DataSet ds = dc.FillDataset("usp_gst_GSTNoDb", "@QType~@gstin", new object[] { 0, sGstnNo });
                if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    sJSon = ds.Tables[0].Rows[0]["jsonResponse"].ToString();
                    _upddate = Convert.ToDateTime(ds.Tables[0].Rows[0]["upddate"]);
                }
                else if (ds != null && ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
                {
                    sJSon = "error:INVALID";
                }
                return sJSon;
            }
            string sData = "";
            // Spaces are removed before the length check, so a 17-character input with two spaces
            // passes as 15.
            sGstnNo = sGstnNo.Replace(" ", "");
            if (sGstnNo.Length != 15)
            {
                sData = "error:Not a Valid GSTIN";
                return sData;
            }
            // Login needs both credentials, so the request is refused before any network call.
            if (CMSSettings.CmsUserId == "" || CMSSettings.CmsPassword == "")
            {
                sData = "error:CMS Setup is Required First.";
                return sData;
            }

            string strURL = "https://gsp.gstportal.example/app?prod=1&";
            strURL = strURL.Replace("legacy.gstportal.example", "gsp.gstportal.example");
            // The presence of this file switches all requests to the alternate host.
            if (System.IO.File.Exists(HttpContext.Current.Server.MapPath("~/brinevik/gstapi/gsp1.txt")))
            {
                strURL = "https://gsp1.gstportal.example/app?prod=1&";
            }
            //Get url for Https / http
            Boolean bUseHttps = UseHttps;
            string sReqURL = "";
            int iAttempts = 0;
            string strBaseURL = strURL;
            // Each pass rebuilds the URL from the base, logs in if no token is held, then
            // searches; only a LOGINCMS reply loops again.
            while (true)
            {
                iAttempts++; //retry only 5 times (max loginCMS at a time : 5 ).
                // Resetting here keeps query parameters from piling up across retries.
                strURL = strBaseURL;

                if (GstToken == "")
                {
                    string strPassword = "";
                    strPassword = CMSSettings.CmsPassword;
                    // The password is wrapped in underscores before hashing, giving a 64-character
                    // uppercase hex digest as phash.
                    strPassword = "_" + strPassword + "_";
                    strPassword = GenerateSHA256String(strPassword);
                    sReqURL = strURL + "action=login" + "&userid=" + CMSSettings.CmsUserId.ToLower() + "&phash=" + strPassword;                
                    //need to login
                    sData = GetResponse(sReqURL);                
                    // GetResponse passes a validated reply with a token through unchanged, so it
                    // can be deserialized; any other reply leaves the token empty and the check
                    // below returns.
                    if (sData.Contains("validated"))
                    {
                        tokenClass t =(tokenClass) JsonConvert.DeserializeObject(sData, typeof(tokenClass));
                        GstToken=t.token;
                    }
                }
                strURL = strURL + "clientversion=3&";
                if (forbulk)
                {
                    strURL = strURL + "extrainfo=b&";
                }
                if (forceupdate)
                {
                    strURL = strURL + "nocache=1&";    
                }
                if (forceupdateoneday)
                {
                    strURL = strURL + "onedaycache=1&";    
                }
                
                // A failed login ends the method at once with a "ReqError:" text instead of
                // searching without a token.
                if (string.IsNullOrEmpty(GstToken))
                {
                    return "ReqError:Unable to Login CMS";
                }
                sData = "";
                string searchMethd = "searchtaxpayer";
                // The presence of this file selects the searchtaxpayer1 action instead of
                // searchtaxpayer.
                if (File.Exists(HttpContext.Current.Server.MapPath("~/searchtaxpayer1.txt")))
                {
                    searchMethd = "searchtaxpayer1";
                }
                sReqURL = strURL + "action=" + searchMethd + "&userid=" + CMSSettings.CmsUserId.ToLower() + "&gstin=" + sGstnNo.ToUpper() + "&token=" + GstToken;
                sData = GetResponse(sReqURL);
                if (sData.ToLower().Contains("underlying connection was closed"))
                {
                    UseHttps = true;
                    WriteInLog("Set UseHttps:" + UseHttps.ToString());
                }
                // Clearing the token after a LOGINCMS reply forces a fresh login next pass; after
                // five LOGINCMS replies in a row the loop stops and the branch below turns it into
                // "error:Verify Again".
                if (sData != "LOGINCMS" || iAttempts >= 5)
                {
                    break;
                }
                GstToken = "";
            }


            // Order matters: an invalid searchtaxpayer reply that also mentions "response" becomes
            // Verify Again, and only without that word is the number recorded as invalid (QType
            // 102) and reported as "error:INVALID".
            if (sData.StartsWith("error:"))
            {
                if (sData.ToLower().Contains("searchtaxpayer") && sData.ToLower().Contains("invalid") && sData.ToLower().Contains("response"))
                {
                    sData = "error:Verify Again";
                }
                else if ((sData.ToLower().Contains("gstin passed") && sData.ToLower().Contains("invalid")) || (sData.ToLower().Contains("searchtaxpayer") && sData.ToLower().Contains("invalid")))
                {
                    CalriMex.CommFunctions.dataConnSQL dc = new CommFunctions.dataConnSQL(99, 0);
                    dc.ExecNonQry("usp_gst_GSTNoDb", "@QType~@gstin", new object[] { 102, sGstnNo });
                    sData = "error:INVALID";
                }
                else if (sData.Contains("Unknown Error"))
                {
                    sData = "error:Verify Again";
                }
            }
            else if (sData.StartsWith("ReqError:"))
            {
                sData = sData;
            }
            else if (sData.ToLower().Contains("problems now with the application"))
            {
                sData = "error:Error in GSTN Application";
            }
            else if (sData == "REQTOKEN" || sData == "LOGINCMS")
            {
                sData = "error:Verify Again";
            }
            else
            {
                // Any other reply is treated as details JSON.
                gstindetail gState = new gstindetail();
                if (isDataIRIS)
                {
                    // Alternate-format data is converted and reserialized so the stored and
                    // returned JSON has the gstindetail shape; a failed conversion ends with
                    // Verify Again.
                    gstindetailIRIS gStateI = (gstindetailIRIS)JsonConvert.DeserializeObject(sData, typeof(gstindetailIRIS));
                    gState = GSTINDetails.gstindetail.parseFromIRIS(gStateI);
                    if (gState == null)
                        return "error:Verify Again";
                    sData = JsonConvert.SerializeObject(gState);
                }
                else
                    gState = (gstindetail)JsonConvert.DeserializeObject(sData, typeof(gstindetail));
                {
                    _upddate = DateTime.Now;
                    //store in DB
                    string sNBA="";
                    // Business activities are joined with a trailing comma, e.g. ["A","B"] becomes
                    // "A,B,"; null or empty gives "".
                    if (gState.nba != null && gState.nba.Length > 0)
                    {
                        foreach (string s in gState.nba)
                        {
                            sNBA += s + ",";
                        }
                    }

                    //convert Date from YYYY-MM-DD to dd/MM/yyyy if date is in YYYY-mm-DD
                    if (gState.rgdt != null && gState.rgdt.Contains("-"))
                    {
                        string[] arDate = gState.rgdt.Split('-');
                        if (arDate[0].Length == 4 && arDate.Length == 3)
                        {
                            gState.rgdt = arDate[2] + "/" + arDate[1] + "/" + arDate[0];
                        }
                    }

                    CalriMex.CommFunctions.dataConnSQL dc = new CommFunctions.dataConnSQL(99, 0);
                    // Parameter names and values are matched by position, so the tilde-separated
                    // list and the object array must stay in the same order.
                    dc.ExecNonQry("usp_gst_GSTNoDb", "@QType~@rgdt~@ctb~@sts~@lgnm~@stj~@ctj~@dty~@cxdt~@gstin~@nba~@jsonResponse~@stjCd~@ctjCd~@lstupdt~@tradeNam", new object[] { 101, gState.rgdt, gState.ctb, gState.sts, gState.lgnm, gState.stj, gState.ctj, gState.dty, gState.cxdt, gState.gstin, sNBA, sData
                    ,gState.stjCd,gState.ctjCd,gState.lstupdt,gState.tradeNam});
                }
            }
            return sData;
        }
        /// <summary>
        /// Stores caller-built details under QType 104 and returns the ExecNonQry result; the
        /// stored JSON is the serialized input.
        /// </summary>
        public int AddGstinDetails(gstindetail gd)
        {
            string sData="";
            sData = JsonConvert.SerializeObject(gd);
            //store in DB
            string sNBA = "";
            if (gd.nba != null && gd.nba.Length > 0)
            {
                foreach (string s in gd.nba)
                {
                    sNBA += s + ",";
                }
            }
            CalriMex.CommFunctions.dataConnSQL dc = new CommFunctions.dataConnSQL(99, 0);
            return dc.ExecNonQry("usp_gst_GSTNoDb", "@QType~@rgdt~@ctb~@sts~@lgnm~@stj~@ctj~@dty~@cxdt~@gstin~@nba~@jsonResponse~@stjCd~@ctjCd~@lstupdt~@tradeNam", new object[] { 104, gd.rgdt, gd.ctb, gd.sts, gd.lgnm, gd.stj, gd.ctj, gd.dty, gd.cxdt, gd.gstin, sNBA, sData,gd.stjCd,gd.ctjCd,gd.lstupdt,gd.tradeNam });
        }
        /// <summary>
        /// Records the number as invalid with the same QType 102 used by the online lookup.
        /// </summary>
        public int AddInvalidGstinDetails(string sGstnNo)
        {
            CalriMex.CommFunctions.dataConnSQL dc = new CommFunctions.dataConnSQL(99, 0);
            return dc.ExecNonQry("usp_gst_GSTNoDb", "@QType~@gstin", new object[] { 102, sGstnNo });
        }


        /// <summary>
        /// Alternate payload shape with its own field names, read when the reply carries the GSP
        /// header "I" and converted by parseFromIRIS.
        /// </summary>
        public class gstindetailIRIS
        {
            public string[] nature;
            public string state_cd;
            public string name;
            public gstindetail.Address.AddressDetails pradr;
            public gstindetail.Address[] adadr;
            public string state;
            public string constitution;
            public string gstin;
            public string fetchTime;
            public string center_cd;
            public string registrationDate;
            public string tradename;
            public string type;
            public string lastUpdateDate;
            public string center;
            public string status;
            public string status_code;
            public string cancellationDate;

        }
        /// <summary>
        /// Short field names match the JSON keys, including the four that CheckGSTINDBOnline tests
        /// to decide VALID.
        /// </summary>
        public class gstindetail
        {

            public string rgdt;
            public string ctb;
            public string sts;
            public string lgnm;
            public string stj;
            public string stjCd;
            public string ctj;
            public string ctjCd;
            public string dty;
            public string cxdt;
            public string gstin;
            public string lstupdt;
            public string tradeNam;

            public string[] nba;
            public Address pradr;
            public Address[] adadr;



            /// <summary>
            /// Any exception, such as a missing pradr or an unparseable date, makes the method
            /// return null, which the caller turns into "error:Verify Again".
            /// </summary>
            internal static gstindetail parseFromIRIS(gstindetailIRIS gdIRIS)
            {
                //Convert gstindetailIRIS to gstindetail
                gstindetail gstInfo = new gstindetail();
                try
                {
                    gstInfo.adadr = gdIRIS.adadr;
                    gstInfo.nba = gdIRIS.nature;
                    gstInfo.pradr = new Address();

                    gstInfo.pradr.addr = new Address.AddressDetails();
                    gstInfo.pradr.addr.bnm = gdIRIS.pradr.bnm;
                    gstInfo.pradr.addr.loc = gdIRIS.pradr.loc;
                    gstInfo.pradr.addr.st = gdIRIS.pradr.st;
                    gstInfo.pradr.addr.bno = gdIRIS.pradr.bno;
                    gstInfo.pradr.addr.dst = gdIRIS.pradr.dst;
                    gstInfo.pradr.addr.stcd = gdIRIS.pradr.stcd;
                    gstInfo.pradr.addr.city = gdIRIS.pradr.city;
                    gstInfo.pradr.addr.flno = gdIRIS.pradr.flno;
                    gstInfo.pradr.addr.lt = gdIRIS.pradr.lt;
                    gstInfo.pradr.addr.pncd = gdIRIS.pradr.pncd;

                    gstInfo.pradr.addr.lg = gdIRIS.pradr.lg;
                    gstInfo.pradr.ntr = gdIRIS.pradr.ntr;

                    gstInfo.gstin = gdIRIS.gstin;
                    gstInfo.stjCd = gdIRIS.state_cd;
                    gstInfo.dty = gdIRIS.type;
                    gstInfo.lgnm = gdIRIS.name;
                    // The cancellation date is copied unformatted, unlike the two dates below.
                    if (!string.IsNullOrEmpty(gdIRIS.cancellationDate))
                    {
                        gstInfo.cxdt = gdIRIS.cancellationDate;
                    }                    
                    if (!string.IsNullOrEmpty(gdIRIS.lastUpdateDate))
                    {
                        // Convert.ToDateTime parses with the current culture, and the result is
                        // rewritten as dd/MM/yyyy to match the format stored for rgdt.
                        gstInfo.lstupdt = Convert.ToDateTime(gdIRIS.lastUpdateDate).ToString("dd/MM/yyyy");
                    }
                    if (!string.IsNullOrEmpty(gdIRIS.registrationDate))
                    {
                        gstInfo.rgdt = Convert.ToDateTime(gdIRIS.registrationDate).ToString("dd/MM/yyyy");
                    }
                    gstInfo.ctb = gdIRIS.constitution;
                    gstInfo.ctjCd = gdIRIS.center_cd;
                    gstInfo.sts = gdIRIS.status;
                    gstInfo.tradeNam = gdIRIS.tradename;
                    gstInfo.ctj = gdIRIS.center;
                    gstInfo.stj = gdIRIS.state;


                }catch(Exception ex)
                {
                    return null;
                }
                return gstInfo;
            }

            /// <summary>
            /// Nested address type used by both payload shapes; pradr is the principal address and
            /// adadr the additional ones.
            /// </summary>
            public class Address
            {
                public AddressDetails addr;
                public string ntr;

                public class AddressDetails
                {
                    public string bnm;
                    public string st;
                    public string loc;
                    public string bno;
                    public string stcd;
                    public string flno;
                    public string lt;
                    public string lg;
                    public string ntr;
                    public string pncd;
                    public string city;
                    public string dst;
                }
            }
        }
        /// <summary>
        /// Shape of the login reply; only token is read.
        /// </summary>
        class tokenClass
        {
            public string status;
            public string token;
        }
        #region GST
        /// <summary>
        /// Backed by Application state, so one token serves all requests in the application; an
        /// unset or empty entry reads as "".
        /// </summary>
        public string GstToken
        {
            get
            {
                string strGSTToken = "";
                if (HttpContext.Current.Application["gstToken"] != null && !string.IsNullOrEmpty(HttpContext.Current.Application["gstToken"].ToString()))
                    strGSTToken = HttpContext.Current.Application["gstToken"].ToString();
                return strGSTToken;
            }
            set
            {
                HttpContext.Current.Application["gstToken"] = value;
            }
        }


        public string GenerateSHA256String(string inputString)
        {
            // Input is UTF-8 encoded before hashing.
            SHA256 sha256 = SHA256Managed.Create();
            byte[] bytes = Encoding.UTF8.GetBytes(inputString);
            byte[] hash = sha256.ComputeHash(bytes);

            return GetStringFromHash(hash);
        }

        /// <summary>
        /// Each byte becomes two uppercase hex digits, e.g. 0x0A gives "0A", so a 32-byte hash
        /// yields 64 characters.
        /// </summary>
        string GetStringFromHash(byte[] hash)
        {
            StringBuilder result = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                result.Append(hash[i].ToString("X2"));
            }

            return result.ToString();
        }
        /// <summary>
        /// Fetches a URL and returns the body, decrypted when flagged, or a marker or error text;
        /// it resets and sets isDataIRIS and responseModified as side effects.
        /// </summary>
        public string GetResponse(string sUrl)
        {
            string sData = "";
            responseModified = false;
            isDataIRIS = false;
            try
            {
                try
                {
                    // Enables TLS 1.0 to 1.2 for the process; if that combination is rejected, TLS
                    // 1.0 alone is used.
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                }
                catch (Exception)
                {
                    System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                }
                WriteInLog("URL : " + sUrl);
                var webRequest = (HttpWebRequest)WebRequest.Create(sUrl);
                webRequest.Method = "GET";
                // Timeout in milliseconds, 105 seconds.
                webRequest.Timeout = 105000;// default timeout for CMS is 110 secs
                using (var webResponse = (HttpWebResponse)webRequest.GetResponse())
                using (var reader = new StreamReader(webResponse.GetResponseStream()))
                {
                    sData = reader.ReadToEnd();
                    if (!string.IsNullOrEmpty(webResponse.Headers["Encrypted"]) && webResponse.Headers["Encrypted"].Equals("1"))
                    {
                        // Decryption uses the token currently held in Application state as the
                        // password, so it must be the token the server encrypted with.
                        sData = Decrypt(sData, GstToken, GSTSault);
                    }
                    //gsp headers if data is from IRIS
                    if (!string.IsNullOrEmpty(webResponse.Headers["GSP"]) && webResponse.Headers["GSP"].Equals("I"))
                    {
                        isDataIRIS = true; 
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a timeout or an HTTP error status, becomes a "ReqError:"
                // text instead of an exception.
                sData = "ReqError:" + ex.Message;
                responseModified = true;
            }
            
            if (sData.ToLower().Contains("underlying connection was closed"))
            {
                UseHttps = true;
                WriteInLog("UseHttps:" + UseHttps.ToString());
            }
            WriteInLog("sData: " + sData);
            // The first matching check wins; "request otp" is matched case-sensitively while the
            // other two are lowercased first.
            if (sData.Contains("request otp") || sData.ToLower().Contains("api authorization failed") || sData.ToLower().Contains("not a valid gsp"))
            {
                sData = "REQTOKEN";
                responseModified = true;
            }
            else if(sData.Contains("login error"))
            {
                sData = "LOGINCMS";
                responseModified = true;
            }
            else if (sData.StartsWith("error:"))
            {
                sData = sData;
                responseModified = true;
            }
            else if (sData.Contains("status\":\"validated\",\"token\":"))
            {
                sData = sData;
            }
            else if (sData.Contains("status\":\"validated"))
            {
                sData = "VALIDATED";
                responseModified = true;
            }
            else if (sData.StartsWith("error") || sData.StartsWith("ReqError"))
            {
                responseModified = true;
            }
           
            WriteInLog("RESPONSE : " + sData);
            return sData;
        }

        /// <summary>
        /// Masks the value after phash= or token= up to the next ampersand, and the string value of
        /// a JSON "token" key, e.g. "&amp;token=abc&amp;x=1" becomes "&amp;token=***&amp;x=1".
        /// </summary>
        private string HideSecrets(string sData)
        {
            if (string.IsNullOrEmpty(sData))
                return sData;
            sData = Regex.Replace(sData, "(phash=|token=)[^&]*", "$1***");
            sData = Regex.Replace(sData, "(\"token\"\\s*:\\s*\")[^\"]*", "$1***");
            return sData;
        }

        /// <summary>
        /// Appends to a daily file named log_ddMMyy.txt, creating the folder if needed; every
        /// failure is swallowed so logging never stops a lookup.
        /// </summary>
        private void WriteInLog(string sData)
        {
            try
            {
                sData = HideSecrets(sData);
                if (!Directory.Exists(HttpContext.Current.Server.MapPath("~/BrineVik/GSTApi/logs")))
                {
                    Directory.CreateDirectory(HttpContext.Current.Server.MapPath("~/BrineVik/GSTApi/logs"));
                }
                string logFilePath = Path.Combine(HttpContext.Current.Server.MapPath("~/BrineVik/GSTApi/logs"), "log_" + DateTime.Now.ToString("ddMMyy") + ".txt");
                string lineBreak = "";
                // Extra blank lines before each URL entry separate one request's log lines from
                // the next.
                if (sData.StartsWith("URL :"))
                {
                    lineBreak = "\r\n\r\n";
                }
                File.AppendAllText(logFilePath, lineBreak + "\r\n" + DateTime.Now.ToString("HH:mm:ss") + " " + sData);
            }
            catch { }
        }
        /// <summary>
        /// Fixed salt that GetResponse passes to Decrypt, paired with the current token as
        /// password.
        /// </summary>
        public string GSTSault
        {
            get
            {
                return "<GST_SALT>";
            }
        }

      /// <summary>
      /// Derives key and IV with PBKDF2 from the password and the UTF-16 salt, then decrypts base64
      /// text with Rijndael and reads the plaintext as UTF-16.
      /// </summary>
      public string Decrypt(string text, string password, string salt)
        {
            var deriveBytes = new Rfc2898DeriveBytes(password, Encoding.Unicode.GetBytes(salt));
            var decrypt = new RijndaelManaged();
            // The key is taken before the IV from the same derivation stream; with the default
            // 256-bit key and 128-bit block this is 32 bytes then 16 bytes, and swapping the calls
            // would change both.
            var key = deriveBytes.GetBytes(decrypt.KeySize >> 3);
            var iv = deriveBytes.GetBytes(decrypt.BlockSize >> 3);
            var decryptor = decrypt.CreateDecryptor(key, iv);
            using (var stream = new MemoryStream(Convert.FromBase64String(text)))
            {
                using (var cryptoStream = new CryptoStream(stream, decryptor, CryptoStreamMode.Read))
                {
                    using (var reader = new StreamReader(cryptoStream, Encoding.Unicode))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
        }
      
        #endregion
        
    }

    /// <summary>
    /// Builds a request form URL from user, year, code and file name; it makes no network call.
    /// </summary>
    public class RequestResponse
    {
        /// <summary>
        /// 
        /// </summary>
        /// <param name="UserId">Specify CalriMex Central User Id</param>
        /// <param name="Year">Specify Year</param>
        /// <param name="CodeNo">Specify Code No</param>
        /// <param name="FileName">Specify File Name for which the Query response is required</param>
        /// <returns>Returns Request Form Url to fill the details and send to CalriMex to process</returns>
        public string GenerateRequestFormUrl(string UserId, int Year, string CodeNo, string FileName)
        {
            // Same as the five-argument overload with ForMismatch false.
            return GenerateRequestFormUrl(UserId, Year, CodeNo, FileName, false);
        }
        /// <summary>
        /// 
        /// </summary>
        /// <param name="UserId">Specify CalriMex Central User Id</param>
        /// <param name="Year">Specify Year</param>
        /// <param name="CodeNo">Specify Code No</param>
        /// <param name="FileName">Specify File Name for which the Query response is required</param>
        /// <param name="ForMismatch">Specify this True only for Invoice Mismatch Post</param>
        /// <returns>Returns Request Form Url to fill the details and send to CalriMex to process</returns>
        public string GenerateRequestFormUrl(string UserId, int Year, string CodeNo, string FileName, bool ForMismatch)
        {
            // Each blank argument throws with its own message; a null string throws from Trim
            // before these checks can report it.
            if (string.IsNullOrEmpty(UserId.Trim()))
            {
                throw new Exception("Invalid UserId");
            }
            // Year passes when its decimal text is four characters long, e.g. 2023 passes and 23
            // fails.
            if (Year.ToString().Length != 4)
            {
                throw new Exception("Invalid Year");
            }
            if (string.IsNullOrEmpty(CodeNo.Trim()))
            {
                throw new Exception("Invalid CodeNo");
            }
            if (string.IsNullOrEmpty(FileName.Trim()))
            {
                throw new Exception("Invalid FileName");
            }
            // Lowercasing before hashing makes the hashes independent of the caller's letter case.
            UserId = UserId.ToLower();
            CodeNo = CodeNo.ToLower();
            FileName = FileName.ToLower();
            // Each value is wrapped in parentheses before hashing, so the hash is of "(value)"
            // rather than the bare text.
            string hash_UserCode = GetHash("(" + UserId + ")");
            string hash_FileName = GetHash("(" + FileName + ")");

             // Field order is UserId, user hash, Year, the literal Queries, CodeNo, file hash and
             // FileName, joined by carets; ASCII encoding turns any non-ASCII character into "?".
             string data = string.Format("{0}^{1}^{2}^Queries^{3}^{4}^{5}", UserId, hash_UserCode, Year, CodeNo, hash_FileName, FileName);
             byte[] bytesToEncode = Encoding.ASCII.GetBytes(data);
             data = "uf-in=" + Convert.ToBase64String(bytesToEncode);

             string sUrl = "http://requests.example/requestform.htm?" + data;
            // ForMismatch switches to the invoice mismatch page, which also uses https instead of
            // http.
            if (ForMismatch)
            {
                sUrl = "https://requests.example/invoicemismatchrpt.htm?" + data;
            }
            return sUrl;
        }

        /// <summary>
        /// CRC32 over the ASCII bytes gives four bytes, written as eight lowercase hex characters.
        /// </summary>
        public string GetHash(string value)
        {
            string sHash = string.Empty;

            var crc32 = new Force.Crc32.Crc32Algorithm();
            foreach (byte b in crc32.ComputeHash(Encoding.ASCII.GetBytes(value)))
            {
                sHash += b.ToString("x2").ToLower();
            }
            return sHash;
        }
    }
}
