using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using System.Collections.Specialized;
using System.Collections;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using System.IO;
using System.Web;
using System.Net;
using System.Threading;

namespace ChromeHelper
{
    /// <summary>
    /// Holds one run's deductor context and all portal workflows; the fields below are shared by
    /// every method, so a value set by one workflow is seen by the next one in the same run.
    /// </summary>
    public class TDS : Comman, SHandler, CHandler
    {
        /// <summary>
        /// TAN sent in query strings and typed on the login form; TDS_Login_Deductor overwrites it
        /// with the TAN it resolves.
        /// </summary>
        string TanNo;
        string DeductorCode;
        string TDSAssYear;
        /// <summary>
        /// Authentication code read from the page after a successful KYC in FillTracesVerification;
        /// when non-empty, later request pages try it through clickAuth instead of repeating KYC,
        /// and request methods skip the status check.
        /// </summary>
        string authcode;
        string FinancialYear;
        string FormNo;
        string Quarter;
        string CorrectionStatus;
        /// <summary>
        /// Set by TDS_Login_Deductor to its result; workflows log in only while this is false, and
        /// BulkPanVerfification clears it before logging out and back in.
        /// </summary>
        bool isTdsLoginDone = false;
        /// <summary>
        /// When false (bulk runs), FillTracesVerification and the request methods return early or
        /// use non-disposing alerts instead of stopping on a message.
        /// </summary>
        bool shAlrtMsg = true;
        /// <summary>
        /// Makes CheckTracesStatus look for the landing-page markers and post the REGISTEREDACTIVE
        /// status only on its first call in a run.
        /// </summary>
        bool isChkRunOnce = false;
        /// <summary>
        /// Message set when a needed credential is blank; callers show it when login fails.
        /// </summary>
        string TDS_Login_error;
        /// <summary>
        /// Copy of the correction-request grid JSON kept by ChallanCorrectionPRN during correction
        /// actions; ChallanCorrection searches it before deciding whether to raise a new request.
        /// </summary>
        string ChlnCorGrid = "";
        /// <summary>
        /// Cached Requested Downloads grid JSON; while empty DownLoadJSONGrid4Req fetches it again,
        /// and the request methods clear it after submitting so the next read includes the new
        /// request.
        /// </summary>
        public string _grdReqJson = "";
        /// <summary>
        /// When non-empty, ChallanCorrectionPRN reuses this text instead of calling the portal.
        /// </summary>
        string _grdChallanCorrPRN = "";
        /// <summary>
        /// When non-empty, Check4NonFilingStatus reuses this text instead of calling the portal.
        /// </summary>
        string _grdNonFilingStatus = "";
        int NoOfTries = 0;

        #region Initialize_By_Program.cs
        /// <summary>
        /// Returns the login page URL that the caller opens before Main runs.
        /// </summary>
        public string start()
        {
            return "https://www.tdscpc.gov.in/app/login.xhtml";
        }
        /// <summary>
        /// Entry point: loads the run's parameters into fields, then runs exactly one workflow
        /// chosen by Program.Action on the given driver.
        /// </summary>
        public void Main(IWebDriver _driver)
        {
            Program.isTdsSoft = true;
            // Each value is copied only when non-empty, so a missing or empty request value leaves
            // the field as it was (null on the first run).
            if (!string.IsNullOrEmpty(nvc["TanNo"])) TanNo = nvc["TanNo"];
            if (!string.IsNullOrEmpty(nvc["DeductorCode"])) DeductorCode = nvc["DeductorCode"];
            if (!string.IsNullOrEmpty(nvc["TDSAssYear"])) TDSAssYear = nvc["TDSAssYear"];
            if (!string.IsNullOrEmpty(nvc["FinancialYear"])) FinancialYear = nvc["FinancialYear"];
            if (!string.IsNullOrEmpty(nvc["FormNo"])) FormNo = nvc["FormNo"];
            if (!string.IsNullOrEmpty(nvc["Quarter"])) Quarter = nvc["Quarter"];             
            if (!string.IsNullOrEmpty(nvc["CorrectionStatus"])) CorrectionStatus = nvc["CorrectionStatus"];

            // Derives the financial year from the assessment year: for TDSAssYear "2024-25" the
            // start year 2024 minus one gives "2023", and the result is "2023-2024".
            if (string.IsNullOrEmpty(FinancialYear) && !string.IsNullOrEmpty(TDSAssYear))
            {
                FinancialYear = Convert.ToString(Convert.ToInt32(TDSAssYear.Substring(0, 4)) - 1);
                FinancialYear = FinancialYear + "-" + TDSAssYear.Substring(0, 4);
            }
            // Derives the assessment year from the financial year as the start year plus one, a
            // dash, then the financial year's start year; later code that formats years reads only
            // the first four digits.
            if (string.IsNullOrEmpty(TDSAssYear) && !string.IsNullOrEmpty(FinancialYear))
            {
                TDSAssYear = Convert.ToString(Convert.ToInt32(FinancialYear.Substring(0, 4)) + 1);
                TDSAssYear = TDSAssYear + "-" + FinancialYear.Substring(0, 4);
            }
            _lFsZ = 20;
            // Stores the driver in the shared _D field that every page helper reads.
            _D = _driver;
            // Several action codes share one method, and those methods branch on Program.Action
            // internally, so the code must stay as set here until the workflow reads it.
            switch (Program.Action)
            {
                case "TPR": TaxPayerRegistation(); break;
                case "DAS": Download26AS(); break;
                case "REGITD": RegisterTanAtITD(); break;
                case "SB": SoftwareBase(); break;
                case "CHKSTS": CheckTracesStatus(true); break;
                case "EMSIGN": DownloadEmSigner(); break;
                case "CONSF": RequestConso(); break;
                case "REQ16": RequestForm16(); break;
                case "REQ27D": RequestForm27D(); break;
                case "REQ16A": RequestForm16A(); break;
                case "JSTFCTN": RequestJustification(); break;
                case "DCONSF": RequestedFilesDownload("CONSF", true); break;
                case "DREQ16A": RequestedFilesDownload("REQ16A", true); break;
                case "DREQ27D": RequestedFilesDownload("REQ27D", true); break;
                case "DJSTFCTN": RequestedFilesDownload("JSTFCTN", true); break;
                case "DREQ16": RequestedFilesDownload("REQ16", true); break;
                case "DTRANSRA": RequestedFilesDownload("TRANSRA", true); break;
                case "NONFLNG": DeclareNonFiling(); break;
                case "NON2FLNG": NonFiling2Filing(); break;
                case "ONLNCOR":
                case "ADDCHLN":
                case "ADDMODYCHLN": ChallanCorrection(); break;
                case "BLKPAN":
                case "BLKPANERTN":
                // Zero verified and a null list tell BulkPanVerfification to fetch the PAN list
                // from hostPath and start from the first entry.
                case "BLKPANJUST": BulkPanVerfification(0, null); break;
                case "DCONSFA":
                case "CONSFA":
                // These three codes are rewritten to BULK codes inside BulkProc, which then runs
                // four quarters per form.
                case "REQSTA": ProcessAllFormPeriod(); break;
                case "BULKPROCDWN":
                case "BULKPROCCHKS":
                // false makes BulkProc show its closing alert.
                case "BULKPROC": BulkProc(false); break;
                case "OUTSTNDSUM": TracesOutStandingDemand(); break;
                case "DFLTSUM": TracesDefaultSummary(); break;
                case "EDITPRFLORG":
                case "EDITPRFLCOMM":
                case "EDITPRFLPWD":
                case "EDITPRFLDSC":
                case "CHKDSCPRF":
                // Profile edits and the DSC check share one method that opens the tab named by the
                // action; true shows the final alert.
                case "EDITPRIMP": ImportProfileInfo(true); break;
                case "TRANSRA": TransactionBsRpt(); break;
                case "CHLNSTSTRAC": ChallanStatusEnquiry(); break;
                case "CER197": Certificate197(); break;
                // Any other code only logs in; ToString on a missing DeductorCode value throws.
                default: TDS_Login_Deductor(nvc["DeductorCode"].ToString()); break;
            }
        }
        #endregion Initialize_By_Program.cs

        #region Jump_to_Menu
        /// <summary>
        /// Opens a top menu item whose span text contains nav, then a submenu link whose text
        /// contains subnav; subsubnav is not read.
        /// </summary>
        public void Menu(string nav, string subnav, string subsubnav)
        {
            if (!string.IsNullOrEmpty(nav))
            {
                // The label is pasted into the XPath inside single quotes, so a label containing
                // an apostrophe would not form a valid expression.
                _E = FindDriverElement(_D, By.XPath("//div[@class='menuDiv']/ul/li/div/a[span[contains(text(),'" + nav + "')]]"), _FT);
                WaitClick(_E, _CT);
            }
            if (!string.IsNullOrEmpty(subnav))
            {
                // The submenu link is clicked through JavaScript, which fires the click even when
                // the drop-down item is not displayed.
                _E = FindDriverElement(_D, By.XPath("//div[@class='menuDiv']/ul/li/ul/li/a[contains(text(),'" + subnav + "')]"), _FT);
                ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);
            }
        }
        #endregion Jump_to_Menu
        private String[] getParamArr(String Content2Set, String _Delimiter)
        {
            int _i = 0;
            String[] arr1 = new String[200];
            int j = 1;
            int l = 0;
            int nextdelimiter = 0;
            while (_i >= 0)
            {
                // Searching from _i + 1 skips the delimiter that starts at _i itself.
                nextdelimiter = Content2Set.IndexOf(_Delimiter, (_i + 1));
                _i = _i + 3;
                if (nextdelimiter > 0)
                {
                    l = nextdelimiter - _i;
                    arr1[j++] = Content2Set.Substring(_i, l);
                    _i = nextdelimiter;
                }
                else
                {
                    arr1[j++] = Content2Set.Substring(_i);
                    break;
                }
            }
            // Copies only the filled slots, so the returned length is the field count plus one.
            String[] arr2 = new String[j];
            for (int x = 0; x < j; x++)
                arr2[x] = arr1[x];
            return arr2;
        }
        #region Income_Tax_Department
        /// <summary>
        /// Picks a date in the Angular date picker: the value is split on '-' into day, month text
        /// and year, for example "05-Mar-1980"; the day is parsed so "05" becomes "5" to match the
        /// cell text and the month is uppercased to match the month cells. An empty string does
        /// nothing.
        /// </summary>
        void tax_Callander(string dt)
        {
            if (dt != "")
            {
                string[] dtPart = dt.Split(new char[] { '-' });
                string day = Convert.ToInt32(dtPart[0]).ToString();
                string month = dtPart[1].ToUpper();
                string year = dtPart[2];

                // Switches the picker to the multi-year view before looking for the year cell.
                ElementClick(_D, By.XPath("//Button[@cdkarialive='polite']"), 2, 1);
                _E = FindDriverElement(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + year + "')]"), 1);
                if (_E != null)
                {
                    _E.Click();
                    ElementClick(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + month + "')]"), 2, 1);
                    ElementClick(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + day + "')]"), 2, 1);
                }
                else
                {
                    // When the year is not in the current 20-year block, steps back one block at a
                    // time; the loop only ends once the year cell is found.
                    while (true)
                    {
                        ElementClick(_D, By.XPath("//button[@aria-label='Previous 20 years']"), 2, 1);
                        _E = FindDriverElement(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + year + "')]"), 1);
                        if (_E != null)
                        {
                            _E.Click();
                            ElementClick(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + month + "')]"), 2, 1);
                            ElementClick(_D, By.XPath("//td[@role='gridcell']/div[contains(.,'" + day + "')]"), 2, 1);
                            break;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Opens an Angular mat-select and clicks the first mat-option whose text contains value,
        /// compared in lower case; returns the select element (null if it was not found), or null
        /// without any action when value is empty.
        /// </summary>
        public IWebElement tax_Dropdown(By searchValue, int waitTime, int clickTime, string value)
        {
            if (!string.IsNullOrEmpty(value))
            {
                _E = FindDriverElement(_D, searchValue, waitTime);
                if (_E != null)
                {
                    WaitClick(_E, clickTime);
                    // translate maps A-Z to a-z because XPath 1.0 has no lower-case function, so
                    // "SELF" and "Self" both match an option reading "Self".
                    string optionData = "//mat-option[contains(translate(.,'ABCDEFGHIJKLMNOPQRSTUVWXYZ','abcdefghijklmnopqrstuvwxyz'),'" + value.ToLower() + "')]";
                    E_Act(EA.Click, By.XPath(optionData), waitTime, clickTime);
                }
                return _E;
            }
            else
                return null;
        }
        #endregion Income_Tax_Department
        /// <summary>
        /// Splits text into a Hashtable keyed 0, 1, 2 (as int) by a delimiter of any length. "a~~b"
        /// gives {0:"a", 1:"", 2:"b"}; "a~b~" gives {0:"a", 1:"b"} because a trailing empty field
        /// is dropped; empty input gives an empty table. Callers read fixed keys, and a missing key
        /// yields null, so ToString on it throws.
        /// </summary>
        public static Hashtable setList(string convertStr, string _delimeter)
        {
            Hashtable hTbl = new Hashtable();
            int j = 0;
            while (convertStr.IndexOf(_delimeter) >= 0)
            {
                String value = convertStr.Substring(0, convertStr.IndexOf(_delimeter));
                // Drops the field and the delimiter after it, so the loop ends once no delimiter
                // remains.
                convertStr = convertStr.Substring(value.Length + _delimeter.Length);
                hTbl.Add(j, value);
                j++;
            }
            if (convertStr.Length > 0)
                hTbl.Add(j, convertStr);
            return hTbl;
        }
        #region CommanUse 
        /// <summary>
        /// Same request without extra headers.
        /// </summary>
        public string DownLoadUrl(string URL, string FileName2Save, string Referer, string PostString, bool retResp)
        {
            return DownLoadUrl(URL, FileName2Save, Referer, PostString, retResp, null);
        }
        /// <summary>
        /// POSTs PostString to a portal URL as the browser's session by copying its cookies and
        /// user agent, then returns the response text when retResp is true, or writes it to
        /// appPath\downloads\FileName2Save and returns "" otherwise.
        /// </summary>
        public string DownLoadUrl(string URL, string FileName2Save, string Referer, string PostString,bool retResp, NameValueCollection nHeaders)
        {
            try
            {
                // A process-wide setting that allows TLS 1.0 to 1.2; if that combination is
                // rejected, TLS 1.2 alone and then TLS 1.0 alone are tried, and a failure of both
                // is ignored.
                System.Net.ServicePointManager.SecurityProtocol =
                    SecurityProtocolType.Tls
                    | SecurityProtocolType.Tls11
                    | SecurityProtocolType.Tls12;
            }
            catch (Exception)
            {
                try
                {
                    try
                    {
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                    }
                    catch
                    {
                        System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
                    }
                }
                catch (Exception) { }
            }
            log("[check2] : ");
            // The callback accepts a certificate only when there are no policy errors; because +=
            // is used, each call adds one more handler to the process-wide delegate.
            try { System.Net.ServicePointManager.ServerCertificateValidationCallback += delegate (object sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors) { return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None; }; }
            catch (Exception er) { log("[er1] : " + er.Message.ToString()); }
            String value = "";
            WebClient client = new WebClient();
            string cookies = "";
            // Builds the Cookie header from every driver cookie, keeping the name=value part
            // before the first ';' and ending each with ';'; the cookie list is read from the
            // driver on every pass.
            int i = _D.Manage().Cookies.AllCookies.Count - 1;
            for (; i >= 0; i--)
            {
                cookies += _D.Manage().Cookies.AllCookies[i].ToString().Split(';')[0] + ";";
            }
            client.Headers.Add("Cookie", cookies);
            string userAgent = ((IJavaScriptExecutor)_D).ExecuteScript("return navigator.userAgent;").ToString();
            // The Referer header is the driver's current page URL.
            client.Headers.Add("Referer", _D.Url);
            client.Headers.Add("User-Agent", userAgent);
            // These headers make the request look like the page's own form-encoded AJAX call.
            client.Headers.Add("Accept", "application/json, text/javascript, */*; q=0.01");
            client.Headers.Add("Content-Type", "application/x-www-form-urlencoded; charset=UTF-8");
            // Caller headers are added after the defaults.
            if (nHeaders != null)
            {
                for (int i1 = 0; i1 < nHeaders.Count; i1++)
                {
                    client.Headers.Add(nHeaders.Keys[i1], nHeaders[i1]);
                }
            }
            // A configured proxy is used with the credentials from Program.
            if (Program.ProxyAddress != "")
            {
                var proxy = new System.Net.WebProxy(Program.ProxyAddress, false);
                proxy.Credentials = new NetworkCredential(Program.ProxyUID, Program.ProxyBELVANEX);
                client.Proxy = proxy;
            }
            // UploadData sends a POST even when PostString is empty; the body and reply are
            // treated as ASCII, so non-ASCII reply bytes decode as '?'.
            byte[] bytes = client.UploadData(URL, Encoding.ASCII.GetBytes(PostString));
            if (retResp)
                value = Encoding.ASCII.GetString(bytes);
            else
            {
                // With retResp false the reply replaces any earlier file of the same name.
                String _DPath = System.IO.Path.Combine(appPath, "downloads");
                if (!Directory.Exists(_DPath)) Directory.CreateDirectory(_DPath);
                String _DFile = System.IO.Path.Combine(_DPath, FileName2Save);
                if (File.Exists(_DFile))
                    File.Delete(_DFile);
                File.AppendAllText(_DFile, Encoding.ASCII.GetString(bytes));
            }
            return value;
        }
        /// <summary>
        /// Calls a page on hostPath with the deductor context in the query, POSTing String2Post
        /// when it is non-empty and using GET otherwise, and returns the reply text. QryTyp and
        /// FileTyp select what that page does. Example: code "12", quarter "3", QryTyp "5" gives
        /// "?&amp;CodeNo=12&amp;Qtr=3&amp;QryTyp=5&amp;AspxAutoDetectCookieSupport=1&amp;_r=417".
        /// </summary>
        public string GetPostTds(string String2Post, string QryTyp, string FileTyp, string otherParam2Add,
           string PagePath2Post, string _DeductorCode, string _FinancialYear, string _TDSAssYear, string _Quarter, string _TanNo, string _FormNo)
        {
            string serFinalData = "";
            // An empty page path means the default SetInfo4Utility.aspx page.
            if (string.IsNullOrEmpty(PagePath2Post))
                PagePath2Post = "TDS/OnlineActivities/SetInfo4Utility.aspx";
            // The cookie-support flag is added once, and only when the caller's extra text lacks
            // it.
            if (otherParam2Add.IndexOf("AspxAutoDetectCookieSupport") < 0)
                otherParam2Add += "&AspxAutoDetectCookieSupport=1";
            String extraQuery = "";
            // Empty values are left out; none of the values are URL-encoded, so they must not
            // contain '&' or '='.
            if (!string.IsNullOrEmpty(_DeductorCode)) extraQuery += "&CodeNo=" + _DeductorCode;
            if (!string.IsNullOrEmpty(_FinancialYear)) extraQuery += "&FYear=" + _FinancialYear;
            if (!string.IsNullOrEmpty(_TDSAssYear)) extraQuery += "&TDSAssYear=" + _TDSAssYear;
            if (!string.IsNullOrEmpty(_Quarter)) extraQuery += "&Qtr=" + _Quarter;
            if (!string.IsNullOrEmpty(_TanNo)) extraQuery += "&TanNo=" + _TanNo;
            if (!string.IsNullOrEmpty(QryTyp)) extraQuery += "&QryTyp=" + QryTyp;
            if (!string.IsNullOrEmpty(FileTyp)) extraQuery += "&FileTyp=" + FileTyp;
            if (!string.IsNullOrEmpty(_FormNo)) extraQuery += "&FormNo=" + _FormNo;

            // otherParam2Add must begin with '&' because it is appended as is; the random _r value
            // from 0 to 99998 makes each URL differ.
            extraQuery += otherParam2Add + "&_r=" + new Random().Next(99999).ToString();
            string _FinalUrl = hostPath + PagePath2Post + "?" + extraQuery;
            log(hostPath + PagePath2Post);
            log(String2Post);
            if (!string.IsNullOrEmpty(String2Post))
                serFinalData = HttpPost(_FinalUrl, String2Post);
            else serFinalData = HttpGet(_FinalUrl);
            return serFinalData;
        }
        /// <summary>
        /// Same call filled from the run's current fields.
        /// </summary>
        private string GetPostTds(string String2Post, string QryTyp, string FileTyp, string otherParam2Add,
            string PagePath2Post)
        {
            return GetPostTds(String2Post, QryTyp, FileTyp, otherParam2Add, PagePath2Post, DeductorCode, FinancialYear, TDSAssYear, Quarter, TanNo, FormNo);
        }
        /// <summary>
        /// Formats a year from the first four digits of Year2Set; input shorter than four
        /// characters, or not starting with digits, throws. For "2023-24": "xxxx" gives "2023",
        /// "xxxx-xxxx" gives "2023-2024", "xxxx-xx" gives "2023-24", "xxxxxx" gives "202324"; any
        /// unknown format gives the "xxxx-xxxx" form.
        /// </summary>
        public string GetYearInFormat(string Year2Set, string _Format)
        {
            int FinYearStartAt = Convert.ToInt32(Year2Set.Substring(0, 4));
            switch (_Format)
            {
                case "xxxx":
                    Year2Set = FinYearStartAt.ToString();
                    break;
                case "xxxx-xxxx":
                    Year2Set = FinYearStartAt.ToString() + "-" + Convert.ToString(FinYearStartAt + 1);
                    break;
                case "xxxx-xx":
                    // The two-digit end year is the start year plus one minus 2000, padded: 2000
                    // gives "01", 2023 gives "24".
                    Year2Set = FinYearStartAt.ToString() + "-" + Convert.ToString((FinYearStartAt + 1) - 2000).ToString().PadLeft(2, '0');
                    break;
                case "xx-xx":
                    Year2Set = Convert.ToString(2000 - FinYearStartAt).PadLeft(2, '0') + "-" + Convert.ToString((FinYearStartAt + 1) - 2000).PadLeft(2, '0');
                    break;
                case "xxxxxx":
                    Year2Set = FinYearStartAt.ToString() + Convert.ToString((FinYearStartAt + 1) - 2000).PadLeft(2, '0');
                    break;
                default:
                    Year2Set = FinYearStartAt.ToString() + "-" + Convert.ToString(FinYearStartAt + 1);
                    break;
            }
            return Year2Set;
        }
        /// <summary>
        /// Uploads a file from appPath\downloads to a page on hostPath as a multipart POST, with
        /// the same context query as GetPostTds, and returns the reply text; an empty page path
        /// means OnlineTracesFileUpld.aspx.
        /// </summary>
        public string UploadFile2Page(string FileName2Upload, string QryTyp, string FileTyp, string otherParam2Add,string PagePath2Post, bool ShowMsg)
        {
            String serFinalData = "";
            if (string.IsNullOrEmpty(PagePath2Post))
                PagePath2Post = "TDS/OnlineActivities/OnlineTracesFileUpld.aspx";
            if (otherParam2Add.IndexOf("AspxAutoDetectCookieSupport") < 0)
                otherParam2Add += "&AspxAutoDetectCookieSupport=1";
            String extraQuery = "";
            if (!string.IsNullOrEmpty(DeductorCode)) extraQuery += "&CodeNo=" + DeductorCode;
            if (!string.IsNullOrEmpty(FinancialYear)) extraQuery += "&FYear=" + FinancialYear;
            if (!string.IsNullOrEmpty(TDSAssYear)) extraQuery += "&TDSAssYear=" + TDSAssYear;
            if (!string.IsNullOrEmpty(Quarter)) extraQuery += "&Qtr=" + Quarter;
            if (!string.IsNullOrEmpty(TanNo)) extraQuery += "&TanNo=" + TanNo;
            if (!string.IsNullOrEmpty(QryTyp)) extraQuery += "&QryTyp=" + QryTyp;
            if (!string.IsNullOrEmpty(FileTyp)) extraQuery += "&FileTyp=" + FileTyp;
            if (!string.IsNullOrEmpty(FormNo)) extraQuery += "&FormNo=" + FormNo;
            extraQuery += otherParam2Add + "&_r=" + new Random().Next(99999).ToString();
            string _FinalUrl = hostPath + PagePath2Post + "?" + extraQuery;
            string _FilePath = System.IO.Path.Combine(appPath, "downloads");
            _FilePath = Path.Combine(_FilePath, FileName2Upload);
            log("FinalUrl=" + _FinalUrl);
            var webClient = new WebClient();
            var uri = new Uri(_FinalUrl);
            // The file must already be in the downloads folder; a missing file throws.
            var response = webClient.UploadFile(uri, _FilePath);
            serFinalData = Encoding.ASCII.GetString(response);
            return serFinalData;
        }
        /// <summary>
        /// Fills the portal's KYC verification form (token, challan details and up to three
        /// PAN-amount pairs) with data from hostPath, then stores the resulting auth code in
        /// authcode. NoOfTimes -1 is the first attempt and reads the statement record; later
        /// attempts pass the challan IDs already tried and read another challan. Returns false when
        /// there is no data or the user declines; true otherwise, even when no auth code was
        /// obtained, so callers that need success check authcode.
        /// </summary>
        private bool FillTracesVerification(string ChallanIDs, int NoOfTimes, string FileType)
        {
            bool isDataFound = true;
            // The KYC type is chosen only on the first attempt; retries stay on the form already
            // shown.
            if (NoOfTimes == -1)
            {
                // With frmdsc "1" the DSC-based KYC is tried first; when its option is absent the
                // normal path is used. If DSC shows a message, the user may switch to normal KYC;
                // declining, or no message at all, returns false and leaves the DSC flow on
                // screen.
                if (cNL(nvc, "frmdsc", "") == "1")
                {
                    isDataFound = false;
                    Wait("", 2);
                    _E = FindDriverElement(_D, By.Id("search1"), 2);
                    if (_E == null) isDataFound = true;
                    if (!isDataFound)
                    {
                        _E.Click();
                        E_Act(EA.Click, By.Id("dsckyc"), 2);
                        String _strSpleKycText = E_Act(EA.Text, By.XPath("//*[@id='message']"), 2, 2);
                        if (!string.IsNullOrEmpty(_strSpleKycText))
                        {
                            _strSpleKycText += "\\nWould you like to continue with normal KYC?";
                            if (confirm(_strSpleKycText)) isDataFound = true;
                        }
                    }
                    if (!isDataFound) return false;
                }
                if (isDataFound)
                {
                    E_Act(EA.Click, By.Id("search2"), 2);
                    E_Act(EA.Click, By.Id("normalkyc"), 2);
                }
            }
            // During a CONSF run, the justification request that RequestConso chains skips KYC
            // entry: whatever #content shows is alerted and true is returned.
            if (Program.Action == "CONSF" && FileType == "JUSTF")
            {
                _E = FindDriverElement(_D, By.Id("content"), 2, "");
                if (_E != null)
                    alert(_E.Text.Trim().Replace("'", ""), Alertflag.Alert);
                return true;
            }
            // An auth code from an earlier KYC in this run is tried first; only the two listed
            // error texts clear it and fall through to a full KYC, and any other outcome is
            // treated as accepted.
            if (!string.IsNullOrEmpty(authcode))
            {
                E_Act(EA.Click, By.Id("clickAuth"), 2);
                Wait("", 1);
                _E = FindDriverElement(_D, By.Id("err_Summary"), 3, "");
                if (_E != null && (_E.Text == "Invalid Authentication Code" || _E.Text == "Authentication code is mandatory"))
                {
                    authcode = "";
                }
                else
                    return true;
            }
            string strRemote = "";
            string Response = "";
            Hashtable hTbl = new Hashtable();
            // Base64 statement records use "@~@" between fields; the plain replies below switch to
            // "~".
            string strDelimeter = "@~@";
            loader("");
            string _Token = "";
            string _BSRCode = "";
            string _DepDate = "";
            string _ChallanSrNo = "";
            string _ChallanAmt = "";
            string _ChallanID = "";
            string _KYCType = "";
            string _PAN1 = "", _PAN2 = "", _PAN3 = "", _Amt1 = "", _Amt2 = "", _Amt3 = "";
            string _Last_PRN_Date = "";
            string _Deductees = "";
            bool isVrfInput = false;
            if (NoOfTimes == -1)
            {
                // Leading '&' is needed because GetPostTds appends this text directly; PreFix
                // carries the file type, URL-encoded user id and password, and TAN, joined by
                // "@~@".
                strRemote = "&eXeType=2&PreFix=@~@" + FileType + "@~@" + HttpUtility.UrlEncode(nvc["UserID"]) + "@~@" +
                    HttpUtility.UrlEncode(nvc["Password"]) + "@~@" + TanNo + "@~@&TanUID=" + HttpUtility.UrlEncode(nvc["UserID"]) +
                    "&TanBELVANEX=" + HttpUtility.UrlEncode(nvc["Password"]);
                string _SpleKycFrmNo = "";
                string _SpleKycQtr = "";
                // A special-KYC note on the page means the statement comes from the page rather
                // than the run's fields: the year is the first four digits of finYr0 plus one, the
                // quarter is a page value minus two, and the note text is sent as the form number.
                string _SpleKycNote = E_Act(EA.Text, By.XPath("//p[*[@id='stmtSpecKyc']]"), 2);
                if (_SpleKycNote != "")
                {
                    Comman._E = FindDriverElement(Comman._D, By.Id("finYr0"), 1);
                    _SpleKycFrmNo = Comman._E.GetProperty("value");
                    Comman._E = FindDriverElement(Comman._D, By.Id("" ), 1);
                    _SpleKycQtr = Comman._E.GetProperty("value");
                    // The page's quarter value is two above the quarter number, the inverse of the
                    // +2 used for quarter options: "5" becomes "3".
                    _SpleKycQtr = Convert.ToString(Convert.ToInt32(_SpleKycQtr) - 2);
                    // For a finYr0 value of "2023-24" this gives "2024".
                    _SpleKycFrmNo = Convert.ToString(Convert.ToInt32(_SpleKycFrmNo.Substring(0, 4)) + 1);
                    Response = GetPostTds("", "", FileType, strRemote, "TDS/OnlineActivities/OnlineAjax.aspx", DeductorCode, "", _SpleKycFrmNo.Substring(0, 4), _SpleKycQtr, TanNo, _SpleKycNote);
                }
                else
                {
                    Response = GetPostTds("", "", FileType, strRemote, "TDS/OnlineActivities/OnlineAjax.aspx", DeductorCode, "", TDSAssYear, Quarter, TanNo, FormNo);
                }
                // Both spellings of the no-data reply end the attempt with an alert naming the
                // period asked for.
                if (Response == "No Data Exists" || Response == "No Data Exist")
                {
                    if (_SpleKycNote != "")
                        alert(Response + " for:-\\nForm No:" + _SpleKycNote + "\\nDeductor Code:" + DeductorCode + "\\nQuarter:" + _SpleKycQtr + "\\nFin.Year:" + _SpleKycFrmNo, Alertflag.Alert);
                    else
                        alert(Response + " for:-\\nForm No:" + FormNo + "\\nDeductor Code:" + DeductorCode + "\\nQuarter:" + Quarter + "\\nAss.Year:" + TDSAssYear, Alertflag.Alert);
                    return false;
                }
                // "Nill" with vrfinp "1" reads a '~' list from QryTyp 46 by position: 0 token, 1
                // BSR, 2 challan serial, 3 deposit date, 4 amount, 5-7 PANs, 8-10 amounts (read
                // only for non-blank PANs), 11 KYC type, 12 last PRN date, 13 challan ID, 14
                // deductees.
                if (Response == "Nill")
                {
                    if (nvc["vrfinp"] != null && nvc["vrfinp"] == "1")
                    {
                        Response = GetPostTds("", "46", FileType, strRemote, "", DeductorCode, FinancialYear, "", Quarter, "", FormNo);
                        strDelimeter = "~";
                        hTbl = setList(Response, strDelimeter);
                        _Token = hTbl[0].ToString();
                        _BSRCode = hTbl[1].ToString();
                        _ChallanSrNo = hTbl[2].ToString();
                        _DepDate = hTbl[3].ToString();
                        _ChallanAmt = hTbl[4].ToString();
                        _PAN1 = hTbl[5].ToString();
                        _PAN2 = hTbl[6].ToString();
                        _PAN3 = hTbl[7].ToString();
                        if (_PAN1.Trim() != "") _Amt1 = hTbl[8].ToString();
                        if (_PAN2.Trim() != "") _Amt2 = hTbl[9].ToString();
                        if (_PAN3.Trim() != "") _Amt3 = hTbl[10].ToString();
                        _KYCType = hTbl[11].ToString();
                        _Last_PRN_Date = hTbl[12].ToString();
                        _ChallanID = hTbl[13].ToString();
                        _Deductees = hTbl[14].ToString();
                        isVrfInput = true;
                    }
                    else
                    {
                        // In silent runs a "Nill" reply without verification input ends the
                        // attempt with false.
                        if (!shAlrtMsg) return false;
                        alert("As According to your data, No Entries found in this quarter", Alertflag.Alert_Dispose_CacheError);
                    }
                }
                else if (Response == "Correction")
                {
                    // A "Correction" reply means no filing entry exists for the period; silent
                    // runs stop here with false.
                    if (!shAlrtMsg) return false;
                    alert("Return filing Entry Does not exist for the requested Period, which is mandatory for TRACES. Kindly Enter the Filing Information for the current period.", Alertflag.Alert_Dispose_CacheError);
                }
                // Otherwise the reply is a base64 UTF-8 "@~@" record: 16 token, 10 BSR, 11 serial,
                // 12 date, 13 amount, 14 and 15 the '~'-separated PANs and amounts, 19 challan ID.
                if (!isVrfInput)
                {
                    Response = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Response));
                    hTbl = setList(Response, strDelimeter);
                    _Token = hTbl[16].ToString();
                    _BSRCode = hTbl[10].ToString();
                    _DepDate = hTbl[12].ToString();
                    _ChallanSrNo = hTbl[11].ToString();
                    _ChallanAmt = hTbl[13].ToString();
                    // Up to three PAN-amount pairs are used; the amounts list needs at least as
                    // many entries as the PAN list, or indexing it throws.
                    string[] _PANs = hTbl[14].ToString().Split(new Char[] { '~' });
                    string[] _PANsAmts = hTbl[15].ToString().Split(new Char[] { '~' });
                    if (_PANs.Length > 0)
                    {
                        _PAN1 = _PANs[0];
                        _Amt1 = _PANsAmts[0];
                    }
                    if (_PANs.Length > 1)
                    {
                        _PAN2 = _PANs[1];
                        _Amt2 = _PANsAmts[1];
                    }
                    if (_PANs.Length > 2)
                    {
                        _PAN3 = _PANs[2];
                        _Amt3 = _PANsAmts[2];
                    }
                    _ChallanID = hTbl[19].ToString();
                }
            }
            else
            {
                Wait("", 1);
                // Retry attempts send the '|' separated challan IDs already tried so the server
                // returns another challan's data.
                strRemote = "&ChallanID=" + ChallanIDs;

                string _SpleKycFrmNo = "";
                string _SpleKycQtr = "";
                string _SpleKycNote = E_Act(EA.Text, By.XPath("//p[*[@id='stmtSpecKyc']]"), 2);
                if (_SpleKycNote != "")
                {
                    Comman._E = FindDriverElement(Comman._D, By.Id("finYr0"), 1);
                    _SpleKycFrmNo = Comman._E.GetProperty("value");
                    Comman._E = FindDriverElement(Comman._D, By.Id(""), 1);
                    _SpleKycQtr = Comman._E.GetProperty("value");
                    _SpleKycQtr = Convert.ToString(Convert.ToInt32(_SpleKycQtr) - 2);
                    // Unlike the first attempt, the special-KYC year here is the first four digits
                    // of finYr0 without adding one, sent as FYear.
                    Response = GetPostTds("", "1", FileType, strRemote, "", DeductorCode, _SpleKycFrmNo.Substring(0, 4), "", _SpleKycQtr, "", _SpleKycNote);
                }
                else
                    Response = GetPostTds("", "1", FileType, strRemote, "", DeductorCode, FinancialYear, "", Quarter, "", FormNo);
                strDelimeter = "~";
                hTbl = setList(Response, strDelimeter);
                // A reply of exactly 11 fields is treated as an error: the page's err_Summary text
                // is shown, silent runs return false and other runs keep going after a
                // non-disposing alert.
                if (hTbl.Count == 11)
                {
                    loaderhide();
                    string _errorMsg = E_Act(EA.Text, By.Id("err_Summary"));
                    if (!shAlrtMsg)
                    {
                        alert(_errorMsg, Alertflag.Alert);
                        return false;
                    }
                    else
                    {
                        alert(_errorMsg, Alertflag.Alert_noDispose_CacheError);
                    }
                }
                _Token = hTbl[0].ToString();
                _BSRCode = hTbl[1].ToString();
                _ChallanSrNo = hTbl[2].ToString();
                _DepDate = hTbl[3].ToString();
                _ChallanAmt = hTbl[4].ToString();
                _PAN1 = hTbl[5].ToString();
                _PAN2 = hTbl[6].ToString();
                _PAN3 = hTbl[7].ToString();
                // Replies of 15 or more fields carry the amounts at 15, 16 and, from 18 fields,
                // 17; shorter replies carry them at 8 to 10.
                if (hTbl.Count >= 15)
                {
                    _Amt1 = hTbl[15].ToString();
                    _Amt2 = hTbl[16].ToString();

                    if (hTbl.Count >= 18)
                    {
                        _Amt3 = hTbl[17].ToString();
                    }
                }
                else
                {
                    _Amt1 = hTbl[8].ToString();
                    _Amt2 = hTbl[9].ToString();
                    _Amt3 = hTbl[10].ToString();
                }
                _KYCType = hTbl[11].ToString();
                _Last_PRN_Date = hTbl[12].ToString();
                _ChallanID = hTbl[13].ToString();
                _Deductees = hTbl[14].ToString();
            }
            // The verification-input path leaves the loader visible.
            if (!isVrfInput)
                loaderhide();
            E_Act(EA.Fill, By.Id("token"), _Token);
            // A blank BSR, a serial made only of zeros and a zero amount mean there is no challan,
            // so only the no-challan box is ticked; for example serial "00000" becomes "" once the
            // zeros are removed.
            if (_BSRCode == "" && _ChallanSrNo.Replace("0", "").Trim() == "" && Convert.ToDouble(_ChallanAmt) == 0)
            {
                CheckBoxClick(By.Id("cinbinCheck"), 2, true);
                Wait("", 1);
            }
            else
            {
                CheckBoxClick(By.Id("cinbinCheck"), 2, false);
                // KYC type "1" means a book entry, which is ticked instead of typing BSR and
                // serial.
                if (_KYCType == "1")
                    CheckBoxClick(By.Id("bkEntryCheck"), 2, true);
                else
                {
                    CheckBoxClick(By.Id("bkEntryCheck"), 2, false);
                    E_Act(EA.Fill, By.Id("bsr"), _BSRCode);
                    E_Act(EA.Fill, By.Id("csn"), _ChallanSrNo);
                }
                E_Act(EA.Fill, By.Id("dtoftaxdep"), _DepDate);
                E_Act(EA.Fill, By.Id("chlnamt"), _ChallanAmt);
            }
            E_Act(EA.Fill, By.Id("pan1"), 1, _PAN1);
            E_Act(EA.Fill, By.Id("amt1"), 1, _Amt1);
            E_Act(EA.Fill, By.Id("pan2"), 1, _PAN2);
            E_Act(EA.Fill, By.Id("amt2"), 1, _Amt2);
            E_Act(EA.Fill, By.Id("pan3"), 1, _PAN3);
            E_Act(EA.Fill, By.Id("amt3"), 1, _Amt3);

            // With no PAN the no-deductee-rows box is ticked and any alert it raises is accepted.
            if (_PAN1 == "")
            {
                E_Act(EA.Click, By.Id("panAmtCheck"));
                OpenQA.Selenium.IAlert alt = alertFind(_D, By.Id("err_Summary"), 3, "");
                if (alt != null)
                {
                    alt.Accept();
                }
            }

            string _errMsg = "";
            bool isKycDone = false;
            // Submits KYC until no err_Summary is shown; the zero-deductee-rows message ticks the
            // PAN-amount box and submits again, and any other message ends the loop with that text
            // in _errMsg.
            while (true)
            {
                E_Act(EA.Click, By.Id("clickKYC"));
                OpenQA.Selenium.IAlert kycAlt = alertFind(_D, By.Id("err_Summary"), 2, "");
                if (kycAlt != null)
                {
                    kycAlt.Accept();
                }
                _E = FindDriverElement(_D, By.Id("err_Summary"), 2, "");
                if (_E == null)
                {
                    isKycDone = true;
                    break;
                }
                _errMsg = _E.Text.Trim();
                if (_errMsg.IndexOf("This statement has challan(s) with zero deductee rows. Please select the checkbox for no deductee rows") < 0)
                    break;
                E_Act(EA.Click, By.Id("panAmtCheck"));
            }
            // On success the hidden auth code is kept for later pages in this run; the redirect
            // message is shown unless it mentions File Correction or the action is the DSC check.
            if (isKycDone)
            {
                Wait("", 1);
                _E = FindDriverElement(_D, By.Id("authcode"), 2, "");
                authcode = _E.GetProperty("value");
                log("[AuthCode] : received");
                E_Act(EA.Click, By.Id("redirect"));
                _E = FindDriverElement(Comman._D, By.Id("content"), 2, "");
                if (_E != null)
                {
                    string _SuccFileMsg = _E.Text.Trim().Replace("'", "").Replace("\r", "").Replace("\n", "");
                    if (_SuccFileMsg.IndexOf("File Correction") < 0 && Program.Action != "CHKDSCPRF")
                        alert(_SuccFileMsg, Alertflag.Alert);
                }
            }
            else
            {
                // These messages mean the challan or PAN details did not fit, so the current
                // challan ID is added and the method calls itself for another challan: "" becomes
                // "77", then "77|81". A non-empty authcode afterwards means a deeper attempt
                // succeeded, so no error is shown.
                if (_errMsg.IndexOf("The challan details entered by you corresponding to the statement mentioned above are not valid. Please enter valid details") >= 0
                    || _errMsg.IndexOf("This statement has a challan(s) with more valid PAN deductee rows than entered by you. Please enter details of such challan and corresponding deductee rows") >= 0
                    || _errMsg.IndexOf("PAN Amount combination details entered by you are not valid for the challan details which are provided by you. Please enter valid details") >= 0
                    || _errMsg.IndexOf("This statement has Challan(s) / Transfer Voucher with deductee rows corresponding to it. Please enter details of such Challan / Transfer Voucher and corresponding deductee rows") >= 0
                    || _errMsg.IndexOf("Invalid details in PART 1 and / or PART 2") >= 0
                    || _errMsg.IndexOf("PAN amount combinations entered are duplicate. Please enter distinct PAN-Amount combinations") >= 0)
                {
                    ChallanIDs = ChallanIDs + (ChallanIDs.Length == 0 ? "" : "|") + _ChallanID;
                    FillTracesVerification(ChallanIDs, NoOfTimes + 1, FileType);
                    if (!string.IsNullOrEmpty(authcode)) _errMsg = "";
                }
                // Remaining errors are shown from the last element found, and true is still
                // returned.
                if (_errMsg != "")
                {
                    if (shAlrtMsg) alert(_E.Text.Trim(), Alertflag.Alert);
                    return true;
                }
            }
            return true;
        }
        /// <summary>
        /// Downloads the file for one request number from Requested Downloads and passes it to
        /// hostPath; returns "success" when the host's reply to the last upload is "1", otherwise
        /// "fail". Needs a logged-in session on that page; the portal opens the download in a
        /// second window, which is closed before returning.
        /// </summary>
        string DownLoadFiles(string strReqIDno, string FileType, string PartAB)
        {
            string returnVal = "";
            // Example: CONSF, part "A", TAN T, TDSAssYear "2024-25", form "26Q", quarter "3" gives
            // "CONSF_A__T_202425_26Q_Q3" followed by random digits and ".zip"; the random digits
            // keep repeated downloads apart.
            string fName2Save = FileType + (PartAB != "" ? "_" + PartAB + "_" : "") + "_" + TanNo + "_" + GetYearInFormat(TDSAssYear, "xxxxxx") + "_" + FormNo + "_Q" + Quarter + new Random().Next().ToString() + ".zip";
            // "Downloads" here and "downloads" in UploadFile2Page name the same folder only
            // because Windows paths ignore case.
            string sfile = System.IO.Path.Combine(appPath, "Downloads");
            log("FileFullPath=" + sfile);
            E_Act(EA.Click, By.Id("search1"));
            E_Act(EA.Fill, By.Id("reqNo"), strReqIDno);
            E_Act(EA.Click, By.Id("getListByReqId"));
            Wait("", 2);
            // Clicks the first data row through the page's jQuery; row 0 is the header.
            ScriptRunner("$('#reqList tr')[1].click()",1);
            _E = FindDriverElement(_D, By.Id(""),5);
            if (File.Exists(System.IO.Path.Combine(sfile, fName2Save)))
                File.Delete(System.IO.Path.Combine(sfile, fName2Save));
            string Response = "";
            // A failed servlet call is ignored, leaving Response empty, which selects the
            // single-file path.
            try
            {
                 Response = DownLoadUrl("https://www.tdscpc.gov.in/app/srv/DownloadServlet", "", "", "reqNo=" + strReqIDno, true);
            }
            catch
            {
            }
            bool isMultipleDownloadView = false;
            // This exact reply is taken to mean the request has several files listed on a separate
            // page.
            if (Response == "[{\"success\":2}]")
            {
                isMultipleDownloadView = true;
            }
            string ConsoResponse = "0";
            // IsDocMstApp is "1" for Conso and justification files and "0" for others; PartAB is
            // sent only for split requests.
            string _OtherQry = "&IsDocMstApp=" + ((FileType == "CONSF" || FileType == "JSTFCTN") ? "1" : "0") + "&RequestNo=" + strReqIDno;
            if (PartAB != "") _OtherQry += "&PartAB=" + PartAB;
            if (!isMultipleDownloadView)
            {
                // Waits for a .zip in the downloads folder, saves it under fName2Save and uploads
                // it with QryTyp 1.
                WaitDownload(_E, ".zip", sfile, fName2Save);
                log("Upload Files:" + fName2Save);
                ConsoResponse = UploadFile2Page(fName2Save, "1", FileType, _OtherQry, "", true);
                log("Upload Done");
                // The download opens in the second window, which is closed before focus returns to
                // the first.
                _D.SwitchTo().Window(_D.WindowHandles[1]).Close();
                _D.SwitchTo().Window(_D.WindowHandles[0]);
                loaderhide();
            }
            else
            {
                E_Act(EA.Click, By.Id(""));
                _D.SwitchTo().Window(_D.WindowHandles[1]);
                ReadOnlyCollection<IWebElement> downloadAHrefs = FindDriverElements(_D, By.XPath("//*[@id='downloadmultiple']/div/div/p/a"), 2);
                // Each listed file gets a 1-based index in its name and in fileId, so the host can
                // tell the parts apart.
                for (int i=0; i< downloadAHrefs.Count; i++)
                {
                    fName2Save = FileType + (PartAB != "" ? "_" + PartAB + "_" : "") + "_" + TanNo + "_" + GetYearInFormat(TDSAssYear, "xxxxxx") + "_" + FormNo + "_Q" + Quarter + "_" + Convert.ToString(i + 1)  + "_" + new Random().Next().ToString().Substring(0, 5) + ".zip"; 
                    loader("Downloding File: " + i.ToString());
                    _E = downloadAHrefs[i];
                    string _HrefVal = _E.GetAttribute("href");
                    _HrefVal = _HrefVal.Replace("amp;", "").Replace("\n", "").Replace("\r", "");
                    _HrefVal = "https://www.tdscpc.gov.in" + _HrefVal;
                    WaitDownload(_E, ".zip", sfile, fName2Save);
                    ConsoResponse = UploadFile2Page(fName2Save, "1", FileType, _OtherQry + "&fileId=" + Convert.ToString(i + 1), "", false);
                    
                    // A third window opened by the download is closed, and the link list is read
                    // again from the list window before the next file.
                    if (_D.WindowHandles.Count > 2)
                        _D.SwitchTo().Window(_D.WindowHandles[2]).Close();
                    _D.SwitchTo().Window(_D.WindowHandles[1]);
                    downloadAHrefs = FindDriverElements(_D, By.XPath("//*[@id='downloadmultiple']/div/div/p/a"), 2);
                }
                loaderhide();
                if (_D.WindowHandles.Count > 1)
                    _D.SwitchTo().Window(_D.WindowHandles[1]).Close();
                _D.SwitchTo().Window(_D.WindowHandles[0]);
            }
            if (ConsoResponse == "1")
                returnVal = "success";
            else
                returnVal = "fail";
            return returnVal;
        }
        #endregion CommanUse

        #region TansPortal_

        /// <summary>
        /// Reads a TAN registration file from tempPath, parsed by getParamArr so indexes are
        /// 1-based, logs in with the credentials at 42 and 43 and TAN at 4, then fills the e-filing
        /// registration form from fixed positions and leaves the captcha and submission to the
        /// user.
        /// </summary>
        void TanRegisterITD()
        {
            string _DataText = System.IO.File.ReadAllText(System.IO.Path.Combine(tempPath, Comman.nvc["upload1"]));
            string[] _Data = getParamArr(_DataText, "@~@");
            Comman.nvc["userid"] = _Data[42];
            Comman.nvc["password"] = _Data[43];
            Comman.nvc["tan"] = _Data[4];
            if (this.TDS_Login_Deductor(Comman.nvc["codeno"]))
            {
                ElementClick(Comman._D, By.XPath("//a[contains(.,'Register at E-Filing Site')]"), Comman._FT, Comman._CT, "Page not loaded");
                ElementClick(Comman._D, By.Id("clickSave"), Comman._FT, Comman._CT, "Page not loaded");
                string OldWindow = _D.WindowHandles[0].ToString();
                string NewWindow = "";
                // Takes the last window handle as the newly opened registration window.
                foreach (string Window in _D.WindowHandles)
                {
                    NewWindow = Window;
                }
                _D = _D.SwitchTo().Window(NewWindow);
                ElementFill(Comman._D, By.Id("password"), Comman._FT, _Data[3], "Page Not Load");
                // The remaining fields use one-second waits; these shared values stay in effect
                // for later steps until something else sets them.
                Comman._FT = 1; Comman._CT = 1;
                ElementFill(Comman._D, By.Id("passwordConf"), Comman._FT, _Data[3], "");
                ElementClick(Comman._D, By.XPath("//SELECT[@id='primaryQuestionSec']/OPTION[@value='" + _Data[12] + "']"), Comman._FT, Comman._CT);
                ElementFill(Comman._D, By.Id("SecInput1"), Comman._FT, _Data[13], "");
                ElementClick(Comman._D, By.XPath("//SELECT[@id='secretQuestionSec']/OPTION[@value='" + _Data[14] + "']"), Comman._FT, Comman._CT);
                ElementFill(Comman._D, By.Id("SecInput"), Comman._FT, _Data[15], "");
                ElementFill(Comman._D, By.Id("designation"), Comman._FT, _Data[17], "");
                ElementFill(Comman._D, By.Id("contactMobNo"), Comman._FT, _Data[22], "");
                ElementClick(Comman._D, By.XPath("//SELECT[@id='RegistrationTDS_userProfile_userContactDetails_mobNumBlgsTo']/OPTION[@value='" + _Data[49] + "']"), Comman._FT, Comman._CT);
                ElementFill(Comman._D, By.Id("altMobileNo"), Comman._FT, _Data[23], "");
                ElementFill(Comman._D, By.Id("emailId"), Comman._FT, _Data[24], "");
                ElementClick(Comman._D, By.XPath("//SELECT[@id='RegistrationTDS_userProfile_userContactDetails_emailIdBlgsTo']/OPTION[@value='" + _Data[50] + "']"), Comman._FT, Comman._CT);
                ElementFill(Comman._D, By.Id("altEmailId"), Comman._FT, _Data[25], "");
                ElementFill(Comman._D, By.Id("phoneNumber"), Comman._FT, _Data[28], "");
                ElementFill(Comman._D, By.Id("faxNumber"), Comman._FT, _Data[29] + _Data[30], "");
                ElementFill(Comman._D, By.Id("doorNumber"), Comman._FT, _Data[31], "");
                ElementFill(Comman._D, By.Id("streetName"), Comman._FT, _Data[33], "");
                ElementClick(Comman._D, By.XPath("//SELECT[@id='locality']/OPTION[@value='" + _Data[33] + "']"), Comman._FT, Comman._CT);
                ElementFill(Comman._D, By.Id("pinCode"), Comman._FT, _Data[35], "");
                ElementClick(Comman._D, By.XPath("//SELECT[@id='city']/OPTION[@value='" + _Data[34] + "']"), Comman._FT, Comman._CT);
                alert("Please Check the details & Enter captcha Code to submit", Comman.Alertflag.Alert);
                _D.SwitchTo().Window(_D.WindowHandles[0]).Close();
            }
        }

        #endregion TansPortal_
        #region Traces_Portal

        /// <summary>
        /// Two-phase 26AS flow kept in nvc: flag "New" submits text and/or Excel requests and
        /// stores their request numbers, then switches the flag to "Get"; "Get" finds those
        /// requests in Requested Downloads and sends each row's details to hostPath, with the zip
        /// when its status is Available.
        /// </summary>
        void Download26AS()
        {
            if (this.TDS_Login_Taxpayer(Comman.nvc["codeno"]))
            {
                if (Comman.nvc["flag"] == "New")
                {
                    this.Menu(null, "View Form 26AS", null);
                    if (Comman.nvc["txt"].ToString() == "true")
                    {
                        ElementClick(Comman._D, By.XPath("//select[@id='AssessmentYearDropDown']/option[@value='" + Comman.nvc["AY"] + "']"), Comman._FT, 5);
                        ElementClick(Comman._D, By.XPath("//select[@id='viewType']/option[@value='Text']"), Comman._FT, 5);
                        ElementClick(Comman._D, By.Id("btnSubmit"), Comman._FT, 5);
                        ElementClick(Comman._D, By.XPath("//button[contains(.,'Proceed')]"), 15, 5, "This process only for Large Data.Please use view 26AS process for normal Data");
                        string OKButtonText = "submitted for the selected Assessment Year. Request Number";
                        OKButtonText = FindDriverElement(Comman._D, By.XPath("//p[contains(.,'" + OKButtonText + "')]"), Comman._FT, null).Text;
                        // Takes the 11 characters after "Request Number is " (17 characters plus
                        // the space, hence 18) and strips '.', 'T' and 'h' from them.
                        OKButtonText = OKButtonText.Substring(OKButtonText.IndexOf("Request Number is") + 18, 11).ToString().Replace(".", "").Replace("T", "").Replace("h", "");
                        Comman.nvc["txtReqno"] = OKButtonText.Trim();

                        ElementClick(Comman._D, By.XPath("//button[contains(.,'Ok')]"), Comman._FT, 5);
                    }
                    if (Comman.nvc["exl"].ToString() == "true")
                    {
                        ElementClick(Comman._D, By.XPath("//select[@id='AssessmentYearDropDown']/option[@value='" + Comman.nvc["AY"] + "']"), Comman._FT, 5);
                        ElementClick(Comman._D, By.XPath("//select[@id='viewType']/option[@value='Excel']"), Comman._FT, 5);
                        ElementClick(Comman._D, By.Id("btnSubmit"), Comman._FT, 5);
                        ElementClick(Comman._D, By.XPath("//button[contains(.,'Proceed')]"), Comman._FT, 5, "This process only for Large Data.Please use view 26AS process for normal Data");
                        string OKButtonText = "submitted for the selected Assessment Year. Request Number";
                        OKButtonText = FindDriverElement(Comman._D, By.XPath("//p[contains(.,'" + OKButtonText + "')]"), Comman._FT, null).Text;
                        OKButtonText = OKButtonText.Substring(OKButtonText.IndexOf("Request Number is") + 18, 11).ToString().Replace(".", "").Replace("T", "").Replace("h", "");
                        Comman.nvc["exlReqno"] = OKButtonText.Trim();
                        ElementClick(Comman._D, By.XPath("//button[contains(.,'Ok')]"), Comman._FT, 5);
                    }
                    Comman.nvc["flag"] = "Get";

                }
                if (Comman.nvc["flag"] == "Get")
                {
                    this.Menu(null, "Requested Downloads", null);
                    ElementClick(Comman._D, By.Id("search3"), Comman._FT, 5);
                    if (Comman.nvc["txt"].ToString() == "true" && !string.IsNullOrEmpty(Comman.nvc["txtReqno"].ToString()))
                    {
                        Comman._E = FindDriverElement(Comman._D, By.XPath("//table[@id='reqList']/tbody/tr[td[contains(.,'" + Comman.nvc["txtReqno"] + "')]]"), Comman._FT, null);
                        if (Comman._E!=null)
                        {
                            Comman._E.Click();
                           ReadOnlyCollection< IWebElement> ee = FindDriverElements(Comman._D, By.XPath("//table[@id='reqList']/tbody/tr[td[contains(.,'" + Comman.nvc["txtReqno"] + "')]]/td"), Comman._FT, null);
                            System.Collections.Generic.List<Comman.item> items = new System.Collections.Generic.List<Comman.item>();
                            // Grid cells are read by position, with status in cell 6; newlines
                            // inside a cell become spaces.
                            string status = ee[6].Text.Replace("\r\n", " ").Trim();
                            items.Add(new Comman.item("Requestdt", ee[0].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("RequestNo", ee[1].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("AssYear", ee[2].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("FormType", ee[3].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("AckNo", ee[4].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("FileProcessed", ee[5].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("STATUS", status, "txt"));
                            items.Add(new Comman.item("Remarks", ee[7].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("Filetype", "Text", "txt"));
                            string tt = Comman.hostPath + "tax/WebDriverService.ashx?pg=PrepaidTax&ActionType=setbydriver&codeno=" + Comman.nvc["codeno"] + "&assYear=" + Comman.nvc["AY"];
                            CookieContainer cookies = new CookieContainer();
                            // Available requests are downloaded and posted through SendToServer;
                            // others post only the row details.
                            if (status == "Available")
                            {
                                Comman._E = FindDriverElement(Comman._D, By.Id(""), Comman._FT, null);
                                Comman.postFile postfileS = new Comman.postFile(SendToServer);
                                WaitDownload(Comman._E, ".zip", postfileS, tt, items);
                                // The download opens a second window, which is closed before
                                // returning to the first.
                                _D = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());
                                _D.Close();
                                _D = _D.SwitchTo().Window(_D.WindowHandles[0].ToString());
                            }
                            else
                                Comman.HttpFormPost(tt, null, cookies, items);
                        }
                    }
                    if (Comman.nvc["exl"].ToString() == "true" && !string.IsNullOrEmpty(Comman.nvc["exlReqno"].ToString()))
                    {
                        Comman._E = FindDriverElement(Comman._D, By.XPath("//table[@id='reqList']/tbody/tr[td[contains(.,'" + Comman.nvc["exlReqno"] + "')]]"), Comman._FT, null);
                        if (Comman._E!=null)
                        {
                            Comman._E.Click();
                            ReadOnlyCollection<IWebElement> ee = FindDriverElements(Comman._D, By.XPath("//table[@id='reqList']/tbody/tr[td[contains(.,'" + Comman.nvc["exlReqno"] + "')]]/td"), Comman._FT, null);
                            System.Collections.Generic.List<Comman.item> items = new System.Collections.Generic.List<Comman.item>();
                            string status = ee[6].Text.Replace("\r\n", " ").Trim();
                            items.Add(new Comman.item("Requestdt", ee[0].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("RequestNo", ee[1].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("AssYear", ee[2].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("FormType", ee[3].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("AckNo", ee[4].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("FileProcessed", ee[5].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("STATUS", status, "txt"));
                            items.Add(new Comman.item("Remarks", ee[7].Text.Replace("\r\n", " ").Trim(), "txt"));
                            items.Add(new Comman.item("Filetype", "Excel", "txt"));
                            string tt = Comman.hostPath + "tax/WebDriverService.ashx?pg=PrepaidTax&ActionType=setbydriver&codeno=" + Comman.nvc["codeno"] + "&assYear=" + Comman.nvc["AY"];
                            CookieContainer cookies = new CookieContainer();
                            if (status == "Available")
                            {
                                Comman._E = FindDriverElement(Comman._D, By.Id(""), Comman._FT, null);
                                Comman.postFile postfileS = new Comman.postFile(SendToServer);
                                WaitDownload(Comman._E, ".zip", postfileS, tt, items);
                                _D = _D.SwitchTo().Window(_D.WindowHandles[1].ToString());
                                _D.Close();
                                _D = _D.SwitchTo().Window(_D.WindowHandles[0].ToString());
                            }
                            else
                                Comman.HttpFormPost(tt, null, cookies, items);
                        }
                    }
                }
                // Logs out and shows completion whatever the request outcome.
                this.Logout("Process Complete", Comman.Alertflag.Alert_Dispose_Cache);
            }
        }
        /// <summary>
        /// Starts taxpayer registration from a JSON file at tempPath plus Upload1 (the name is
        /// appended directly, so tempPath must end with a separator): fills PAN, DOB and names,
        /// waits for the user's captcha, then fills either employer-TAN or challan details and the
        /// address, password and secret answer, leaving the final click to the user.
        /// </summary>
        private void TaxPayerRegistation()
        {
            string _Data = System.IO.File.ReadAllText(tempPath + nvc["Upload1"].ToString());
            JSONObject Data = JSONObject.parseJSON(_Data);
            IWebElement registeredtag = null;
            try
            {
                // FindElement throws when the element is absent, so the catch turns the probe into
                // null.
                registeredtag = _D.FindElement(By.XPath("//input[@value='Continue >>']"));
            }
            catch { registeredtag = null; }
            if (registeredtag != null)
            {
                _E = FindDriverElement(_D, By.XPath("//input[@value='Continue >>']"), _FT, "Page Load Time Out....");
                WaitClick(_E, _CT);
            }
            _E = FindDriverElement(_D, By.XPath("//*[@id='register']"), _FT);
            ((IJavaScriptExecutor)_D).ExecuteScript("arguments[0].click()", _E);
            // Short pause so the account-type overlay opened by the script click is present before
            // choosing from it.
            System.Threading.Thread.Sleep(500);
            ElementClick(_D, By.XPath("//select[@id='chooseAccountType_Overlay']/option[contains(.,'Tax Payer')]"), _FT, 2);
            _E = FindDriverElement(_D, By.XPath("//div[@class='ui-dialog-buttonset']/button[contains(.,'Proceed')]"), _FT);
            WaitClick(_E, _CT);
            ElementFill(_D, By.Id("pan"), _FT, Data["paccno"].ToString());
            ElementFill(_D, By.Id("dtofbirth"), _FT, Data["dob"].ToString());
            ElementFill(_D, By.Id("surName"), _FT, Data["ltname"].ToString());
            ElementFill(_D, By.Id("firstName"), _FT, Data["frname"].ToString());
            ElementFill(_D, By.Id("middleName"), _FT, Data["mdname"].ToString());
            ElementFill(_D, By.Id("captcha"), _FT, "");
            alert("Plese Insert Captcha and Click on Proceed Button", Comman.Alertflag.Alert);
            System.Threading.Thread.Sleep(5000);
            int j = 0;
            // Polls up to 120 times for the next page (its URL or the tanOfEmployer field); any
            // error summary or mandatory-field text is shown and thrown.
            while (j < 120)
            {
                System.Threading.Thread.Sleep(500);
                j++;
                _E = FindDriverElement(_D, By.Id("err_Summary"), 1);
                if(_E!=null)
                {
                    if (_E.Text.Trim() != "")
                    {
                        alert(_E.Text.Trim(), Comman.Alertflag.Alert);
                        throw new Exception(_E.Text.Trim());
                    }
                }

                _E = FindDriverElement(_D, By.XPath("//ul[@class='mandatory']"), 1);
                if (_E != null)
                {
                    if( _E.Text.Trim()!="")
                    {
                        alert(_E.Text.Trim(), Comman.Alertflag.Alert);
                        throw new Exception(_E.Text.Trim());
                    }
                }
                if (_D.Url.Contains("app/tapreg2.xhtml"))
                    break;
                _E = FindDriverElement(_D, By.Id("tanOfEmployer"), 1);
                if (_E != null)
                    break;
            }
            // The timeout alert appears only when neither next-page sign was seen.
            if (j >= 120 && _E == null && !_D.Url.Contains("app/tapreg2.xhtml"))
                alert("Time Out Insert Captcha", Comman.Alertflag.Alert_Dispose_CacheError);
            // Any type other than "Challan" is treated as an employer deduction type and sent as
            // the option value.
            if (Data["Type"].ToString() != "Challan")
            {
                ElementFill(_D, By.Id("tanOfEmployer"), _FT, Data["tan"].ToString());
                ElementClick(_D, By.XPath("//*[@id='deduction']/option[@value='" + Data["Type"].ToString() + "']"), 2, 2);
                ElementClick(_D, By.XPath("//*[@id='asmntYearOpt1']/option[@value='" + Comman.nvc["assyear"].ToString() + "']"), 2, 2);
                ElementClick(_D, By.XPath("//*[@id='month']/option[@value='" + Data["M"].ToString() + "']"), 2, 2);
                ElementClick(_D, By.XPath("//*[@id='year']/option[@value='" + Data["Y"].ToString() + "']"), 2, 2);
                ElementFill(_D, By.Id("tdsamount"), _FT, Data["amt"].ToString());
            }
            else
            {
                ElementClick(_D, By.XPath("//*[@id='asmntYear']/option[@value='" + Comman.nvc["assyear"].ToString() + "']"), 2, 2);
                ElementFill(_D, By.Id("challanSerialNumber"), _FT, Data["CHNO"].ToString());
                ElementFill(_D, By.Id("amount"), _FT, Data["amt"].ToString());
            }
            ElementClick(_D, By.Id("clickNext_2"), 2, 2);
            // Any validator error item stops the address step and asks the user to correct the
            // form.
            ReadOnlyCollection<IWebElement> IsError = _D.FindElements(By.XPath("//ul[@id='validatorError']/li"));
            if (IsError.Count > 0)
            {
                alert("Please rectify Validation error(s) & try again !!!", Comman.Alertflag.Alert);
            }
            else
            {
                ElementFill(_D, By.Id("adrsLine1"), _FT, Data["flatno"].ToString() + " " + Data["hno"].ToString());
                ElementFill(_D, By.Id("adrsLine2"), _FT, Data["bunm"].ToString());
                ElementFill(_D, By.Id("adrsLine3"), _FT, Data["street"].ToString() + " " + Data["postoffice"].ToString());
                ElementFill(_D, By.Id("adrsLine4"), _FT, Data["area"].ToString());
                ElementFill(_D, By.Id("adrsLine5"), _FT, Data["city"].ToString() + " " + Data["district"].ToString());
                ElementClick(_D, By.XPath("//*[@id='state']/option[@value='" + Data["statecode"].ToString() + "']"), _FT, 1);
                ElementFill(_D, By.Id("pinCode"), _FT, Data["pin"].ToString());
                ElementFill(_D, By.Id("std"), _FT, Data["STD"].ToString());
                ElementFill(_D, By.Id("phone"), _FT, Data["phone1"].ToString());
                ElementFill(_D, By.Id("mobNum"), _FT, Data["mobile"].ToString());
                ElementFill(_D, By.Id("altmobNum"), _FT, "");
                ElementFill(_D, By.Id("emailId"), _FT, Data["mailid1"].ToString());
                ElementClick(_D, By.Id("clickNext"), 1, 2);
                ElementFill(_D, By.Id("belvanex"), _FT, Data["belvanex"].ToString());
                ElementFill(_D, By.Id("confirmBelvanex"), _FT, Data["belvanex"].ToString());
                ElementClick(_D, By.XPath("//*[@id='que']/option[@value='" + Data["SecretQue"].ToString() + "']"), _FT, 1);
                ElementFill(_D, By.Id("ans"), _FT, Data["Answer"].ToString());
                alert("Check Detail and click on Create Account Button.", Comman.Alertflag.Alert);
            }
        }

        /// <summary>
        /// Runs a scripted sequence from a JSON file: optional login, a menu jump from Menu1 and
        /// Menu2, the field bindings in "bind", then a message shown with or without logout.
        /// </summary>
        void SoftwareBase()
        {

            if (File.Exists(tempPath + nvc["Upload1"].ToString()))
            {
                string Data = File.ReadAllText(tempPath + nvc["Upload1"].ToString());
                bool islog = true;
                JSONObject newData = JSONObject.parseJSON(Data);
                Boolean login = newData.boolForKey("login");
                if (login)
                {
                    islog = TDS_Login_Deductor(nvc["codeno"]);
                }
                if (islog)
                {
                    Menu(newData.stringForKey("Menu1"), newData.stringForKey("Menu2"), null);
                    DynamicBind((List<Object>)newData["bind"]);
                }
                // Turns each doubled backslash in the message into a single one.
                string msg = newData.stringForKey("msg").Replace("\\\\", @"\");
                Boolean logout = newData.boolForKey("Logout");
                if (logout)
                    Logout(msg, Comman.Alertflag.Alert);
                else
                    alert(msg, Comman.Alertflag.Alert);
            }
            else
                alert("No Record Found For Return statue", Comman.Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Registers the TAN on TRACES and then on the e-filing site: the user enters the captcha,
        /// the page result selects the path, the original window is closed, and the organisation
        /// and signatory details fetched from hostPath (eXeType 52, JSON) are filled into the
        /// Angular form for the user to check.
        /// </summary>
        public void RegisterTanAtITD()
        {
            string currentIndow = _D.CurrentWindowHandle;
            this.Menu("Home", null, null);
            E_Act(EA.Click, By.XPath("//input[@value='Continue >>']"), 3, 3, "", "Continue not found");
            E_Act(EA.Click, By.XPath("//a[contains(.,'Register as New User')]"));
            E_Act(EA.Click, By.XPath("//a[@href='https://www.tdscpc.gov.in/app/dedregs1.xhtml']"));
            E_Act(EA.Fill, By.Id("tan"), nvc["tan"]);
            alert("Please Enter Captcha....", Comman.Alertflag.Alert);
            Thread.Sleep(5000);
            // flag 1 means the account was activated; flag 2 means TRACES registration is not
            // possible or a KYC page was reached; -1 means neither was seen.
            int j = 0, flag = -1;
            while (j < 120)
            {
                _E = FindDriverElement(_D, By.XPath("//li[contains(.,'Your account has been activated. You may login to TRACES')]"), 3);
                if (_E != null)
                {
                    flag = 1;
                    break;
                }
                _E = FindDriverElement(_D, By.XPath("//div[contains(.,'You can NOT register on TRACES at present due to one of the reasons')]"), 3);
                if (_E != null)
                {
                    flag = 2;
                    break;
                }
                Thread.Sleep(500);
                j++;
                if (_D.Url.ToLower().IndexOf("kyc3form.xhtml") >= 0)
                    break;
            }
            // A KYC page is completed through FillTracesVerification and then handled like the
            // flag 2 path.
            if (_D.Url.ToLower().IndexOf("kyc3form.xhtml") >= 0)
            {
                this.FillTracesVerification("", -1, Program.Action);
                flag = 2;
            }
            if (_E == null)
            {
                alert("Unable to Proceed", Alertflag.Alert);
            }
            else
            {
                // The flag 2 path fills the organisation PAN only when the page left it blank,
                // then the signatory PAN.
                if (flag == 2)
                {
                    string _btnXPath = "//div[div[@id='infoMsg']]/div/div/button";
                    ElementClick(_D, By.XPath(_btnXPath), 3, 3);
                    _E = FindDriverElement(_D, By.Id("PANOfOrg"), _FT);
                    if(string.IsNullOrEmpty(_E.Text.Trim()) && !string.IsNullOrEmpty(nvc["orgpan"]))
                    {
                        E_Act(EA.Fill, By.Id("PANOfOrg"), nvc["orgpan"]);
                    }
                    E_Act(EA.Fill, By.Id("PAN"), nvc["signpan"]);
                    ElementClick(_D, By.Id("clickNext"), _FT, _CT, "Page not loaded");	
                }
                else 
                {
                    // Activated accounts go to login first, then open the e-filing registration
                    // link.
                    if (flag == 1)
                        ElementClick(_D, By.XPath("//div[@class='nonactive']/a"), 3, 3);
                    if (!TDS_Login_Deductor(nvc["codeno"]))
                        return;
                    E_Act(EA.Click, By.XPath("//a[contains(.,'Register at E-Filing Site')]"));
                    E_Act(EA.Click, By.XPath("//*[@id='clickSave']"));
                    Thread.Sleep(5000);
                }
                Wait("", 5);
                string newWindow = "";
                // Closes the window that was current at the start; the handle list is read again
                // on each pass and i is stepped back after a close.
                for (int i = 0; i < _D.WindowHandles.Count; i++)
                {
                    _D.SwitchTo().Window(_D.WindowHandles[i]);
                    if (_D.WindowHandles[i] == currentIndow)
                    {
                        _D.SwitchTo().Window(_D.WindowHandles[i]).Close();
                        i--;
                    }
                }
                Wait("", 2);
                string UrlString = Comman.hostPath + "TDS/OnlineActivities/OnlineAjax.aspx?eXeType=52&DeductorCode=" + Comman.nvc["DeductorCode"] + "&TDSAssYear=" + Comman.nvc["TDSAssYear"] + "&FormNo=" + Comman.nvc["FormNo"] + "&Quarter=" + Comman.nvc["Quarter"];
                UrlString += "&IsIgnoreError=1&RtBase64=0&json=1&AspxAutoDetectCookieSupport=1";
                string Response = HttpGet(UrlString);
                JSONObject jd = JSONObject.parseJSON(Response);
                // The reply carries a status and a data field that is itself JSON text, so data is
                // parsed a second time.
                if (jd["status"].ToString() == "success")
                {
                    JSONObject jdata = JSONObject.parseJSON(jd["data"].ToString());
                    // A PAN other than "PANNOTREQD" answers Yes and fills the PAN and name, using
                    // the full name when the business name is blank; the radio button is clicked
                    // twice.
                    if (jdata["PanNo"].ToString() != "" && jdata["PanNo"].ToString() != "PANNOTREQD")
                    {
                        E_Act(EA.Click, By.XPath("//mat-radio-button[contains(.,'Yes')]"));
                        E_Act(EA.Click, By.XPath("//mat-radio-button[contains(.,'Yes')]"));
                        E_Act(EA.Fill, By.Id("orgPAN"), jdata["PanNo"].ToString());
                        E_Act(EA.Fill, By.Id("orgName"), jdata["BussinessNameOfDeductor"].ToString() == "" ? jdata["DeductorFullName"].ToString() : jdata["BussinessNameOfDeductor"].ToString());
                    }
                    else
                    {
                        E_Act(EA.Click, By.XPath("//mat-radio-button[contains(.,'No')]"));
                        // Rewrites "Foreign entity/Person" to the portal's wording "Foreign Entity
                        // / Person" before the case-insensitive option match.
                        tax_Dropdown(By.XPath("//mat-select[@formcontrolname='reasonForPanNotAvailable']"), 5, 5, jdata["Reason4NoPan"].ToString() == "Foreign entity/Person" ? "Foreign Entity / Person" : jdata["Reason4NoPan"].ToString());
                        if (jdata["Reason4NoPan"].ToString() == "Government Entity")
                            E_Act(EA.Fill, By.Id("ainNnumber"), jdata["AinIdNo"].ToString());
                    }
                    E_Act(EA.Click, By.XPath("//button[contains(.,'Continue')]"));
                    #region WaitPageLoad
                    _E = null;
                    int waitCnt = 0;
                    // Polls while the name-mismatch error is still shown, for at most 51 rounds of
                    // about half a second plus the lookup; the loop ends at once when the error is
                    // absent.
                    do
                    {
                        Thread.Sleep(500);
                        waitCnt++;
                        _E = FindDriverElement(_D, By.XPath("//mat-error/div/div/span[contains(.,'Name of Organization entered is not as per PAN. Please retry')]"),2);
                    } while (_E != null && waitCnt <= 50);
                    #endregion
                    if (_E != null)
                    {
                        alert("Name of Organization entered is not as per PAN. Please retry", Alertflag.Alert_Dispose_Cache);
                    }
                    else
                    {
                        // Residency and gender choices are clicked by their label text; "F" and
                        // "T" pick Female and Transgender, anything else Male.
                        if (jdata["ResiStatusOfSign"].ToString() == "NonResident")
                            E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Non-resident')]"));
                        else
                            E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Resident')]"));
                        E_Act(EA.Fill, By.Id("pan"), jdata["SignPAN"].ToString());
                        E_Act(EA.Fill, By.Id("lastName"), jdata["SignLastName"].ToString());
                        E_Act(EA.Fill, By.Id("middleName"), jdata["SignMiddleName"].ToString());
                        E_Act(EA.Fill, By.Id("firstName"), jdata["SignFirstName"].ToString());

                        // The DOB is entered through the date picker because the field is a
                        // picker, using tax_Callander's "dd-Mon-yyyy" split.
                        _E = FindDriverElement(_D, By.XPath("//div[div[*[@id='registerdate']]]/div/mat-datepicker-toggle/button"), _FT);
                        if (_E != null)
                        {
                            WaitClick(_E, _CT);
                            tax_Callander(jdata["SignDOB"].ToString());
                        }

                        if (jdata["GenderOfSign"].ToString() == "F")
                        {
                            E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Female')]"));
                            E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Female')]"));
                        }
                        else if (jdata["GenderOfSign"].ToString() == "T")
                        {
                            E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Transgender')]"));
                            E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Transgender')]"));
                        }
                        else
                        {
                            E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Male')]"));
                            E_Act(EA.Click, By.XPath("//mat-radio-button/label/div[contains(.,'Male')]"));
                        }
                        System.Threading.Thread.Sleep(2000);
                        E_Act(EA.Click, By.XPath("//button[contains(.,'Continue')]"));
                        E_Act(EA.Fill, By.XPath("//ngx-intl-tel-input[@id='primaryMobileInput']/div/input"), jdata["MobileNo"].ToString());
                        tax_Dropdown(By.XPath("//div[div[mat-label[contains(.,'Primary Mobile Number Belongs')]]]/mat-form-field"), _FT, _CT, "Self");
                        E_Act(EA.Fill, By.XPath("//input[@formcontrolname='primaryEmail']"), jdata["SignEmail"].ToString());
                        tax_Dropdown(By.XPath("//div[div[mat-label[contains(.,'Primary E-Mail ID belongs to')]]]/mat-form-field"), _FT, _CT, "Self");
                        // Address parts arrive URL-encoded from hostPath and are decoded before
                        // typing.
                        E_Act(EA.Fill, By.XPath("//input[@formcontrolname='flatDoorBuilding']"), HttpUtility.UrlDecode(jdata["FlatDoorBuilding"].ToString()));
                        E_Act(EA.Fill, By.XPath("//input[@formcontrolname='roadStreetBlock']"), HttpUtility.UrlDecode(jdata["RoadStreet"].ToString()));
                        E_Act(EA.Fill, By.Id("pincode"), jdata["SignPinCode"].ToString());
                        // City and state are chosen with tax_Dropdown, which matches option text
                        // case-insensitively.
                        tax_Dropdown(By.XPath("//mat-select[@formcontrolname='townDistrictCity']"), 10, 5, jdata["SignCity"].ToString().ToUpper());
                        tax_Dropdown(By.XPath("//mat-select[@formcontrolname='state']"), 10, 5, jdata["SignStateCode"].ToString().ToUpper());
                        alert("Check all details & click on continue...", Alertflag.Alert);
                    }
                }
            }
        }
        #endregion Traces_Portal

        #region DownLaod_EmSigner
        /// <summary>
        /// Logs in, opens the utility download page, waits up to 120 polls for the user to enter
        /// the captcha, then clicks the WebSigner setup link.
        /// </summary>
        public void DownloadEmSigner()
        {
            if (TDS_Login_Deductor(nvc["DeductorCode"]))
            {
                Menu("Downloads", "Requested Downloads", null);
                E_Act(EA.Click, By.XPath("//*[@id='attentionDeductors']/span/span/a[contains(.,'Click here')]"));
                
                alert("Enter Captacha for download utility.", Alertflag.Alert);
                Thread.Sleep(5000);
                int j = 0;
                while (j < 120)
                {
                    _E = FindDriverElement(_D, By.XPath("//a[span[contains(.,'TRACES WebSigner Setup V 2.0')]]"), _FT, "Page not loaded");
                    if (_E != null)
                    {
                        break;
                    }
                    Thread.Sleep(500);
                    j++;
                }
                if (_E != null)
                    _E.Click();
                else
                    alert("Page not loaded", Alertflag.Alert);
            }
        }
        #endregion DownLaod_EmSigner

        #region Server_Login
        /// <summary>
        /// Chooses deductor login when nvc Ltyp is "Deductor", taxpayer login otherwise.
        /// </summary>
        public bool Login(string codeno, string Year)
        {
            if (Comman.nvc["Ltyp"] == "Deductor")
                return TDS_Login_Deductor(codeno);
            else
                return TDS_Login_Taxpayer(codeno);
        }
        /// <summary>
        /// Logs a deductor into TRACES with the user typing the captcha, and returns whether the
        /// dashboard text appeared. Credentials come from nvc, or from hostPath when nvc lacks
        /// them; waits are raised to 60 and 15 for the login and restored at the end.
        /// </summary>
        bool TDS_Login_Deductor(string codeno)
        {
            int __FT = _FT; int __CT = _CT;
            _FT = 60;
            _CT = 15;
            bool isLogin = true;
            string Data = "";
            string userid = "";
            string password = "";
            int tryCnt, waitCnt;
            // A null code uses the nvc values directly, and a missing key throws on ToString.
            if (codeno == null)
            {
                userid = nvc["userid"].ToString();
                password = nvc["password"].ToString();
                TanNo = nvc["tan"].ToString();
            }
            else if (!string.IsNullOrEmpty(nvc["userid"]) && !string.IsNullOrEmpty(nvc["password"]) && !string.IsNullOrEmpty(nvc["tan"]))
            {
                userid = nvc["userid"];
                password = nvc["password"];
                TanNo = nvc["tan"];
            }
            else
            {
                // The host replies "user~password~tan" with the first two URL-encoded; the values
                // are cached in nvc so later logins skip this request.
                string serverUrl = hostPath + "TDS/OnlineActivities/OnlineAjax.aspx?eXeType=15&DeductorCode=" + codeno;
                Data = HttpGet(serverUrl);
                log("response received");
                string[] dd = Data.Split('~');
                userid = HttpUtility.UrlDecode(dd[0]);
                password = HttpUtility.UrlDecode(dd[1]);
                TanNo = dd[2];

                nvc["userid"] = userid;
                nvc["password"] = password;
                nvc["tan"] = TanNo;
            }


            // Checks run in order and only the first blank value sets the message.
            if (string.IsNullOrEmpty(userid))
                TDS_Login_error = "User Id can not be blank";
            else if (string.IsNullOrEmpty(password))
                TDS_Login_error = "Password can not be blank";
            else if (string.IsNullOrEmpty(TanNo))
                TDS_Login_error = "Tan No can not be blank";

            if (!string.IsNullOrEmpty(TDS_Login_error))
            {
                return false;
            }

            // From any page other than login.xhtml, the Login link is clicked first.
            if (_D.Url.IndexOf("login.xhtml") < 0)
            {
                E_Act(EA.Click, By.XPath("//a[contains(.,'Login')]"), 5);
            }
            tryCnt = 0;
            // Waits for the user id field up to four times.
            while (tryCnt < 4)
            {
                _E = FindDriverElement(_D, By.Id("userId"), _FT);
                if (_E != null)
                    break;
                tryCnt++;
            }
            if (_E == null)
                alert("Page not open properly", Alertflag.Alert_Dispose_Cache);
            _E.Click();
            ElementFill(_D, By.Id("userId"), _FT, userid, "Time Out Login Process");
            ElementFill(_D, By.Id("psw"), _FT, password, "Time Out Login Process");
            ElementFill(_D, By.Id("tanpan"), _FT, TanNo, "Time Out Login Process");
            // The captcha box is cleared for the user to type into.
            ElementFill(_D, By.Id("captcha"), _FT, "", "Time Out Login Process");
            alert("Please Enter Captcha....", Alertflag.Alert);
            Thread.Sleep(5000);
            waitCnt = 0;
            // Polls up to 120 times for the dashboard introduction text that marks a completed
            // login.
            while (waitCnt < 120)
            {
                _E = FindDriverElement(_D, By.XPath("//p[contains(.,'TRACES is a user-friendly application that will help you to manage your TDS / TCS account')]"), _FT, "Page not loaded");
                if (_E != null)
                    break;
                Thread.Sleep(500);
                waitCnt++;
            }
            if (_E == null)
                isLogin = false;
            else
                isLogin = true;
            Wait("", 1);
            // A check3 box means a terms dialog: accept it, confirm, and press Proceed when no
            // error is shown, then open the Dashboard.
            _E = FindDriverElement(_D, By.Id("check3"), 1);
            if (_E != null)
            {
                _E.Click();
                E_Act(EA.Click, By.Id("accept"));
                Wait("", 1);
                E_Act(EA.Click, By.Id("clickok"));
                Wait("", 1);
                string _errorMsg = E_Act(EA.Text, By.Id("err_Summary1"));
                if (_errorMsg == "")
                    E_Act(EA.Click, By.XPath("//button[contains(.,'Proceed')]"));
                Wait("", 2);
                _E = FindDriverElement(_D, By.XPath("//button[contains(.,'Proceed')]"), 3);
                if (_E != null && _E.Displayed && _E.Enabled)
                    _E.Click();
                Menu("Dashboard", "", null);
            }
            else
            {
                try
                {
                    _E = FindDriverElement(_D, By.Id(""), 1);
                    if (_E != null)
                        _E.Click();
                }
                catch
                {
                }
            }
            // The flag lets later workflows skip logging in again.
            isTdsLoginDone = isLogin;
            _FT = __FT;
            _CT = __CT;
            return isLogin;
        }
        /// <summary>
        /// Logs a taxpayer into TRACES with the user typing the captcha; credentials come from nvc
        /// when codeno is null, otherwise from hostPath as "user~password" (URL-encoded). Returns
        /// false on a shown error, a timeout or missing credentials.
        /// </summary>
        bool TDS_Login_Taxpayer(string codeno)
        {
            bool isLogin = true;
            string Data = "";
            string password = "";
            string userid = "";
            if (codeno == null)
            {
                Data = "";
                userid = HttpUtility.UrlDecode(nvc["userid"]);
                password = HttpUtility.UrlDecode(nvc["password"]);
            }
            else
            {
                string serverUrl = hostPath;
                // With Ltyp set the credentials come from the Form26QB page, otherwise from the
                // web-driver service; both queries send assYear=2020.
                if (!string.IsNullOrEmpty(nvc["Ltyp"]))
                    serverUrl += string.Format("ChallanRegister/Form26QB_webdriver.aspx?ActionType=LoginDetail&codeno={0}&assYear=2020", codeno);
                else
                    serverUrl += string.Format("tax/WebDriverService.ashx?pg=PInfo&ActionType=LoginDetail&codeno={0}&assYear=2020", codeno);
                Data = HttpGet(serverUrl);
            }
            if (!string.IsNullOrEmpty(Data))
            {
                log("response received");
                string[] dd = Data.Split('~');
                userid = HttpUtility.UrlDecode(dd[0]);
                password = HttpUtility.UrlDecode(dd[1]);
                nvc["userid"] = userid;
                nvc["password"] = password;
            }
            if (userid != "")
            {
                ElementClick(_D, By.Id("tpay"), _FT, _CT);
                ElementFill(_D, By.Id("userId"), _FT, userid, "Time Out Login Process");
                ElementFill(_D, By.Id("psw"), _FT, password, "Time Out Login Process");
                ElementFill(_D, By.Id("captcha"), _FT, "", "Time Out Login Process");
                alert("Please Enter Captcha....", Alertflag.Alert);
                // Field errors checked after the user submits; their order matters because index 4
                // is treated as a retryable captcha error.
                List<By> loginErrors = new List<By>();
                loginErrors.Add(By.XPath("//label[contains(.,'User Id is mandatory')]"));
                loginErrors.Add(By.XPath("//label[contains(.,'Password is mandatory')]"));
                loginErrors.Add(By.XPath("//label[contains(.,'TAN is mandatory')]"));
                loginErrors.Add(By.XPath("//label[contains(.,'User Id is not as per specified format')]"));
                loginErrors.Add(By.XPath("//label[contains(.,'Verification Code is mandatory')]"));
                Thread.Sleep(5000);
                int j = 0; bool signedIn = false;
                // Each pass sleeps 500 ms; while still on login.xhtml it reads error texts, and
                // reaching the app root URL counts as signed in.
                while (j < 120)
                {
                    Thread.Sleep(500);
                    j++;
                    if (_D.Url.Contains("/app/login.xhtml"))
                    {
                        _E = FindDriverElement(_D, By.Id("err_Summary"), 1);
                        if (_E != null && _E.Text.Contains("Text entered does not match with image data"))
                        {
                            ElementClick(_D, By.Id("tpao"), _FT, _CT);
                            ElementFill(_D, By.Id("userId"), _FT, userid, "Time Out Login Process");
                            ElementFill(_D, By.Id("psw"), _FT, password, "Time Out Login Process");
                            ElementFill(_D, By.Id("captcha"), _FT, "", "Time Out Login Process");
                            alert("Enter valid letters shown in the image below(you have 10 second to refill)", Alertflag.Alert);
                            Thread.Sleep(10000);
                            j = 0;
                        }
                        if (_E != null && _E.Text.Trim() != "")
                        {
                            alert(_E.Text, Alertflag.Alert);
                            isLogin = false;
                            break;
                        }
                        // ByListindex is read as the position in loginErrors of the label that
                        // matched; 4 is the missing verification code, which gives the user 10
                        // more seconds.
                        _E = FindDriverElementMultiple(_D, loginErrors, 1);
                        if (_E != null)
                        {
                            if (ByListindex == 4)
                            {
                                alert("Enter valid letters shown in the image below(you have 10 second to refill)", Alertflag.Alert);
                                Thread.Sleep(10000);
                                j = 0;
                            }
                            else
                            {
                                alert(_E.Text, Alertflag.Alert);
                                isLogin = false;
                                break;
                            }
                        }
                    }
                    // Reaching the app root means login succeeded; the two clicks that follow
                    // dismiss the landing dialogs.
                    if (_D.Url == "https://www.tdscpc.gov.in/app/")
                    {
                        ElementClick(_D, By.Id("Details"), _FT, _CT);
                        ElementClick(_D, By.Id("btn"), _FT, _CT);
                        signedIn = true;
                        break;
                    }
                }
                // Timeout only when 120 passes ran without reaching the app root.
                if (j >= 120 && !signedIn)
                {
                    alert("Time Out Login Process", Alertflag.Alert);
                    isLogin = false;
                }
            }
            else
            {
                alert("error occured.", Alertflag.Alert);
                isLogin = false;
            }
            return isLogin;
        }
        /// <summary>
        /// Clicks the top Logout link and then shows msg with the given flag.
        /// </summary>
        public void Logout(string msg, Alertflag flag)
        {
            ElementClick(_D, By.XPath("//ul[@id='top_left']/li/a[contains(text(),'Logout')]"), 10, 2);
            alert(msg, flag);
        }
        #endregion Server_Login

        #region Status_Checking
        /// <summary>
        /// Refreshes the status data kept on hostPath for the current period: requested downloads,
        /// statement filing status, correction requests, non-filing status and, for Form 16 actions
        /// with signinforeq "1", the profile. With isLoginLogOut true it logs in if needed and ends
        /// with a disposing alert; false is used by other workflows after their own login.
        /// </summary>
        void CheckTracesStatus(bool isLoginLogOut)
        {
            bool _isLogin = false;
            if (isLoginLogOut && !isTdsLoginDone)
            {
                _isLogin = TDS_Login_Deductor(DeductorCode);
            }
            else
            {
                _isLogin = true;
            }
            if (_isLogin)
            {
                // On the first call, one of three landing-page markers must be found before
                // anything is posted; later calls skip the lookup.
                if (!isChkRunOnce)
                {
                    _E = FindDriverElement(_D, By.XPath("//h5[contains(.,'Welcome to TRACES!')]"), 2, "");
                    if (_E == null) _E = FindDriverElement(_D, By.XPath("//a[contains(.,'Tax Payer Grievance Tickets')]"), 2, null);
                    if (_E == null) _E = FindDriverElement(_D, By.XPath("//span[contains(.,'" + TanNo + "')]"), 2, null);
                }
                string cancelStatus = "";
                if (_E != null||isChkRunOnce)
                {
                    if (!isChkRunOnce)
                    {
                        cancelStatus = "REGISTEREDACTIVE";

                        // Sent once per run so hostPath records the TAN as registered and active
                        // on TRACES.
                        string serverUrl = hostPath + "TDS/OnlineActivities/SetInfo4Utility.aspx?QryTyp=3&CodeNo=" + nvc["DeductorCode"] + "&TDSAssYear=" + nvc["TDSAssYear"] + "&FormNo=" + nvc["FormNo"] + "&Qtr=" + nvc["Quarter"] +
                            "&TanStatus=" + cancelStatus + "&AspxAutoDetectCookieSupport=1";
                        HttpGet(serverUrl);

                        isChkRunOnce = true;
                    }

                    // Bulk download runs skip the requested-downloads refresh here because each
                    // download reads the grid itself.
                    if (Program.Action != "BULKPROCDWN") DownLoadJSONGrid4Req("");
                    Check4LastPRN();
                    ChallanCorrectionPRN(true);
                    Check4NonFilingStatus();
                    if (Program.Action.IndexOf("16") >= 0 && cNL(nvc, "signinforeq", "0") == "1")
                        ImportProfileInfo(false);
                    // A failed marker lookup on the first call ends without any alert.
                    if (isLoginLogOut)
                    {
                        alert("Check Status Done", Alertflag.Alert_Dispose_Cache);
                    }
                }
            }
            else
                alert(TDS_Login_error, Alertflag.Alert_Dispose_CacheError);
        }
        /// <summary>
        /// Gets the Requested Downloads grid as JSON (cached in _grdReqJson, else from the portal's
        /// servlet, else scraped from the page), posts it to hostPath with QryTyp 5 and returns the
        /// reply. RequestedFilesDownload treats the reply as the request number to download, with
        /// '~' separating Part A and Part B numbers, and "" when none.
        /// </summary>
        string DownLoadJSONGrid4Req(string FileType)
        {
            string _finalRes = "";
            try
            {
                Menu("Downloads", "Requested Downloads", null);
                // A check element means the TDS Defaulter dialog is open and must be closed first.
                _E = FindDriverElement(_D, By.Id("check"),2);
                if (_E != null)
                {
                    E_Act(EA.Click, By.XPath("//div[span[contains(.,'TDS Defaulter')]]/button[contains(.,'Close')]"),2,2);
                }
                E_Act(EA.Click, By.Id("search3"),2,2);
                log("Checking Requested Downloads");
                string Response = "";
                Wait("Checking Requested Downloads", 5);
                if (_grdReqJson == "")
                {
                    bool isErr = false;
                    try
                    {
                        log("json not exists");
                        // The servlet returns up to 125 rows of the first page.
                        Response = DownLoadUrl("https://www.tdscpc.gov.in/app/srv/GetReqListServlet?reqtype=0&_search=false&nd=1645178062731&rows=125&page=1&sidx=reqNo&sord=asc", "", "", "", true);
                        log("_GridJson");
                        _grdReqJson = Response;
                    }
                    catch
                    {
                        log("error in getting json");
                        isErr = true;
                    }
                    // When the servlet fails, the grid is scraped page by page from the table,
                    // skipping the header row.
                    if (isErr)
                    {
                        Wait("error in getting json", 1);
                        int totalPages = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pager")));
                        bool isRowsFound = true;
                        string FrmYear = GetYearInFormat(FinancialYear, "xxxx-xx");
                        string Requests = "";
                        int totalRows = 0;
                        for (int pgCnt = 0; pgCnt < totalPages; pgCnt++)
                        {
                            ReadOnlyCollection<IWebElement> requestRows = FindDriverElements(_D, By.XPath("//table[@id='reqList']/tbody/tr"), 1);
                            int oData_Ln = requestRows.Count;
                            int rCnt = 1;
                            while (rCnt < oData_Ln)
                            {
                                ReadOnlyCollection<IWebElement> requestCells = requestRows[rCnt].FindElements(By.TagName("td"));
                                string finYr = requestCells[2].Text;
                                string Qtr = requestCells[3].Text.Replace("Q", "");
                                string FormNo = requestCells[4].Text;
                                string Status = requestCells[6].Text;
                                // Keeps rows matching the period and quarter unless the status is
                                // "Not Available" for another form; a "2023-24", Q3, 26Q row with
                                // status Available is kept even when the run's form is 24Q.
                                if (FrmYear != finYr ||
                                    Quarter != Qtr ||
                                    (this.FormNo != FormNo && Status == "Not Available"))
                                { }
                                else
                                {
                                    string reqDate = requestCells[0].Text;
                                    string reqNo = requestCells[1].Text;
                                    string list = requestCells[12].GetAttribute("title");
                                    string fin = finYr;
                                    string qtr = requestCells[10].GetAttribute("title");
                                    string qrtr = requestCells[3].Text;
                                    string qtr1 = requestCells[11].GetAttribute("title");
                                    string frmType = requestCells[4].Text;
                                    string ackNum = " -";
                                    string dntype = requestCells[5].Text;
                                    string status = Status;
                                    string remarks = requestCells[7].Text;
                                    // The row is written with the servlet's keys; reqNo, list, fin
                                    // and qtr are written unquoted from cell text and title
                                    // attributes, so they must be numeric.
                                    Requests += "{\"reqDate\": \"" + reqDate + "\"," +
                                    "\"reqNo\": " + reqNo + "," +
                                    "\"list\": " + list + "," +
                                    "\"finYr\": \"" + fin + "\"," +
                                    "\"fin\": " + qtr + "," +
                                    "\"qrtr\": \"" + qrtr + "\"," +
                                    "\"qtr\": " + qtr1 + "," +
                                    "\"frmType\": \"" + frmType + "\"," +
                                    "\"ackNum\": \"" + ackNum + "\"," +
                                    "\"dntype\": \"" + dntype + "\"," +
                                    "\"status\": \"" + status + "\"," +
                                    "\"remarks\": \"" + remarks + "\"" +
                                    "},";
                                    totalRows++;
                                }
                                rCnt++;
                            }
                            if (pgCnt < totalPages - 1)
                                E_Act(EA.Click, By.Id("next_pager"));
                            Wait("Loading Next Page", 1);
                        }
                        // Removes the comma after the last row.
                        if (Requests.Length > 0)
                            Requests = Requests.Substring(0, Requests.Length - 1);
                        // Wraps the rows as a single page so the host reads them like a servlet
                        // reply.
                        Response = "{\"rows\":[" + Requests + "],\"totalpages\":1,\"page\":\"1\",\"rowCount\":" + totalRows.ToString() + "}";
                        _grdReqJson = Response;
                    }
                }
                else
                {
                    log("json already exists");
                    Response = _grdReqJson;
                }
                _finalRes = GetPostTds(Response, "5", FileType, "", "");
                loaderhide();
            }
            catch (Exception _e)
            {
                log("Error in DownLoadJSONGrid4Req :" + _e.Message);
                log("Error :" + _e.StackTrace);
                // The error is logged with its stack and rethrown; throw _e resets the stack trace
                // on the rethrown exception.
                throw _e;
            }
            return _finalRes;
        }
        /// <summary>
        /// Sends the statement filing status for the period to hostPath (QryTyp 7). Financial year
        /// "2023-2024" and quarter "1" query financialYear=2023 and quarter=3. If the servlet
        /// fails, the status table is scraped instead; a message on that page is shown and nothing
        /// is posted.
        /// </summary>
        void Check4LastPRN()
        {
            log("Check4LastPRN");
            string Response = "";
            bool isErr = false;
            try
            {
                loader("Checking Status of Statement");
                // retResp true returns the reply, so the file name is not used.
                Response = DownLoadUrl("https://www.tdscpc.gov.in/app/ded/srv/DedStmtStatusServlet?financialYear=" + FinancialYear.Substring(0, 4) + "&quarter=" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "&formType=" + FormNo + "&reqType=1", "lastprn.txt", "https://www.tdscpc.gov.in/app/ded/stmtstatus.xhtml", "_search=false&nd=1371203813443&rows=200&page=1&sidx=&sord=asc", true);
            }
            catch
            {
                isErr = true;
            }
            if (isErr)
            {
                loaderhide();
                Menu("Statements / Payments", "Statement Status", null);
                ElementClick(_D, By.XPath("//select[@id='financialYear']/option[@value='" + FinancialYear.Substring(0, 4) + "']"), _FT, 5);
                ElementClick(_D, By.XPath("//select[@id='quarter']/option[@value='" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "']"), _FT, 5);
                ElementClick(_D, By.XPath("//select[@id='formType']/option[@value='" + FormNo + "']"), _FT, 5);
                E_Act(EA.Click, By.Id("clickGo"));
                Wait("", 1);
                string _errorMsg = E_Act(EA.Text, By.Id("message"));
                if (_errorMsg.Trim() != "")
                {
                    alert(_errorMsg, Alertflag.Alert);
                    return;
                }
                int totalPages = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pagernav")));
                string FrmYear = GetYearInFormat(FinancialYear, "xxxx-xx");
                string Requests = "";
                int totalRows = 0;
                for (int pgCnt = 0; pgCnt < totalPages; pgCnt++)
                {
                    ReadOnlyCollection<IWebElement> requestRows = FindDriverElements(_D, By.XPath("//table[@id='stmtFiledStatusTab']/tbody/tr"), 1);
                    int totalrCnt = requestRows.Count;
                    // Row 0 is the header; each row becomes an object with the portal's servlet
                    // keys.
                    for (int rCnt = 1; rCnt < totalrCnt; rCnt++)
                    {
                        ReadOnlyCollection<IWebElement> requestCells = requestRows[rCnt].FindElements(By.TagName("td"));
                        Requests += "{\"finyear\":\"" + requestCells[2].Text + "\",\"quarter\":\"" + requestCells[3].Text +
                            "\",\"formtype\":\"" + requestCells[4].Text + "\",\"tokenno\":\"" + requestCells[0].Text +
                            "\",\"dtoffiling\":\"" + requestCells[5].Text + "\",\"status\":\"" + requestCells[6].Text +
                            "\",\"dtofprcng\":\"" + requestCells[7].Text + "\",\"stmnttype\":\"" + requestCells[1].Text + "\"},";
                        totalRows++;
                    }
                    if (pgCnt < totalPages - 1)
                        E_Act(EA.Click, By.Id("next_pagernav"));
                    Wait("Loading Next Page", 1);
                }
                if (Requests.Length > 0)
                    Requests = Requests.Substring(0, Requests.Length - 1);
                Response = "{\"totalpages\":1,\"page\":\"1\",\"rowCount\":" + totalRows.ToString() + ",\"rows\":[" + Requests + "]}";
            }
            // ipAdrs[0]?. gives null when the first entry is null, which concatenates as empty.
            GetPostTds(Response, "7", "", "&REMOTE_ADDR=" + ipAdrs[0]?.ToString(), "");
            loaderhide();
            log("Check4LastPRN End");
        }
        /// <summary>
        /// Returns the correction-request grid JSON, from the cache, the portal servlet (up to 2000
        /// rows) or, on failure, scraped from Track Correction Request; posts it to hostPath with
        /// QryTyp 23 when Update2Soft is true and keeps a copy in ChlnCorGrid during correction
        /// actions.
        /// </summary>
        string ChallanCorrectionPRN(bool Update2Soft)
        {
            string Response = "";
            bool isErr = false;
            loader("Checking Status of Challan Correction");
            if (_grdChallanCorrPRN == "")
            {
                try
                {
                    Response = DownLoadUrl("https://www.tdscpc.gov.in/app/cor/srv/CorrDwnldServlet?reqtype=0", "", "https://www.tdscpc.gov.in/app/ded/corrdownload.xhtml", "_search=false&nd=1446450738038&rows=2000&page=1&sidx=&sord=asc", true);
                }
                catch
                {
                    isErr = true;
                }
            }
            else
            {
                Response = _grdChallanCorrPRN;
            }
            if (isErr)
            {
                Menu("Defaults", "Track Correction Request", "");
                E_Act(EA.Click, By.Id("search3"));
                Wait("", 2);
                _E = FindDriverElement(_D, By.Id("err_Summary1"), 2);
                if (_E != null)
                {
                    log("err_Summary1 found:" + _E.Text);
                    // An empty grid returns "" without posting.
                    if (_E.Text == "No data available") return "";
                }
                int totalPages = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pager")));
                string FrmYear = GetYearInFormat(FinancialYear, "xxxx-xx");
                string Requests = "";
                int totalRows = 0;
                for (int pgCnt = 0; pgCnt < totalPages; pgCnt++)
                {
                    ReadOnlyCollection<IWebElement> requestRows = FindDriverElements(_D, By.XPath("//table[@id='reqList']/tbody/tr"), 1);
                    int totalrCnt = requestRows.Count;
                    for (int rCnt = 1; rCnt < totalrCnt; rCnt++)
                    {
                        ReadOnlyCollection<IWebElement> requestCells = requestRows[rCnt].FindElements(By.TagName("td"));
                        // dwnldid is taken unquoted from cell 17's title, so it must be numeric.
                        Requests += "{\"reqDate\":\"" + requestCells[0].Text + "\",\"reqNo\":" + requestCells[1].Text +
                            ",\"finYr\":\"" + requestCells[2].Text + "\",\"qrtr\":\"" + requestCells[3].Text +
                            "\",\"status\":\"" + requestCells[6].Text + "\",\"type\":\"" + requestCells[8].Text +
                            "\",\"ltokenno\":\"" + requestCells[5].Text + "\",\"filetyp\":\"" + requestCells[7].Text +
                            "\",\"frmType\":\"" + requestCells[4].Text + "\",\"assign\":\"" + requestCells[12].Text +
                            "\",\"dwnldid\":" + requestCells[17].GetAttribute("title") + "},";
                        totalRows++;
                    }
                    if (pgCnt < totalPages - 1)
                        E_Act(EA.Click, By.Id("next_pager"));
                    Wait("Loading Next Page", 1);
                }
                if (Requests.Length > 0)
                    Requests = Requests.Substring(0, Requests.Length - 1);
                Response = "{\"rows\":[" + Requests + "],\"totalpages\":1,\"page\":\"1\",\"rowCount\":" + totalRows.ToString() + "}";
            }
            if (Update2Soft)
                GetPostTds(Response, "23", "", "&REMOTE_ADDR=" + ipAdrs[0]?.ToString(), "");
            loaderhide();
            if (Program.Action == "ADDMODYCHLN" || Program.Action == "ONLNCOR" || Program.Action == "ADDCHLN")
                ChlnCorGrid = Response;
            loader("Checking Status of Challan Correction End");
            return Response;
        }
        /// <summary>
        /// Posts the non-filing declaration grid from the portal servlet (or cache) to hostPath
        /// with QryTyp 14; a failed fetch posts an empty body.
        /// </summary>
        void Check4NonFilingStatus()
        {
            loaderhide();
            string Response = "";
            loader("Checking Status of Non Filing Status");
            bool isErr = false;
            if (_grdNonFilingStatus == "")
            {
                try
                {
                    Response = DownLoadUrl("https://www.tdscpc.gov.in/app/ded/srv/DclrtnNonFilingServlet?reqtype=0&pCount=1", "", "https://www.tdscpc.gov.in/app/ded/dclrtnnonfiling.xhtml", "_search=false&nd=1371203813443&rows=100&page=1&sidx=&sord=asc", true);
                }
                catch
                {
                    isErr = true;
                }
            }
            else
            {
                Response = _grdNonFilingStatus;
            }
            GetPostTds(Response, "14", "", "&TanNo=" + TanNo + "&REMOTE_ADDR=" + ipAdrs[0]?.ToString(), "");
            loaderhide();
        }
        /// <summary>
        /// Changes a statement from non-filing back to filing: finds the row for the period,
        /// quarter and form in the non-filing table, asks the user to confirm, and tells hostPath
        /// through QryTyp 19.
        /// </summary>
        void NonFiling2Filing()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                // The status refresh runs only when no auth code has been obtained yet in this
                // run.
                if (string.IsNullOrEmpty(authcode))
                {
                    CheckTracesStatus(false);
                }
                Menu("Statements / Payments", "Declaration for Non - Filing of Statements", null);
                Wait("", 2);
                int totalPages = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pagernav1")));
                bool isRowFound = false;
                for (int pgCnt = 0; pgCnt < totalPages; pgCnt++)
                {
                    ReadOnlyCollection<IWebElement> requestRows = FindDriverElements(_D, By.XPath("//table[@id='nonfilingtab']/tbody/tr"),1);
                    int totalrCnt = requestRows.Count;
                    for (int rCnt = 1; rCnt < totalrCnt; rCnt++)
                    {
                        ReadOnlyCollection<IWebElement> requestCells = requestRows[rCnt].FindElements(By.TagName("td"));
                        // Cells 3, 5 and 7 must equal the "xxxx-xx" year, "Q" plus the quarter and
                        // the form number; the first matching row is used.
                        string FrmYear = GetYearInFormat(FinancialYear, "xxxx-xx");
                        if (requestCells[3].Text.Trim() != FrmYear)
                        {
                            continue;
                        }
                        if (requestCells[5].Text != "Q" + Quarter)
                        {
                            continue;
                        }
                        if (requestCells[7].Text != FormNo)
                        {
                            continue;
                        }
                        requestRows[rCnt].Click();
                        isRowFound = true;
                        break;
                    }
                    if (isRowFound)
                    {
                        break;
                    }
                }
                if (isRowFound)
                {
                    E_Act(EA.Click, By.Id("chngStatus"));
                    if (confirm("Are you Sure to Proceed ?"))
                    {
                        E_Act(EA.Click, By.XPath("//div/button[contains(.,'Proceed')]"),2,2);
                        string Response = GetPostTds("", "19", "", "", "");
                        alert("Process Complete", Comman.Alertflag.Alert_Dispose_Cache);
                    }
                }
            }
        }
        /// <summary>
        /// Declares a statement as non-filing: selects year, quarter and form, takes the reason
        /// from nvc "reason" split on "@~@", ticks the declarations, and after the user confirms
        /// submits and refreshes the non-filing status on hostPath.
        /// </summary>
        private void DeclareNonFiling()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                if (string.IsNullOrEmpty(authcode))
                {
                    CheckTracesStatus(false);
                }
                Menu("Statements / Payments", "Declaration for Non - Filing of Statements", null);
                E_Act(EA.Click, By.Id(""), 1);
                ElementClick(_D, By.XPath("//select[@id='finyr']/option[@value='" + FinancialYear.Substring(0, 4) + "']"), _FT, 5);
                // Quarter options are valued at the quarter number plus two: Q1 is "3".
                ElementClick(_D, By.XPath("//select[@id='qtr']/option[@value='" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "']"), _FT, 5);
                ElementClick(_D, By.XPath("//select[@id='formType']/option[@value='" + FormNo + "']"), _FT, 5);
                Hashtable hReasons = setList(nvc["reason"], "@~@");
                ElementClick(_D, By.XPath("//select[@id='reason']/option[@value='" + hReasons[0].ToString() + "']"), _FT, 5);

                // Reason code "6" with exactly two parts also types the second part as the
                // specific reason.
                if (hReasons[0].ToString() == "6" && hReasons.Count == 2)
                {
                    log("Reason:" + hReasons[1]?.ToString());
                    E_Act(EA.Fill, By.Id("specReasn"), hReasons[1].ToString());
                }
                E_Act(EA.Click, By.Id(""));
                string _errroMsg = E_Act(EA.Text, By.Id("message"));
                if(!string.IsNullOrEmpty(_errroMsg))
                    alert(_errroMsg, Comman.Alertflag.Alert_Dispose_CacheError);
                Wait("", 1);
                E_Act(EA.Click, By.Id("proceed"));
                Wait("", 1);
                E_Act(EA.Click, By.Id("check1"));
                E_Act(EA.Click, By.Id("check4"));
                E_Act(EA.Click, By.Id("check2"));
                E_Act(EA.Click, By.Id("check3"));
                E_Act(EA.Click, By.Id("agree"));
                if (confirm("Are you Sure to Proceed ?"))
                {
                    E_Act(EA.Click, By.Id(""));
                    alert("Filing Status for the statements selected by you has successfully changed. You will receive the details of the statements for which filing status has changed on your email", Alertflag.Alert);
                    Check4NonFilingStatus();
                }
                // The closing alert has an empty message and only applies the flag.
                alert("", Alertflag.Alert_Dispose_Cache);
            }
        }
        #endregion Status_Checking

        #region File_Downloads
        /// <summary>
        /// Requests a Conso file for the period. When an auth code exists and the page shows one of
        /// the two submitted-request messages, KYC is skipped; otherwise FillTracesVerification
        /// with "CONSF" completes it. Interactive runs then request the justification report as
        /// well, wait, re-read the grid and finish with a disposing alert; bulk runs return to
        /// BulkProc.
        /// </summary>
        void RequestConso()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                if (string.IsNullOrEmpty(authcode))
                {
                    if(Program.Action.IndexOf("BULK") < 0)
                            CheckTracesStatus(false);
                }
                Menu("Statements / Payments", "Request for Conso File", null);
                ElementClick(_D, By.XPath("//select[@id='finYr']/option[@value='" + FinancialYear.Substring(0, 4) + "']"), _FT, 5);
                ElementClick(_D, By.XPath("//select[@id='qrtr']/option[@value='" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "']"), _FT, 5);
                ElementClick(_D, By.XPath("//select[@id='frmType']/option[@value='" + FormNo + "']"), _FT, 5);
                E_Act(EA.Click, By.Id("download_conso"));
                Wait("", 1);
                // A "No Data Available" error ends the request: interactive runs use a disposing
                // alert, silent runs an ordinary one.
                _E = FindDriverElement(_D, By.Id("err_Summary"), 1, "");
                if (_E != null)
                {
                    string _outStandingMsg = _E.Text.Trim();
                    if (_outStandingMsg.Trim().IndexOf("No Data Available. Please check") >= 0)
                    {
                        if (shAlrtMsg)
                            alert(_outStandingMsg, Alertflag.Alert_Dispose_Cache);
                        else
                            alert(_outStandingMsg, Alertflag.Alert);
                        return;
                    }
                }
                _E = FindDriverElement(_D, By.Id("content"), 2, "");
                // In silent runs a submitted request just returns; interactive runs show the
                // message and continue.
                if (!string.IsNullOrEmpty(authcode) && _E != null && (_E.Text.Trim().IndexOf("SELVOTEC Conso File has already been submitted for the selected input criteria. Request Number is") >= 0 || _E.Text.Trim().IndexOf("SELVOTEC Conso File has submitted. Request Number is") >= 0))
                {
                    if (shAlrtMsg)
                        alert(_E.Text, Comman.Alertflag.Alert);
                    if (!shAlrtMsg)
                        return;
                }
                else
                {
                    if (!FillTracesVerification("", -1, "CONSF")) return;
                }
                if (Program.Action.IndexOf("BULK") < 0)
                {
                    RequestJustification();
                    Wait("", 5);
                    _grdReqJson = "";
                    DownLoadJSONGrid4Req("");
                    alert("Process Complete", Comman.Alertflag.Alert_Dispose);
                }
            }
        }
        /// <summary>
        /// Requests the justification report for the period, with the same no-data handling and KYC
        /// rule as RequestConso; under a CONSF run its KYC step only shows the page content.
        /// </summary>
        void RequestJustification()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                if (string.IsNullOrEmpty(authcode))
                {
                    if (Program.Action.IndexOf("BULK") < 0)
                        CheckTracesStatus(false);
                }
                Menu("Defaults", "Request for Justification Report Download", null);
                ElementClick(_D, By.XPath("//select[@id='finYr']/option[@value='" + FinancialYear.Substring(0, 4) + "']"), _FT, 5);
                ElementClick(_D, By.XPath("//select[@id='qrtr']/option[@value='" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "']"), _FT, 5);
                ElementClick(_D, By.XPath("//select[@id='frmType']/option[@value='" + FormNo + "']"), _FT, 5);
                E_Act(EA.Click, By.Id("download_justReport"));
                Wait("", 1);
                _E = FindDriverElement(_D, By.Id("content"), 2, "");
                _E = FindDriverElement(_D, By.Id("err_Summary"), 1, "");
                if (_E != null)
                {
                    string _outStandingMsg = _E.Text.Trim();
                    if (_outStandingMsg.Trim().IndexOf("No Data Available. Please check") >= 0)
                    {
                        if (shAlrtMsg)
                            alert(_outStandingMsg, Alertflag.Alert_Dispose_Cache);
                        else
                            alert(_outStandingMsg, Alertflag.Alert);
                        return;
                    }
                }

                // A submitted-request message with an auth code already held is shown instead of
                // repeating KYC.
                if (!string.IsNullOrEmpty(authcode) && _E != null && (_E.Text.Trim().IndexOf("Justification Report has already been submitted for the selected input criteria. Request Number is") >= 0 || _E.Text.Trim().IndexOf("Justification Report has been submitted. Request Number is") >= 0))
                {
                    alert(_E.Text.Trim().Replace("'", ""), Comman.Alertflag.Alert);
                }
                else
                {
                    if (!FillTracesVerification("", -1, "JUSTF"))
                        return;
                }
            }
        }
        /// <summary>
        /// Requests Form 16 for the financial year alone (no quarter); any error text ends with a
        /// disposing alert, otherwise it goes on to the submitted-message check or KYC and, in
        /// interactive runs, refreshes the grid.
        /// </summary>
        void RequestForm16()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                if (string.IsNullOrEmpty(authcode))
                {
                    if (Program.Action.IndexOf("BULK") < 0)
                        CheckTracesStatus(false);
                }
                Menu("Downloads", "Form 16", null);
                ElementClick(_D, By.XPath("//select[@id='bulkfinYr']/option[@value='" + FinancialYear.Substring(0, 4) + "']"), _FT, 5);
                E_Act(EA.Click, By.Id("bulkGo"),2,2);
                Wait("", 1);
                _E = FindDriverElement(_D, By.Id("err_Summary"), 2, null);
                if (_E != null && _E.Text.Trim() != "")
                {
                    alert(_E.Text , Alertflag.Alert_Dispose);
                }
                else
                {
                    _E = FindDriverElement(_D, By.Id("clickGo"),2,null);
                    if (_E != null) _E.Click();
                    _E = FindDriverElement(_D, By.Id(""),2,null);
                    if (_E != null) _E.Click();
                    Wait("", 1);
                    if (!string.IsNullOrEmpty(authcode) && _E != null && (_E.Text.Trim().IndexOf("Form16 has already been submitted for the selected input criteria. Request Number is") >= 0 || _E.Text.Trim().IndexOf("Form16 has been submitted. Request Number is") >= 0))
                    {
                        alert(_E.Text.Trim().Replace("'", ""), Comman.Alertflag.Alert);
                    }
                    else
                    {
                        if (!FillTracesVerification("", -1, "REQ16")) return;
                        if (Program.Action.IndexOf("BULK") < 0)
                        {
                            _grdReqJson = "";
                            DownLoadJSONGrid4Req("");
                            alert("Process Complete", Comman.Alertflag.Alert_Dispose);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Requests Form 16A, or Form 27D when the form is 27EQ, for the year and quarter; the
        /// form-type selector is used only for forms other than 27EQ.
        /// </summary>
        void RequestForm16A()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                if (string.IsNullOrEmpty(authcode))
                {
                    if (Program.Action.IndexOf("BULK") < 0)
                        CheckTracesStatus(false);
                }
                if (FormNo == "27EQ")
                    Menu("Downloads", "Form 27D", null);
                else
                    Menu("Downloads", "Form 16A", null);
                ElementClick(_D, By.XPath("//select[@id='bulkfinYr']/option[@value='" + FinancialYear.Substring(0, 4) + "']"), _FT, 5);
                ElementClick(_D, By.XPath("//select[@id='bulkquarter']/option[@value='" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "']"), _FT, 5);
                if (FormNo != "27EQ")
                    ElementClick(_D, By.XPath("//select[@id='bulkformType']/option[@value='" + FormNo + "']"), _FT, 5);
                E_Act(EA.Click, By.Id("bulkGo"));
                Wait("", 1);
                // A redirect to the unmatched-PAN page needs one more Go before the request can
                // continue.
                if (_D.Url.IndexOf("form16aunmatch.xhtml") > 0)
                {
                    E_Act(EA.Click, By.Id("clickGo"),2,2);
                    Wait("", 1);
                }
                else
                {
                    _E = FindDriverElement(_D, By.Id("err_Summary"), 1, "");
                    if (_E != null)
                    {
                        string _outStandingMsg = _E.Text.Trim();
                        if (_outStandingMsg.Trim().IndexOf("No Data Available. Please check") >= 0)
                        {
                            if (shAlrtMsg)
                                alert(_outStandingMsg, Alertflag.Alert_Dispose_Cache);
                            else
                                alert(_outStandingMsg, Alertflag.Alert);
                            return;
                        }
                    }
                }
                if (FormNo == "27EQ")
                    E_Act(EA.Click, By.Id(""));
                else
                    E_Act(EA.Click, By.Id(""));
                // KYC must finish before the grid refresh, or the new request would not appear in
                // it.
                if (!FillTracesVerification("", -1, "REQ16A")) return;
                if (Program.Action.IndexOf("BULK") < 0)
                {
                    _grdReqJson = "";
                    DownLoadJSONGrid4Req("");
                    alert("Process Complete", Comman.Alertflag.Alert_Dispose);
                }
            }
        }
        /// <summary>
        /// Requests Form 27D for the year and quarter; unlike the other request methods it always
        /// runs the status refresh when no auth code is held, even in bulk runs.
        /// </summary>
        void RequestForm27D()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                if (string.IsNullOrEmpty(authcode))
                {
                    CheckTracesStatus(false);
                }
                Menu("Downloads", "Form 27D", null);
                ElementClick(_D, By.XPath("//select[@id='bulkfinYr']/option[@value='" + FinancialYear.Substring(0, 4) + "']"), _FT, 5);
                ElementClick(_D, By.XPath("//select[@id='bulkquarter']/option[@value='" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "']"), _FT, 5);
                E_Act(EA.Click, By.Id("bulkGo"));
                Wait("", 1);
                _E = FindDriverElement(_D, By.Id("err_Summary"), 1, "");
                if (_E != null)
                {
                    string _outStandingMsg = _E.Text.Trim();
                    if (_outStandingMsg.Trim().IndexOf("No Data Available. Please check") >= 0)
                    {
                        if (shAlrtMsg)
                            alert(_outStandingMsg, Alertflag.Alert_Dispose_Cache);
                        else
                            alert(_outStandingMsg, Alertflag.Alert);
                        return;
                    }
                }
                E_Act(EA.Click, By.Id(""));
                if (!FillTracesVerification("", -1, "REQ27D")) return;
                if (Program.Action.IndexOf("BULK") < 0)
                {
                    _grdReqJson = "";
                    DownLoadJSONGrid4Req("");
                    alert("Process Complete", Comman.Alertflag.Alert_Dispose);
                }
            }
        }
        /// <summary>
        /// Downloads the requested file for FileType: the request number comes from
        /// DownLoadJSONGrid4Req, and hostPath is asked (QryTyp 25) whether it is already recorded.
        /// The parameter shAlrtMsg hides the field, so it only decides the final alerts here while
        /// the called methods still read the field. With no request number, bulk runs report it and
        /// interactive runs offer to make the request.
        /// </summary>
        void RequestedFilesDownload(string FileType, bool shAlrtMsg)
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                if (string.IsNullOrEmpty(authcode))
                {
                    if (Program.Action.IndexOf("BULK") < 0)
                        CheckTracesStatus(false);
                }
                string strReqIDno = DownLoadJSONGrid4Req(FileType);
                if (strReqIDno != "")
                {
                    string Response = GetPostTds("", "25", "", "&RequestNo=" + strReqIDno, "");
                    // "submitted" in any letter case stops the download with an alert.
                    if (Response.ToLower() == "submitted")
                    {
                        alert("Request for SELVOTEC Conso File has already been submitted for the selected input criteria", Comman.Alertflag.Alert_Dispose_CacheError);
                        return;
                    }
                    else
                    {
                        Menu(null, "Requested Downloads", null);
                        _E = FindDriverElement(_D, By.Id("busClose"), 1);
                        if (_E != null && _E.Displayed)
                        {
                            E_Act(EA.Click, By.XPath("//div[div/span[contains(.,'TDS Defaulter')]]/div/button"));
                        }
                        // "A~B" holds the Part A and Part B request numbers; an empty side is
                        // skipped.
                        if (strReqIDno.IndexOf("~") >= 0)
                        {
                            String[] strReqNos = strReqIDno.Split(new char[] { '~' });
                            string strPartA = strReqNos[0];
                            string strPartB = strReqNos[1];
                            string _invoiceInOne = strPartA == "" ? "" : DownLoadFiles(strPartA, FileType, "A");
                            string _invoiceInTwo = strPartB == "" ? "" : DownLoadFiles(strPartB, FileType, "B");
                            string _invoiceIn = "";
                            bool isFail = false;
                            if (_invoiceInOne != "")
                            {
                                if (_invoiceInOne == "success")
                                    _invoiceIn += "Part-A File downloaded successfully.";
                                else
                                {
                                    _invoiceIn += "Part-A File downloaded successfully.";
                                    isFail = true;
                                }
                            }
                            if (_invoiceInTwo != "")
                            {
                                if (_invoiceInTwo == "success")
                                    _invoiceIn += " Part-B File downloaded successfully.";
                                else
                                {
                                    _invoiceIn += "Part-B File downloaded successfully.";
                                    isFail = true;
                                }
                            }
                            // isFail picks the cache-error flag for the alert; the message text
                            // comes from the branches above.
                            if (shAlrtMsg)
                            {
                                if (isFail)
                                    alert(_invoiceIn, Comman.Alertflag.Alert_Dispose_CacheError);
                                else
                                    alert(_invoiceIn, Comman.Alertflag.Alert_Dispose_Cache);
                            }
                        }
                        else
                        {
                            string _invoiceIn = DownLoadFiles(strReqIDno, FileType, "");
                                if (shAlrtMsg)
                                {
                                    if (_invoiceIn == "success")
                                        alert("File downloaded successfully", Comman.Alertflag.Alert_Dispose);
                                    else
                                        alert("Unable to downloaded File", Comman.Alertflag.Alert_Dispose_CacheError);
                                }
                        }
                    }
                }
                else if (strReqIDno == "")
                {
                    if (Program.Action.IndexOf("BULK") >= 0)
                    {
                        // Maps the file type to a label for the message; any type not listed is
                        // called Justification.
                        string _msgText = (FileType == "CONSF" ? "Consolidate " : FileType == "REQ16A" ? "Form 16A " : FileType == "REQ16" ? "Form 16 " : "Justification ") + "Requested File Not Found for:-\\nFinancial Year :" + FinancialYear + ",\\n Form No:" + FormNo + ",\\n Quarter:Q" + Quarter;
                        alert(_msgText, Alertflag.Alert);
                    }
                    else
                    {
                        string strReqreportName = (FileType == "CONSF" ? "Consolidate " : FileType == "REQ16A" ? "Form 16A " : FileType == "REQ16" ? "Form 16 " : "Justification ");
                        if (confirm(strReqreportName + " Requested File not Found or not avaliable yet, Would you like to request for " + strReqreportName + " ?"))
                        {
                            if (FileType == "CONSF")
                                RequestConso();
                            else if (FileType == "REQ16A")
                                RequestForm16A();
                            else if (FileType == "REQ16")
                                RequestForm16();
                            else if (FileType == "REQ27D")
                                RequestForm27D();
                            else
                                RequestJustification();
                        }
                        else
                            alert("", Comman.Alertflag.Alert_Dispose);
                    }
                }
            }
        }
        #endregion File_Downloads

        #region Challan_Correction
        /// <summary>
        /// Finds an open correction request for the period whose masked token matches one of the
        /// statement's tokens, trying the tokens from last to first; returns the row's index in the
        /// JSON rows, or -1. Tokens need at least four characters.
        /// </summary>
        int GetChallanCorrRowNo(string _GridJson, ref string[] sTokenNo)
        {
            int rIndex = -1;
            int k = sTokenNo.Length;
            JSONObject join = new JSONObject(_GridJson);
            List<object> ostrRec = join.listForKey("rows");
            while (k > 0)
            {
                for (int i = 0; i < ostrRec.Count; i++)
                {
                    join = new JSONObject(ostrRec[i].ToString());
                    string status = join.valueForKey("status").ToString();
                    // Requests already finished are ignored.
                    if (status == "Processed" ||
                        status == "Cancelled" ||
                        status == "Rejected" ||
                        status == "Failed")
                    { continue; }
                    string ltokenno = join.valueForKey("ltokenno").ToString();
                    string _FormNo = join.valueForKey("frmType").ToString();
                    string _Quater = join.valueForKey("qrtr").ToString().Replace("Q", "");
                    string _FinYear = join.valueForKey("finYr").ToString();
                    if (GetYearInFormat(FinancialYear, "xxxx-xx") != _FinYear)
                        continue;
                    if (FormNo != _FormNo)
                        continue;
                    if (Quarter != _Quater)
                        continue;
                    string tToken = sTokenNo[k - 1];
                    // Masks the token like the grid does: "123456789012345" becomes
                    // "1234XXXXXXX2345".
                    tToken = tToken.Substring(0, 4) + "XXXXXXX" + tToken.Substring(tToken.Length - 4);
                    if (ltokenno != tToken)
                        continue;
                    rIndex = i;
                    break;
                }
                if (rIndex >= 0)
                {
                    break;
                }
                k--;
            }
            return rIndex;
        }
        /// <summary>
        /// Corrects challans in a filed statement: reads the statement record from hostPath, finds
        /// or raises a correction request for the period, opens it, completes KYC, applies modified
        /// challans (QryTyp 15) and added challans and book entries (QryTyp 26), then submits to
        /// the admin user and refreshes the correction grid on hostPath.
        /// </summary>
        private void ChallanCorrection()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                if (string.IsNullOrEmpty(authcode))
                {
                    CheckTracesStatus(false);
                }
                loader("");
                // Same PreFix layout as FillTracesVerification, with the action code as the file
                // type and CUrl appended.
                string strRemote = "&eXeType=2&PreFix=@~@" + Program.Action + "@~@" + HttpUtility.UrlEncode(nvc["UserID"]) + "@~@" +
                    HttpUtility.UrlEncode(nvc["Password"]) + "@~@" + TanNo + "@~@&TanUID=" + nvc["UserID"] +
                    "&TanBELVANEX=" + HttpUtility.UrlEncode(nvc["Password"]) + "&CUrl=" + nvc["CUrl"];

                string Response = GetPostTds("", "", Program.Action, strRemote, "TDS/OnlineActivities/OnlineAjax.aspx");
                // A "Nill" reply is asked again with eXeType 14 and RtBase64=1 so a base64 record
                // comes back.
                if (Response == "Nill")
                {
                    strRemote = "&eXeType=14&PreFix=@~@" + Program.Action + "@~@" + HttpUtility.UrlEncode(nvc["UserID"]) + "@~@" +
                       HttpUtility.UrlEncode(nvc["Password"]) + "@~@" + TanNo + "@~@&TanUID=" + nvc["UserID"] +
                       "&TanBELVANEX=" + HttpUtility.UrlEncode(nvc["Password"]) + "&CUrl=" + nvc["CUrl"] + "&RtBase64=1&_r=" + new Random().Next().ToString();
                    Response = GetPostTds("", "", Program.Action, strRemote, "TDS/OnlineActivities/OnlineAjax.aspx");
                }
                Response = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(Response));
                Hashtable hTbl = setList(Response, "@~@");
                // Field 16 of the record holds the statement's token numbers separated by '~'.
                string[] sToken = hTbl[16].ToString().Split(new char[] { '~' });
                int _ChallanCorRowsCnt = sToken.Length;
                loaderhide();

                int rowInd = -1;
                if (ChlnCorGrid != "")
                {
                    rowInd = GetChallanCorrRowNo(ChlnCorGrid, ref sToken);
                }

                // No open request found, so a new correction request is raised for the period with
                // status option 1 before going to the tracking page.
                if (rowInd == -1)
                {
                    Menu("Defaults", "Request for Correction", null);
                    Wait("", 1);
                    E_Act(EA.Click, By.XPath("//button[contains(.,'Proceed')]"), 2);
                    ElementClick(_D, By.XPath("//select[@id='finYr']/option[@value='" + FinancialYear.Substring(0, 4) + "']"), _FT, 5);
                    ElementClick(_D, By.XPath("//select[@id='qrtr']/option[@value='" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "']"), _FT, 5);
                    ElementClick(_D, By.XPath("//select[@id='frmType']/option[@value='" + FormNo + "']"), _FT, 5);
                    ElementClick(_D, By.XPath("//select[@id='status']/option[@value='1']"), _FT, 5);
                    E_Act(EA.Click, By.Id("clickfilecorrn"));
                    string errorMsg = E_Act(EA.Text, By.Id("err_Summary"),2);
                    if (string.IsNullOrEmpty(errorMsg))
                        E_Act(EA.Click, By.XPath("//input[@value='Go to Track Correction Request']"),2);
                }
                Menu("Defaults", "Track Correction Request", null);
                E_Act(EA.Click, By.Id("search3"));
                Wait("", 1);
                string _GridJson = ChlnCorGrid;
                // A new request only appears after re-reading the grid, so the row is searched
                // again.
                if (rowInd == -1)
                {
                    _GridJson = ChallanCorrectionPRN(false);
                    rowInd = GetChallanCorrRowNo(_GridJson, ref sToken);
                }
                // The grid shows ten rows per page: row 23 gives page 23/10 + 1 = 3 and row 23 %
                // 10 = 3 on that page; next or previous is clicked until the page box shows 3.
                if (rowInd >= 10)
                {
                    int expPage = (rowInd / 10);
                    expPage++;
                    _E = FindDriverElement(_D, By.XPath("//td[*[@id='sp_1_pager']]/input"), 2, null);
                    int cPgCnt = Convert.ToInt32(_E.GetAttribute("value"));
                    rowInd = rowInd % 10;
                    while (cPgCnt != expPage)
                    {
                        if (cPgCnt < expPage)
                            ScriptRunner("$('#next_pager').click()", 2);
                        else
                            ScriptRunner("$('#prev_pager').click()", 2);
                        _E = FindDriverElement(_D, By.XPath("//td[*[@id='sp_1_pager']]/input"), 2, null);
                        cPgCnt = Convert.ToInt32(_E.GetAttribute("value"));
                    }
                }
                // Row index plus one skips the header; cell 6 opens the request.
                ScriptRunner("$('[id=reqList]')[0].rows["+Convert.ToString(rowInd+1)+"].cells[6].click()", 2);
                        _E = FindDriverElement(_D, By.XPath("//div[@id='corrSubStmt']"), 3);
                        Wait("", 1);
                        if (_E != null)
                        {
                            ScriptRunner("$('#subStmtTab tr')[1].click()", 1);
                            E_Act(EA.Click, By.Id("view"));
                            Wait("", 1);
                            E_Act(EA.Click, By.Id("editCorr"));
                        }
                        // The correction page requires KYC before challans can be edited.
                        FillTracesVerification("", -1, Program.Action);

                        #region Modify_Challan
                        bool isModify = false;
                        bool isModified = false;
                        bool isNewChallan = false;
                        bool isNewBookEntry = false;
                        string _Challans = GetPostTds("", "15", "", "", "", DeductorCode, FinancialYear, "", Quarter, TanNo, FormNo);
                        if (_Challans != "")
                        {
                            isModify = true;
                            isModified = ModifyChallan(0, _Challans);
                        }
                        // Non-empty lists mean there is something to add, so existing additions
                        // are removed first and each list is then added afresh.
                        _Challans = GetPostTds("", "26", "", "&BookEntry=0", "", DeductorCode, FinancialYear, "", Quarter, TanNo, FormNo);
                        string _BookEntry = GetPostTds("", "26", "", "&BookEntry=1", "", DeductorCode, FinancialYear, "", Quarter, TanNo, FormNo);
                        if (_Challans != "" || _BookEntry!="")
                        {
                            isModify = true;
                            ReSettingAddChallans(0);
                            log("ReSettingAddChallans done");
                            loader("");
                        }
                        if (_Challans != "")
                        {
                            isNewChallan = AddNewChallan(0, _Challans,0);
                        }
                        _Challans = _BookEntry;
                        if (_Challans != "")
                        {
                            isNewBookEntry = AddNewChallan(0, _Challans,1);
                        }
                        #endregion Modify_Challan
                        // No success from any of the three steps ends with a non-disposing alert.
                        if (!isModified && !isNewChallan && !isNewBookEntry)
                        {
                            alert("No Challan found for Correction", Comman.Alertflag.Alert_noDispose_CacheError);
                        }
                        else if (isModify)
                        {
                            // The submit button is looked up twice before continuing without it.
                            _E = FindDriverElement(_D, By.Id("submitProcessCin"),2);
                            if (_E == null) _E = FindDriverElement(_D, By.Id("submitProcessCin"),2);
                            if (_E != null)
                                _E.Click();
                            Wait("", 1);
                            bool isSubmited = SubmitToAdminUser();
                            if (isSubmited)
                            {
                                ChallanCorrectionPRN(true);
                                alert("Return Submitted Successfully", Comman.Alertflag.Alert_Dispose_Cache);
                            }
                        }
                        else
                        {
                            alert("No Correction Exist in Challan", Comman.Alertflag.Alert_Dispose_CacheError);
                        }

            }
        }

        /// <summary>
        /// Applies the server's modified-challan list to the matched challans grid: earlier edits
        /// are reset first, then each grid row is compared with every remaining record and a
        /// matching record is edited and saved. Returns false when nothing matched or the user
        /// declines a partial run, true after saving.
        /// </summary>
        bool ModifyChallan(int ChallanType, string _Challans)
        {
            ReSettingChallans(ChallanType);
            ElementClick(_D, By.XPath("//select[@id='correctionType']/option[@value='3']"), _FT, 5);
            E_Act(EA.Click, By.Id("clickcorrnTyp"));
            int totPage = 0;
            if (ChallanType == 0)
                totPage = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pagernav1")));
            else
            {
                E_Act(EA.Click, By.XPath("//a[contains(.,'Unmatched Challans')]"));
                totPage = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pagernav2")));
            }
            loader("");
            // Each record is '~'-separated: fields 0 to 12 hold the values sent to the form and 13
            // to 25 the values matched against the grid, falling back through cNL.
            Hashtable lstChlns = setList(_Challans, "@~@");
            loaderhide();
            int totalSrvChallans = lstChlns.Count;
            int pgCnt = 0;
            while (true)
            {
                try
                {
                    while (pgCnt < totPage)
                    {
                        ReadOnlyCollection<IWebElement> chlcRows = FindDriverElements(_D, By.XPath("//table[@id='matchdtab']/tbody/tr"), 1);
                        for (int rCnt = 1; rCnt < chlcRows.Count; rCnt++)
                        {
                            for (int chlCnt = 0; chlCnt < totalSrvChallans; chlCnt++)
                            {
                                // Keys are removed as challans are handled, so the loop skips
                                // missing ones.
                                if (!lstChlns.Contains(chlCnt)) continue;
                                string[] srvChlData = lstChlns[chlCnt].ToString().Split(new char[] { '~' });
                                string PAN = srvChlData[0];
                                string Tax = srvChlData[1];
                                string cBSRCode = srvChlData[2];
                                string cDepDate = srvChlData[3];
                                string cChequeNo = srvChlData[4];
                                string newTax = srvChlData[5];
                                string SurchargeTax = srvChlData[6];
                                string IntrestTax = srvChlData[7];
                                string EducessTax = srvChlData[8];
                                string OthersTax = srvChlData[9];
                                string FeeTax = srvChlData[10];
                                string InterestOnFee = srvChlData[11];
                                string NoDeductee = srvChlData[12] == "1" ? "Y" : "N";

                                string cPAN = cNL(srvChlData[13], PAN);
                                string cTax = cNL(srvChlData[14], Tax);
                                string cBSR = cNL(srvChlData[15], cBSRCode);
                                string cDt = cNL(srvChlData[16], cDepDate);
                                string cCn = cNL(srvChlData[17], cChequeNo);
                                string cFuTax = cNL(srvChlData[18], newTax);
                                string cSuTax = cNL(srvChlData[19], SurchargeTax);
                                string cEdTax = cNL(srvChlData[20], IntrestTax);
                                string cIntrest = cNL(srvChlData[21], EducessTax);
                                string cOther = cNL(srvChlData[22], OthersTax);
                                string cFeetax = cNL(srvChlData[23], FeeTax);
                                string cTxonfee = cNL(srvChlData[24], InterestOnFee);

                                string cNoDeductee = srvChlData[25] == "1" ? "Y" : "N";

                                // Rows are read again before each comparison because editing a row
                                // rebuilds the table.
                                chlcRows = FindDriverElements(_D, By.XPath("//table[@id='matchdtab']/tbody/tr"), 1);
                                ReadOnlyCollection<IWebElement> Inneroject = chlcRows[rCnt].FindElements(By.TagName("td"));

                                // Matches the masked PAN (first three letters plus "****"), BSR
                                // and tax shown in the grid.
                                if (Inneroject[4].Text.Trim() == cPAN.Trim().Substring(0, 3) + "****" && Inneroject[5].Text.Trim() == cBSR && Inneroject[6].Text.Trim() == cTax)
                                {
                                    // Rows have numeric ids equal to their position, so the script
                                    // selects the row by id.
                                    ScriptRunner("$('#"+rCnt.ToString() + "').click();",1);
                                    ScriptRunner("$('#matchedit').click();", 1);
                                    E_Act(EA.Fill, By.Id("non26Q_correction_section2_challanTax"), cDepDate);
                                    E_Act(EA.Fill, By.Id("surcharge"), cChequeNo);
                                    // The form gets the sum of fields 5 and 6 with two decimals:
                                    // "120.5" and "10" give "130.50".
                                    E_Act(EA.Fill, By.Id("educess"), (Convert.ToDecimal(newTax) + Convert.ToDecimal(SurchargeTax)).ToString("F"));
                                    E_Act(EA.Fill, By.Id("interest"), IntrestTax);
                                    E_Act(EA.Fill, By.Id("levy"), OthersTax);
                                    E_Act(EA.Fill, By.Id("others"), EducessTax);
                                    E_Act(EA.Fill, By.Id("clintrest"), FeeTax);
                                    E_Act(EA.Fill, By.Id("clothrs"), InterestOnFee);
                                    E_Act(EA.Click, By.XPath("//button[contains(.,'Save')]"));
                                    string _errMsgModifyChlnG = E_Act(EA.Text, By.Id("errMessageMatchedChallanGrid"), 2, 2);
                                    if (!string.IsNullOrEmpty(_errMsgModifyChlnG))
                                    {
                                        E_Act(EA.Click, By.XPath("//button[contains(.,'Cancel')]"), 2, 2);
                                        OpenQA.Selenium.IAlert alt = alertFind(_D, By.Id("matchCancel"), 3, "");
                                        if (alt != null)
                                        {
                                            alt.Accept();
                                        }
                                    }
                                    // The record is removed even when the save showed an error and
                                    // was cancelled.
                                    lstChlns.Remove(chlCnt);
                                    chlCnt--;
                                    break;
                                }
                                if (lstChlns.Count == 0) break;
                            }
                            if (lstChlns.Count == 0) break;
                        }
                        if (lstChlns.Count == 0) break;
                        pgCnt++;
                        if (pgCnt == totPage) break;
                        E_Act(EA.Click, By.Id("next_pagernav1"));
                    }
                }
                catch (Exception ex)
                {
                    // Only a stale-element error is retried: paging next and back reloads the
                    // rows, then the loop resumes from the current page; other errors are
                    // rethrown.
                    if (ex.Message.ToLower().IndexOf("element is not attached to the page document") < 0)
                        throw ex;
                    E_Act(EA.Click, By.Id("next_pagernav1"), 2, 2);
                    Wait("", 1);
                    E_Act(EA.Click, By.Id("prev_pagernav1"), 2, 2);
                    Wait("", 1);
                    continue;
                }
                break;
            }
            if (lstChlns.Count > 0)
            {
                if (lstChlns.Count == totalSrvChallans)
                {
                    alert("No Challan Found to Modify", Alertflag.Alert);
                    return false;
                }
                // The message shows the total first and the number not found second.
                if (!confirm("Total Challans:" + totalSrvChallans.ToString() + " out of " + lstChlns.Count.ToString() + " are not found. Would you like to continue submit return with found challan ?"))
                {
                    alert("", Alertflag.Alert);
                    return false;
                }
            }
            // Saves the edits and leaves the challan page.
            E_Act(EA.Click, By.Id("exitpgsave"));
            Wait("", 1);
            return true;
        }
        /// <summary>
        /// First attempt of the admin submission.
        /// </summary>
        bool SubmitToAdminUser()
        {
            return SubmitToAdminUser(1);
        }
        /// <summary>
        /// Opens the Submitted to Admin User request for the period and, after the user confirms,
        /// submits it; returns true only when no message appears. Any exception retries the whole
        /// method while NTms is at most 3, so there are four attempts before the exception is
        /// rethrown.
        /// </summary>
        bool SubmitToAdminUser(int NTms)
        {
            try
            {
                bool isSubmited = false;
                Menu("", "Track Correction Request", null);
                Wait("", 1);
                E_Act(EA.Click, By.Id("search3"));
                Wait("", 1);
                int totalPages = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pager")));
                bool isRowFound = true;
                for (int pgCnt = 0; pgCnt < totalPages; pgCnt++)
                {
                    ReadOnlyCollection<IWebElement> requestRows = FindDriverElements(_D, By.XPath("//table[@id='reqList']/tbody/tr"),1);
                    int oData_Ln = requestRows.Count;
                    for (int rCnt = 1; rCnt < oData_Ln; rCnt++)
                    {
                        ReadOnlyCollection<IWebElement> requestCells = requestRows[rCnt].FindElements(By.TagName("td"));
                        string finYr = requestCells[2].Text;
                        string Qtr = requestCells[3].Text.Replace("Q", "");
                        string FormNo = requestCells[4].Text;
                        string Status = requestCells[6].Text;
                        if (GetYearInFormat(FinancialYear, "xxxx-xx") != finYr ||
                            Quarter != Qtr ||
                            this.FormNo != FormNo ||
                            Status != "Submitted to Admin User")
                        { continue; }
                        requestCells[6].Click();
                        isRowFound = true;
                        break;
                    }
                    if (isRowFound)
                    {
                        break;
                    }
                }
                if (isRowFound)
                {
                    ScriptRunner("$('#subStmtTab tr')[1].click()", 1);
                    E_Act(EA.Click, By.Id("view"));
                    Wait("", 1);
                    if (confirm("Are you sure to submit return ?"))
                    {
                        E_Act(EA.Click, By.Id("submitProcess"));
                        string _errMsg = E_Act(EA.Text, By.Id("msg"), 2, 2);
                        if(string.IsNullOrEmpty(_errMsg))
                            isSubmited = true;
                        else
                        {
                            // A PAN mismatch with the profile opens the correction again with KYC
                            // and correction type 2, and the method returns false.
                            if (_errMsg.IndexOf("PAN of Authorised / Responsible Person as per Personal Information of the correction and as per TRACES Profile should be same.") >= 0)
                            {
                                    E_Act(EA.Click, By.Id("editCorr"), 2, 2);
                                    FillTracesVerification("", -1, Program.Action);
                                    ElementClick(_D, By.XPath("//select[@id='correctionType']/option[@value='2']"),5, 5);
                                    E_Act(EA.Click, By.Id("clickcorrnTyp"), 2, 2);
                            }
                        }
                    }
                }
                return isSubmited;
            }
            catch (Exception ex)
            {
                if (NTms <= 3)
                    return SubmitToAdminUser(NTms + 1);
                else
                    throw ex;
            }
        }
        /// <summary>
        /// Resets every matched challan showing a non-zero value in cell 2's title, page by page,
        /// accepting each confirmation alert; returns after the last page.
        /// </summary>
        void ReSettingChallans(int ChallanType)
        {
            ElementClick(_D, By.XPath("//select[@id='correctionType']/option[@value='3']"), _FT, 5);
            E_Act(EA.Click, By.Id("clickcorrnTyp"));
            int totPage = 0;
            if (ChallanType == 0)
                totPage = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pagernav1")));
            else
            {
                E_Act(EA.Click, By.XPath("//a[contains(.,'Unmatched Challans')]"));
                totPage = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pagernav2")));
            }
            int pgCnt1 = 0;
            while (pgCnt1 < totPage)
            {
                ReadOnlyCollection<IWebElement> chlcRows = FindDriverElements(_D, By.XPath("//table[@id='matchdtab']/tbody/tr"), 1);
                int oData_Ln = chlcRows.Count;
                for (int rCnt = 1; rCnt < oData_Ln; rCnt++)
                {
                    ReadOnlyCollection<IWebElement> chlcTCells = chlcRows[rCnt].FindElements(By.TagName("td"));
                    if (chlcTCells[2].GetProperty("title").Trim() != "0")
                    {
                        ScriptRunner("$('#" + rCnt.ToString() + "').click();",1);
                        ScriptRunner("$('#resetmatchd').click();", 1);
                        OpenQA.Selenium.IAlert alt = alertFind(_D, By.Id("err_Summary"), 3, "");
                        if (alt != null)
                        {
                            alt.Accept();
                        }
                        Wait("", 1);
                    }
                }
                pgCnt1++;
                if (pgCnt1 == totPage)
                {
                    return;
                }
                E_Act(EA.Click, By.Id("next_pagernav1"));
            }
        }
        /// <summary>
        /// Removes previously added challans one at a time: after each removal the scan starts
        /// again from the first page because the grid changes, and it ends when the page shows its
        /// no-data message or a full pass removes nothing.
        /// </summary>
        void ReSettingAddChallans(int ChallanType)
        {
            ElementClick(_D, By.XPath("//select[@id='correctionType']/option[@value='9']"), _FT, 5);
            E_Act(EA.Click, By.Id("clickcorrnTyp"));
            Wait("", 1);
            bool isRemoved = true;
            while (isRemoved)
            {
                isRemoved = false;
                string _noDataMsg = E_Act(EA.Text, By.Id("err_Summary1"),2);
                if (!string.IsNullOrEmpty(_noDataMsg))
                    return;
                int totPage = 0;
                if (ChallanType == 0)
                    totPage = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pagernav1")));
                else
                {
                    E_Act(EA.Click, By.XPath("//a[contains(.,'Unmatched Challans')]"));
                    totPage = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pagernav2")));
                }
                int pgCnt1 = 0;
                while (pgCnt1 < totPage)
                {
                    ReadOnlyCollection<IWebElement> chlcRows = FindDriverElements(_D, By.XPath("//table[@id='addChallanTab']/tbody/tr"), 1);
                    int oData_Ln = chlcRows.Count;
                    for (int rCnt = 1; rCnt < oData_Ln; rCnt++)
                    {
                        ScriptRunner("$('#" + rCnt.ToString() + "').click();", 1);
                        // The remove button counts as enabled when its disabled property reads
                        // "False".
                        string isDeleteChlnEnable = FindDriverElement(_D, By.Id("RemoveChln"), 1).GetProperty("disabled");
                        if (isDeleteChlnEnable == "False")
                        {
                            ScriptRunner("$('#RemoveChln').click();", 1);
                            OpenQA.Selenium.IAlert alt = alertFind(_D, By.Id("RemoveChln"), 3, "");
                            if (alt != null)
                            {
                                alt.Accept();
                            }
                            Wait("", 1);
                            isRemoved = true;
                            break;
                        }
                    }
                    if (isRemoved) break;
                    pgCnt1++;
                    if (pgCnt1 == totPage)
                    {
                        break;
                    }
                    E_Act(EA.Click, By.Id("next_pagernav1"));
                }
            }
            Wait("", 1);
        }

        /// <summary>
        /// Adds the server's new challans (cBookEntry 0) or book entries (1) to the statement: each
        /// record is searched in the add-challan grid by masked PAN, deposit date and challan
        /// number, then filled and saved. Returns false when none were found or the user declines a
        /// partial run.
        /// </summary>
        bool AddNewChallan(int ChallanType, string _Challans, int cBookEntry)
        {
            Hashtable lstChlns = setList(_Challans, "@~@");
            log("LstChlns Count:" + lstChlns.Count.ToString());
            loaderhide();
            ElementClick(_D, By.XPath("//select[@id='correctionType']/option[@value='9']"), _FT, 5);
            E_Act(EA.Click, By.Id("clickcorrnTyp"));
            Wait("", 1);
            if (cBookEntry == 1)
                E_Act(EA.Click, By.XPath("//*[@id='ShwToltas'][@value='Add Book Entry Receipts']"),2,2);
            else
            {
                // The add button for challans depends on the first record's minor head code at
                // field 15, defaulting to "200"; 200 and 400 share one button and others use the
                // 100 button.
                String[] srvChlData1 = lstChlns[0].ToString().Split(new char[] { '~' });
                string cMnrCode = srvChlData1.Length < 16 || string.IsNullOrEmpty(srvChlData1[15]) ? "200" : srvChlData1[15];
                if(cMnrCode == "200" || cMnrCode == "400")
                    E_Act(EA.Click, By.XPath("//*[@id='ShwToltas'][@value[contains(.,'(Minor Head Code-200/400)')]]"), 2, 2);
                else
                    E_Act(EA.Click, By.XPath("//*[@id='ShwToltas'][@value[contains(.,'(Minor Head Code-100)')]]"), 2, 2);
            }
            Wait("", 1);
            string _totPage = E_Act(EA.Text, By.Id("sp_1_pagernav"));
            int totPage = 0;
            if (_totPage != "")
                totPage = Convert.ToInt32(_totPage);
            log("TotalNoOfPages:" + totPage.ToString());
            int totalSrvChallans = lstChlns.Count;
            for (int chlCnt = 0; chlCnt < totalSrvChallans; chlCnt++)
            {
                if (!lstChlns.Contains(chlCnt)) continue;
                log("Finding Challan :" + Convert.ToString(chlCnt + 1) + " / " + totalSrvChallans.ToString());
                Wait("Finding Challan :" + Convert.ToString(chlCnt + 1) + " / " + totalSrvChallans.ToString(), 1);
                bool isChallanFound = false;
                try
                {
                    string[] srvChlData = lstChlns[chlCnt].ToString().Split(new char[] { '~' });
                    // Fields: 1 PAN, 2 challan number, 3 deposit date, 6 to 13 the tax heads typed
                    // into the form, 14 an optional year, 15 the minor head code.
                    string PAN = srvChlData[1];
                    string cChequeNo = srvChlData[2];
                    string cDepDate = srvChlData[3];
                    string cTdsTax = srvChlData[6];
                    string cSuTax = srvChlData[7];
                    string cEdTax = srvChlData[8];
                    string cIntrest = srvChlData[9];
                    string cLevyTax = srvChlData[10];
                    string cOtherTax = srvChlData[11];
                    string cClIntrest = srvChlData[12];
                    string cClOthers = srvChlData[13];
                    string cNoDeductee = srvChlData[12] == "1" ? "Y" : "N";
                    // Searches the assessment year's start minus one first; TDSAssYear "2024-25"
                    // gives "2023".
                    string _Year = Convert.ToString(Convert.ToInt32(TDSAssYear.Substring(0, 4)) - 1);
                    string _Year1 = _Year;
                    // A deposit in January to March of that year is also searched one year
                    // earlier: 15-Feb-2023 gives "2022". The date is parsed with the current
                    // culture.
                    if (Convert.ToDateTime(cDepDate).Year == Convert.ToInt32(_Year) && Convert.ToDateTime(cDepDate).Month < 4)
                        _Year1 = Convert.ToString(Convert.ToInt32(_Year) - 1);
                    // A year given in field 14 replaces the first search year.
                    if (srvChlData.Length >= 15 && !string.IsNullOrEmpty(srvChlData[14]))
                        _Year = srvChlData[14];
                    string cMnrCode = "200";
                    if (srvChlData.Length >= 16 && !string.IsNullOrEmpty(srvChlData[15]))
                        cMnrCode = srvChlData[15];

                    while (true)
                    {
                        // Challans are listed per year through getChallans; book entries are
                        // listed without a year.
                        if (cBookEntry == 0)
                        {
                            ElementClick(_D, By.XPath("//select[@id='finYr']/option[@value='" + _Year + "']"), 2, 3);
                            E_Act(EA.Click, By.Id("getChallans"), 2);
                            Wait("", 1);
                        }
                        Wait("Finding Challan :" + Convert.ToString(chlCnt + 1) + " / " + totalSrvChallans.ToString(), 1);
                        totPage = Convert.ToInt32(E_Act(EA.Text, By.Id("sp_1_pagernav")));
                        int pgCnt = 0;
                        while (pgCnt < totPage)
                        {
                            ReadOnlyCollection<IWebElement> chlcRows = FindDriverElements(_D, By.XPath("//table[@id='addChallanTab']/tbody/tr"), 1);
                            for (int rCnt = 1; rCnt < chlcRows.Count; rCnt++)
                            {
                                chlcRows = FindDriverElements(_D, By.XPath("//table[@id='addChallanTab']/tbody/tr"), 1);
                                ReadOnlyCollection<IWebElement> chlcTCells = chlcRows[rCnt].FindElements(By.TagName("td"));
                                // Grid cells 1 to 3 must equal the masked PAN (first three letters
                                // plus "****"), the deposit date and the challan number.
                                if (chlcTCells[1].Text.Trim() == PAN.Trim().Substring(0, 3) + "****" && chlcTCells[2].Text.Trim() == cDepDate && chlcTCells[3].Text.Trim() == cChequeNo)
                                {
                                    ScriptRunner("$('#" + rCnt.ToString() + "').click();", 1);
                                    ScriptRunner("$('#ShwToltas').click();", 1);
                                    Wait("", 1);
                                    if (cBookEntry == 0)
                                    {
                                        // Book entries are selected without typing tax heads.
                                        E_Act(EA.Fill, By.Id("tds"), cTdsTax);
                                        E_Act(EA.Fill, By.Id("non26Q_correction_tds_section_surchargeTax"), cSuTax);
                                        E_Act(EA.Fill, By.Id("educess"), cEdTax);
                                        E_Act(EA.Fill, By.Id("interest"), cIntrest);
                                        E_Act(EA.Fill, By.Id("levy"), cLevyTax);
                                        E_Act(EA.Fill, By.Id("others"), cOtherTax);
                                        E_Act(EA.Fill, By.Id("clintrest"), cClIntrest);
                                        E_Act(EA.Fill, By.Id("clothrs"), cClOthers);
                                        E_Act(EA.Click, By.Id("saveCinBtn"));
                                        string _errMsgNewChln = E_Act(EA.Text, By.Id("messagecin"), 2);
                                        if (_errMsgNewChln != "")
                                        {
                                            alert(_errMsgNewChln, Comman.Alertflag.Alert);
                                        }
                                    }
                                    // After removing the record, chlCnt is stepped back so the
                                    // outer increment revisits the same key.
                                    lstChlns.Remove(chlCnt);
                                    chlCnt--;
                                    if (lstChlns.Count > 0)
                                    {
                                        if (cBookEntry == 1)
                                            E_Act(EA.Click, By.XPath("//*[@id='ShwToltas'][@value='Add Book Entry Receipts']"), 2, 2);
                                        else
                                        {
                                            // Finds the next remaining key to choose the add
                                            // button suited to that record's minor head.
                                            int nextChlCnt = chlCnt;
                                            while (!lstChlns.Contains(nextChlCnt + 1)) nextChlCnt++; 
                                            String[] srvChlData1 = lstChlns[nextChlCnt + 1].ToString().Split(new char[] { '~' });
                                            cMnrCode = srvChlData1.Length < 16 || string.IsNullOrEmpty(srvChlData1[15]) ? "200" : srvChlData1[15];
                                            if (cMnrCode == "200" || cMnrCode == "400")
                                                E_Act(EA.Click, By.XPath("//*[@id='ShwToltas'][@value[contains(.,'(Minor Head Code-200/400)')]]"), 2, 2);
                                            else
                                                E_Act(EA.Click, By.XPath("//*[@id='ShwToltas'][@value[contains(.,'(Minor Head Code-100)')]]"), 2, 2);
                                        }
                                        Wait("", 1);
                                    }
                                    isChallanFound = true;
                                    break;
                                }
                                if (lstChlns.Count == 0) break;
                            }
                            if (isChallanFound) break;
                            pgCnt++;
                            if (pgCnt == totPage) break;
                            if (lstChlns.Count > 0)
                            {
                                E_Act(EA.Click, By.Id("next_pagernav"));
                                Wait("", 1);
                            }
                            if (lstChlns.Count == 0) break;
                        }
                        // A second search runs only when the fallback year differs from the first.
                        if (isChallanFound || _Year == _Year1) break;
                        _Year = _Year1;
                    }
                    if (lstChlns.Count == 0) break;
                }
                catch (Exception _eException)
                {
                    log("========================================================================");
                    // Logs the failing record before rethrowing so the input can be traced.
                    log("Error in Challan No:" + chlCnt.ToString() + "             " + lstChlns[chlCnt].ToString());
                    log(_eException.Message);
                    log(_eException.StackTrace);
                    log("========================================================================");
                    throw _eException;
                }
            }
            if (lstChlns.Count > 0)
            {
                if(lstChlns.Count == totalSrvChallans)
                {
                    alert("No Challan Found to Add", Alertflag.Alert);
                return false;
                }
                if (!confirm("Total Challans:" + totalSrvChallans.ToString() + " out of " + lstChlns.Count.ToString() + " are not found. Would you like to continue submit return with found challan ?"))
                {
                    alert("", Alertflag.Alert);
                    return false;
                }
                // After a partial run the open add dialog is cancelled before saving.
                _E = FindDriverElement(_D, By.XPath("//*[@id='addchallan']/p/span/input[@value='Cancel']"),2);
                if (_E != null) _E.Click();
            }
            E_Act(EA.Click, By.Id("exitpgsave"));
            Wait("", 1);
            return true;
        }
        /// <summary>
        /// Finds the grid row for a token in JSON row text: the mask is removed and rows are split
        /// on "},{". Token "ABCD1234567WXYZ" gives key "ABCDWXYZ"; a third row containing
        /// "ABCDXXXXXXXWXYZ" and "In Progress" returns "2~In Progress". Returns "" when no row
        /// matches.
        /// </summary>
        string GetRowNoInJson(string TokenNo, string sJsonRowStr)
        {
            sJsonRowStr = sJsonRowStr.Replace("XXXXXXX", "");
            Hashtable hRows = setList(sJsonRowStr, "},{");
            string rowNo;
            string tokenKey = TokenNo.Substring(0, 4);
            tokenKey += TokenNo.Substring(TokenNo.Length - 4);
            for (int i = 0; i < hRows.Count; i++)
            {
                if (hRows[i].ToString().IndexOf(tokenKey) >= 0)
                {
                    rowNo = i.ToString();
                    // "In Progress" is checked before "Processed"; any other row counts as
                    // Available.
                    if (hRows[i].ToString().IndexOf("In Progress") >= 0)
                        rowNo += "~In Progress";
                    else if (hRows[i].ToString().IndexOf("Processed") >= 0)
                        rowNo += "~Processed";
                    else
                        rowNo += "~Available";
                    return rowNo;
                }
            }
            return "";
        }
        #endregion Challan_Correction

        #region Pan_Verification
        /// <summary>
        /// Verifies deductee PANs on the PAN Verification page and sends the results to hostPath
        /// (QryTyp 11) as "pans|names|statuses", each list '~'-terminated. The first call fetches
        /// the list; when the page stops showing the PAN field, or the browser window is lost, it
        /// logs out, logs in again and calls itself to resume at the first PAN not yet verified.
        /// </summary>
        private void BulkPanVerfification(int NoOfDedVerified, string[] DeducteePanList)
        {
            int _NoOfDedVerified = NoOfDedVerified;
            string _panList = "";
            string _deducList = "";
            string _stsList = "";
            try
            {
                if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
                {
                    alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
                    return;
                }
                if (NoOfDedVerified == 0)
                {
                    string strRemote = "&eXeType=21&PreFix=@~@" + Program.Action + "@~@" + HttpUtility.UrlEncode(nvc["UserID"]) + "@~@" +
                      HttpUtility.UrlEncode(nvc["Password"]) + "@~@" + TanNo + "@~@&TanUID=" + HttpUtility.UrlEncode(nvc["UserID"]) +
                      "&TanBELVANEX=" + HttpUtility.UrlEncode(nvc["Password"]);
                    string Response = GetPostTds("", "", Program.Action, strRemote, "TDS/OnlineActivities/OnlineAjax.aspx", DeductorCode, "", TDSAssYear, Quarter, TanNo, FormNo);
                    // The list arrives base64-encoded as ASCII text separated by '~'.
                    Response = System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(Response));
                    DeducteePanList = Response.Split(new char[] { '~' });
                }
                Menu("", "PAN Verification",null);
                int j = 0;
                for (; _NoOfDedVerified < DeducteePanList.Length; _NoOfDedVerified++)
                {
                    _E = FindDriverElement(_D, By.Id("pannumber"),2,null);
                    if (_E == null)
                    {
                        break;
                    }
                    ElementFill(_D, By.Id("pannumber"), 2, DeducteePanList[_NoOfDedVerified]);
                    // The form type is chosen only for the first PAN of each call.
                    if (j == 0) ElementClick(_D, By.XPath("//SELECT[@id='frmType1']/OPTION[@value='" + FormNo + "']"), 2, Comman._CT);
                    E_Act(EA.Click, By.Id("clickGo1"),2);
                    loader("Verifing Deductee :" + Convert.ToString(_NoOfDedVerified + 1) + " / " + DeducteePanList.Length.ToString());
                    string _dedName = E_Act(EA.Text, By.Id("name"),2);
                    _E = FindDriverElement(_D, By.XPath("//td[span[@id='status']]"),2);
                    if (_E == null) _E = FindDriverElement(_D, By.XPath("//td[@id='status']"),2);
                    string _dedStatus = _E.Text;
                    _stsList += _dedStatus + "~";
                    _panList += DeducteePanList[_NoOfDedVerified] + "~";
                    // '&' in a name becomes "and", since the batch is posted as a single text
                    // body.
                    _deducList += _dedName.Replace("&", "and") + "~";
                    // Posts when j is a non-zero multiple of 25, before j is incremented: the
                    // first batch holds 26 PANs and each later one 25.
                    if (j > 0 && j % 25 == 0)
                    {
                        loader("Updating Verified Pan");
                        GetPostTds(_panList + "|" + _deducList + "|" + _stsList, "11", "BLKPAN", "", "");
                        _panList = "";
                        _deducList = "";
                        _stsList = "";
                    }

                    j++;
                    loaderhide();
                }
                loaderhide();
                if (_panList != "")
                {
                    string _panDedList = _panList + "|" + _deducList + "|" + _stsList;
                    GetPostTds(_panDedList, "11", "BLKPAN", "", "");
                    _panList = "";
                    _deducList = "";
                }
                // All PANs verified ends the run with a disposing alert.
                if (_NoOfDedVerified == DeducteePanList.Length)
                {
                    alert("Verification Done Successfully !!", Alertflag.Alert_Dispose_Cache);
                    return;
                }
                if (_panList != "")
                    GetPostTds(_panList + "|" + _deducList, "11", "BLKPAN", "", "");
                // Resetting the login flag makes the recursive call log in again; short waits
                // speed up the logout.
                isTdsLoginDone = false;
                _FT = 2; _CT = 2;
                Logout("", Alertflag.Alert);
                E_Act(EA.Click, By.XPath("//a[@title='Home']"),2);
                BulkPanVerfification(_NoOfDedVerified, DeducteePanList);
            }
            catch (Exception ex)
            {
                if (_panList != "")
                    GetPostTds(_panList + "|" + _deducList, "11", "BLKPAN", "", "");
                if (ex.Message.IndexOf("browser not reachable : no such window: target window already closed") >= 0)
                {
                        isTdsLoginDone = false;
                        _FT = 2; _CT = 2;
                        Logout("", Alertflag.Alert);
                        E_Act(EA.Click, By.XPath("//a[@title='Home']"));
                        BulkPanVerfification(_NoOfDedVerified, DeducteePanList);
                }
                else
                    throw ex;
            }
        }
        /// <summary>
        /// Runs the bulk flow silently for the four form numbers and shows a single alert at the
        /// end; the first BulkProc call rewrites the action and builds blkreq, and later calls
        /// reuse both.
        /// </summary>
        void ProcessAllFormPeriod()
        {
            String[] FormNos = new String[] { "24Q", "26Q", "27Q", "27EQ" };
            for (int i = 0; i < FormNos.Length; i++)
            {
                FormNo = FormNos[i];
                BulkProc(true);
            }
            alert("Process Completed", Comman.Alertflag.Alert_Dispose_Cache);
        }
        /// <summary>
        /// Runs a list of per-period jobs after a single login: blkreq entries are "TYPE,assessment
        /// start year,quarter" separated by '~'. BULKPROCCHKS only refreshes status, BULKPROC makes
        /// requests, BULKPROCDWN downloads them; alerts inside the jobs are silenced.
        /// </summary>
        void BulkProc(bool isSilent)
        {
            if (Program.Action == "DCONSFA" || Program.Action == "CONSFA" || Program.Action == "REQSTA")
            {
                // Builds the four quarters of Conso for the year: "2024-25" gives
                // "CONSF,2024,1~CONSF,2024,2~CONSF,2024,3~CONSF,2024,4".
                string blkreq = "CONSF," + nvc["TdsAssYear"].Substring(0, 4) + ",1~" +
                    "CONSF," + nvc["TdsAssYear"].Substring(0, 4) + ",2~" +
                    "CONSF," + nvc["TdsAssYear"].Substring(0, 4) + ",3~" +
                    "CONSF," + nvc["TdsAssYear"].Substring(0, 4) + ",4";
                nvc.Add("blkreq", blkreq);
                if (Program.Action == "DCONSFA")
                    Program.Action = "BULKPROCDWN";
                else if (Program.Action == "CONSFA")
                    Program.Action = "BULKPROC";
                else if (Program.Action == "REQSTA")
                    Program.Action = "BULKPROCCHKS";
            }
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                Hashtable chkStatus = new Hashtable();
                string[] reqTypes = nvc["blkreq"].Split(new char[] { '~' });
                // Silent mode makes each job return instead of stopping on a message.
                shAlrtMsg = false;
                for (int i = 0; i < reqTypes.Length; i++)
                {
                    string[] strReqDets = reqTypes[i].Split(new char[] { ',' });
                    Quarter = strReqDets[2];
                    TDSAssYear = strReqDets[1];
                    // Year "2024" gives financial year "2023-2024"; TDSAssYear becomes the bare
                    // start year.
                    FinancialYear = GetYearInFormat(Convert.ToString(Convert.ToInt32(strReqDets[1]) - 1), "xxxx-xxxx");
                    extraStrLoader = " [Form No:" + FormNo + ", Quarter:" + Quarter + "]";
                    _lFsZ = 13;
                    if (Program.Action == "BULKPROCCHKS")
                        CheckTracesStatus(false);
                    else if (Program.Action == "BULKPROC")
                    {
                        // The status refresh runs once per form, quarter and year within this
                        // call.
                        CheckIsStatusChecked(ref chkStatus, Quarter, TDSAssYear);
                        if (strReqDets[0] == "CONSF")
                            RequestConso();
                        else if (strReqDets[0] == "REQ16A")
                            RequestForm16A();
                        else if (strReqDets[0] == "REQ16")
                            RequestForm16();
                        else if (strReqDets[0] == "REQ27D")
                            RequestForm27D();
                        else if (strReqDets[0] == "JSTFCTN")
                            RequestJustification();
                    }
                    else if (Program.Action == "BULKPROCDWN")
                    {
                        CheckIsStatusChecked(ref chkStatus, Quarter, TDSAssYear);
                        RequestedFilesDownload(strReqDets[0], false);
                        // Returning to the Dashboard between downloads starts each job from the
                        // same page.
                        Menu("Dashboard", "", null);
                    }
                }
                if (!isSilent)
                    alert("Verified Successfully", Comman.Alertflag.Alert_Dispose_Cache);
            }
        }
        /// <summary>
        /// Uses "form^quarter^year" keys, such as "26Q^3^2024", to run CheckTracesStatus once per
        /// combination; returns true when the key was already seen.
        /// </summary>
        bool CheckIsStatusChecked(ref Hashtable hTbl, string _Qtr, string _Yr)
        {
            if (hTbl[FormNo + "^" + _Qtr + "^" + _Yr] != null)
                return true;
            hTbl.Add(FormNo + "^" + _Qtr + "^" + _Yr, "1");
            CheckTracesStatus(false);
            return false;
        }
        /// <summary>
        /// Logs in if needed and opens the outstanding demand page by URL.
        /// </summary>
        void TracesOutStandingDemand()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                _D.Url = "https://www.tdscpc.gov.in/app/ded/outstandingdemand.xhtml";
            }
        }

        /// <summary>
        /// Shows the default summary for the year and quarter and opens the quarter's entry; a
        /// no-data message gets a non-disposing alert.
        /// </summary>
        void TracesDefaultSummary()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                Menu("", "View Default Summary", null);
                ElementClick(_D, By.XPath("//SELECT[@id='financialYear']/OPTION[@value='" + FinancialYear.Substring(0, 4) + "']"), _FT, _CT);
                ElementClick(_D, By.XPath("//SELECT[@id='quarter']/OPTION[@value='" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "']"), _FT, _CT);
                E_Act(EA.Click, By.Id("Go"), 1, 2);
                string _outStandingMsg = E_Act(EA.Text, By.Id("sumdetailstab"), 2, 2);
                if (_outStandingMsg.Trim().IndexOf("No data available for the specified search criteria") >= 0)
                    alert(_outStandingMsg, Alertflag.Alert_noDispose_Cache);
                E_Act(EA.Click, By.XPath("//span[contains(.,'Q"+Quarter+"')]"), 2, 2);
            }
        }
        /// <summary>
        /// Requests the transaction-based report for the year and quarter; error text on the page
        /// ends with an alert, otherwise KYC completes the request.
        /// </summary>
        void TransactionBsRpt()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                if (string.IsNullOrEmpty(authcode))
                {
                    CheckTracesStatus(false);
                }
                Menu("Downloads", "Transaction Based Report", "");
                ElementClick(_D, By.XPath("//SELECT[@id='bulkfinYr']/OPTION[@value='" + GetYearInFormat(FinancialYear, "xxxx") + "']"), 2, 2);
                ElementClick(_D, By.XPath("//SELECT[@id='bulkquarter']/OPTION[@value='" + Convert.ToString(Convert.ToInt32(Quarter) + 2) + "']"), 2, 2);
                E_Act(EA.Click, By.Id("bulkGo"), 2, 2);

                _E = FindDriverElement(_D, By.Id("err_Summary"), 2);
                if(!string.IsNullOrEmpty(_E.Text))
                    alert(_E.Text, Alertflag.Alert_Dispose_Cache);
                else
                {
                    E_Act(EA.Click, By.Id(""), 2);
                    FillTracesVerification("", -1, Program.Action);
                }
            }
        }
        
        /// <summary>
        /// Reads the signatory profile and posts it to hostPath: QryTyp 35 gets
        /// "PAN~DOB~first~middle~last~father~designation~Y", and the DSC check sends the
        /// certificate details as JSON with QryTyp 3636. Profile-edit actions only open the
        /// relevant tab and stop for the user.
        /// </summary>
        void ImportProfileInfo(bool _shalrt)
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                Menu("Profile", "", null);
                // For Form 16 actions, alerts are muted during KYC and turned back on afterwards.
                if(Program.Action.IndexOf("16")>=0)
                    shAlrtMsg = false;
                bool Result = false;
                if (_D.Url.ToLower().IndexOf("vieworg.xhtml") > 0) Result = true;
                else
                    Result = FillTracesVerification("", -1, Program.Action);
                if (Program.Action.IndexOf("16") >= 0)
                    shAlrtMsg = true;
                
                // Still being on the KYC page with an error means verification failed.
                if(Result && _D.Url.IndexOf("kyc3form.xhtml") > 0 && E_Act(EA.Text, By.Id("err_Summary"), 2) != "")
                    Result = false;
                if (!Result) return;
                _E = FindDriverElement(_D, By.Id("PAN"), 2, null);
                // Input fields expose a value attribute and read-only views only text, so both are
                // handled.
                string _PAN = _E.GetAttribute("value") == null ? _E.Text : _E.GetAttribute("value");
                _E = FindDriverElement(_D, By.Id("dtofbirth"), 2, null);
                string _DOB = "";
                if (_E != null)
                    _DOB = _E.GetAttribute("value") == null ? _E.Text : _E.GetAttribute("value");
                else
                    _DOB = E_Act(EA.Text, By.XPath("//div[p[contains(.,'DOB of Authorised Person')]]/p/span"), 2, 2);
                string _firstname = E_Act(EA.Text, By.Id("firstname"), 1);
                string _middlename = E_Act(EA.Text, By.Id("middlename"), 1);
                string _lastname = E_Act(EA.Text, By.Id("lastname"), 1);
                string _fathername = E_Act(EA.Text, By.Id("fathername"), 1);
                _E = FindDriverElement(_D, By.Id("designation"), 1, null);
                string _dgntion = _E.GetAttribute("value") == null ? _E.Text : _E.GetAttribute("value");
                string _ind = "Y";
                string _jsonArray = "";
                // Organisation edits stop on the profile page for the user.
                if (Program.Action== "EDITPRFLORG")
                {
                    return;
                }
                if (Program.Action == "EDITPRFLCOMM")
                {
                    E_Act(EA.Click, By.XPath("//*[@id='tab2']/a"), 2, 2);
                }
                else if (Program.Action == "EDITPRFLPWD")
                {
                    E_Act(EA.Click, By.XPath("//*[@id='tab4']/a"),2,2);
                }
                else if (Program.Action == "EDITPRFLDSC")
                {
                    E_Act(EA.Click, By.XPath("//*[@id='tab3']/a"),2,2);
                }
                else
                {
                    if (Program.Action == "CHKDSCPRF")
                    {
                        E_Act(EA.Click, By.XPath("//*[@id='tab3']/a"), 2, 2);
                        string _dscPAN = E_Act(EA.Text, By.XPath("//div[p[contains(.,'PAN')]]/p[2]"), 2, 2);
                        string _dscSerial = E_Act(EA.Text, By.XPath("//div[p[contains(.,'Sr.No')]]/p[2]"), 2, 2);
                        string _dscIssuedBy = E_Act(EA.Text, By.XPath("//div[p[contains(.,'Issued By')]]/p[2]"), 2, 2);
                        string _dscIssuedTo = E_Act(EA.Text, By.XPath("//div[p[contains(.,'Issued To')]]/p[2]"), 2, 2);
                        string _dscIssuedDate = E_Act(EA.Text, By.XPath("//div[p[contains(.,'Issued Date')]]/p[2]"), 2, 2);
                        string _dscExpiryDate = E_Act(EA.Text, By.XPath("//div[p[contains(.,'Expiry Date')]]/p[2]"), 2, 2);
                        string _dscCertifyClass = E_Act(EA.Text, By.XPath("//div[p[contains(.,'Certificate Class')]]/p[2]"), 2, 2);
                        _jsonArray = "{\"Status\":\"REGISTERED\",\"PanNo\":\"" + _dscPAN + "\",\"Sr_No\":\"" + _dscSerial + "\",\"Issued_By\":\"" + _dscIssuedBy + "\",\"Issued_To\":\"" + _dscIssuedTo + "\",\"Issued_Date\":\"" + _dscIssuedDate + "\",\"Expiry_Date\":\"" + _dscExpiryDate + "\",\"Certificate_Class\":\"" + _dscCertifyClass + "\"}";
                        GetPostTds(_jsonArray, "3636", "", "", "");
                    }
                    else
                    {
                        _jsonArray = _PAN + "~" + _DOB + "~" + _firstname + "~" + _middlename + "~" + _lastname + "~" + _fathername + "~" + _dgntion + "~" + _ind;
                        GetPostTds(_jsonArray, "35", "", "", "");
                    }
                    // The success alert is shown only when _shalrt is true.
                    if (_shalrt)
                        alert("Updated Successfully", Alertflag.Alert_Dispose);
                }
            }
        }

        /// <summary>
        /// Returns the 1-based position of the challan in the portal's challan-status list for one
        /// day (status A, up to 2000 rows), matching date, serial number and bank code followed by
        /// branch code against the BSR; -1 when absent.
        /// </summary>
        int ChallanStatusGrid(string ChallanDate, string ChallanNo, string BSRNo)
        {
            NameValueCollection nHeaders = new NameValueCollection();
            // Extra headers copy those a browser sends on this AJAX call.
            nHeaders.Add("sec-ch-ua", "\".Not/A)Brand\";v=\"99\", \"Google Chrome\";v=\"103\", \"Chromium\";v=\"103\"");
            nHeaders.Add("X-Requested-With", "XMLHttpRequest");
            nHeaders.Add("Sec-Fetch-Site", "same-origin");
            nHeaders.Add("sec-ch-ua-mobile", "?0");
            nHeaders.Add("sec-ch-ua-platform", "\"Windows\"");
            nHeaders.Add("Sec-Fetch-Mode", "cors");
            nHeaders.Add("Sec-Fetch-Dest", "empty");
            nHeaders.Add("Accept-Encoding", "gzip, deflate, br");
            nHeaders.Add("Accept-Language", "en-US,en;q=0.9");
            nHeaders.Add("Origin", "https://www.tdscpc.gov.in");
            string _Url = DownLoadUrl("https://www.tdscpc.gov.in/app/ded/srv/ChlnStatusServlet?reqtype=0&sdate="+ ChallanDate + "&edate="+ ChallanDate + "&cstatus=A", "", "https://www.tdscpc.gov.in/app/ded/challanstatusquery.xhtml", "_search=false&nd=1659780590128&rows=2000&page=1&sidx=dateOfDep&sord=desc", true, nHeaders);

            int brRow = -1;
            JSONObject join = new JSONObject(_Url);
            List<object> ostrRec = join.listForKey("rows");
            for(int i=0;i<ostrRec.Count;i++)
            {
                join = new JSONObject(ostrRec[i].ToString());
                string chlDate = join.valueForKey("dateOfDep").ToString();
                string chlNo = join.valueForKey("chlnSNo").ToString();
                string bankCode = join.valueForKey("bankCode").ToString();
                string brCode = join.valueForKey("branchCode").ToString();
                string chlBrCode = bankCode + brCode;
                if (chlDate == ChallanDate &&
                    chlNo == ChallanNo &&
                    chlBrCode == BSRNo)
                {
                    brRow = i + 1;
                    break;
                }
            }
            return brRow;

        }
        /// <summary>
        /// Opens challan status, searches one day, finds the challan's row through
        /// ChallanStatusGrid, pages to it, opens its details, types the amount and proceeds,
        /// leaving the result on screen.
        /// </summary>
        void ChallanStatusEnquiry()
        {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else
            {
                Menu("Statements / Payments", "Challan Status", null);

                E_Act(EA.Click, By.Id("ClickGo"), 2, 2);
                E_Act(EA.Fill, By.Id("sdate"), 2, nvc["ChallanDate"].ToString());
                E_Act(EA.Fill, By.Id("edate"), 2, nvc["ChallanDate"].ToString());
                ElementClick(_D, By.XPath("//select[@id='cstatus']/option[@value='A']"), _FT, 5);

                E_Act(EA.Click, By.Id("clickGo1"),2,2);

                string _errorMsg = E_Act(EA.Text, By.Id("message"), 2, 2);
                if (!string.IsNullOrEmpty(_errorMsg))
                {
                    alert(_errorMsg, Alertflag.Alert_Dispose);
                }
                else
                {
                    int brRow = ChallanStatusGrid(nvc["ChallanDate"], nvc["ChallanNo"], nvc["BSRCode"]);
                    if (brRow > 0)
                    {
                        int totalPages = 1;
                        // Ten rows per page: position 23 gives three pages and row 23 - 20 = 3, so
                        // next is clicked twice; position 20 gives two pages and row 10.
                        if (brRow > 10)
                        {
                            totalPages = (brRow / 10);
                            if ((brRow % 10) > 0) totalPages++;
                            brRow = brRow - ((totalPages - 1) * 10);
                            int tCnt = 1;
                            while (tCnt != totalPages)
                            {
                                E_Act(EA.Click, By.Id("next_pagernav1"),2,2);
                                tCnt++;
                            }
                        }
                        ScriptRunner("$('#" + brRow.ToString() + "').click()",1);
                        E_Act(EA.Click, By.Id("viewConsDet1"),2,2);
                        E_Act(EA.Fill, By.XPath("//*[@id=\"challanamount\"]/div/input"), nvc["ChallanAmount"]);
                        E_Act(EA.Click, By.XPath("//button[contains(.,'Proceed')]"),2,2);
                        E_Act(EA.Focus, By.XPath("//*[@id=\"pagernav2_center\"]/table/tbody/tr/td[4]/input"),2,2);
                        E_Act(EA.FocusV2, By.XPath("//*[@id=\"pagernav2_center\"]/table/tbody/tr/td[4]/input"),2,2);
                        alert("Process Completed", Alertflag.Alert);
                    }
                }
            }
        }
        /// <summary>
        /// Validates each lower-deduction certificate listed by hostPath (QryTyp 49) on the
        /// portal's validation page, turns the result row into grid JSON, and posts all results as
        /// {"data":[...]} with QryTyp 50, where "success" means it was stored.
        /// </summary>
        void Certificate197() {
            if (!isTdsLoginDone && !TDS_Login_Deductor(DeductorCode))
            {
                alert(TDS_Login_error, Comman.Alertflag.Alert_Dispose_CacheError);
            }
            else {
                Menu("Statements / Payments", "Validate Lower Deduction Certificate u/s 197/195(3)/195(2)", null);
                string Response = GetPostTds("", "49", "", "", "", DeductorCode, FinancialYear, TDSAssYear, Quarter, TanNo, FormNo);
                JSONObject mainData = JSONObject.parseJSON(Response);
                List<Object> dataArr = mainData.listForKey("listofcertificate");
                log("json loaded:" + dataArr.Count.ToString());
                string[] responseArray = new string[dataArr.Count];
                for(int iData=0; iData < dataArr.Count; iData++)
                {
                    JSONObject jdata = (JSONObject)dataArr[iData];
                    string certiNo = jdata.valueForKey("LowerCertNo").ToString();
                    string deducteePan = jdata.valueForKey("PanNo").ToString();
                    E_Act(EA.Fill, By.Id("deducteePan"), 2, deducteePan);
                    E_Act(EA.Fill, By.Id("certiNo"), 2, certiNo);
                    ElementClick(_D, By.XPath("//select[@id='financialYear']/option[@value='" + GetYearInFormat(FinancialYear, "xxxx") + "']"), _FT, 5);
                    E_Act(EA.Click, By.Id("clickGo"), 2);
                    ReadOnlyCollection<IWebElement> IssueRows = FindDriverElements(_D, By.XPath("//table[@id='certiVerifyTab']/tbody/tr"), 1);
                    int oData_Ln = IssueRows.Count;
                    for (int rCnt = 1; rCnt < oData_Ln; rCnt++)
                    {
                        ReadOnlyCollection<IWebElement> FetchedValue = IssueRows[rCnt].FindElements(By.TagName("td"));
                        string serialno = FetchedValue[0].Text;
                        string certino = FetchedValue[1].Text;
                        string finyear = FetchedValue[2].Text;
                        string deducteepan = FetchedValue[3].Text;
                        string dedname = FetchedValue[4].Text;
                        string validfrm = FetchedValue[5].Text;
                        string cncldate = FetchedValue[6].Text;
                        string validto = FetchedValue[7].Text;
                        string seccode = FetchedValue[8].Text;
                        string natofpayment = FetchedValue[9].Text;
                        string rateoftds = FetchedValue[10].Text;
                        string certilimit = FetchedValue[11].Text;
                        string amtconsume = FetchedValue[12].Text;
                        string issuedate = FetchedValue[13].Text;
                        string status = FetchedValue[14].Text;
                        string acode = FetchedValue[15].Text;
                        string certid = FetchedValue[16].GetProperty("title");
                        string othertext = FetchedValue[17].Text;
                        string tanCode = FetchedValue[18].GetProperty("title");
                        // Serial, rate, limit, amount consumed and certid are written unquoted, so
                        // they must be numeric; commas are removed from the amount, "1,25,000"
                        // becoming 125000.
                        responseArray[iData] = "{\"tanCode\":\"" + tanCode + "\",\"serialno\":" + serialno + ",\"certino\":\"" + certino + "\",\"finyear\":\"" + finyear +
                            "\",\"deducteepan\":\"" + deducteepan + "\",\"dedname\":\"" + dedname + "\",\"validfrm\":\"" + validfrm +
                            "\",\"validto\":\"" + validto + "\",\"seccode\":\"" + seccode + "\",\"natofpayment\":\"" + natofpayment +
                            "\",\"rateoftds\":" + rateoftds + ",\"certilimit\":" + certilimit + ",\"amtconsume\":" + amtconsume.Replace(",", "") + ",\"issuedate\":\"" + issuedate +
                            "\",\"cncldate\":\"" + cncldate + "\",\"certid\":" + certid + "},";
                    }
                    // Wraps the row as a single-row page in the portal's grid format.
                    if (responseArray[iData] != null)
                        responseArray[iData] = "{\"totalpages\":1,\"page\":\"1\",\"rowCount\":1,\"rows\":["+ responseArray[iData].Substring(0, responseArray[iData].Length - 1) +"]}";
                    Wait("Validating:" + (iData+1).ToString() + " / " + dataArr.Count.ToString(),1);
                }
                string _json = "{\"data\":[";
                // Certificates with no result row are left out of the posted list.
                for(int iData=0; iData<responseArray.Length; iData++){
                    if (!string.IsNullOrEmpty(responseArray[iData])) {
                        _json = _json + responseArray[iData] + ",";
                    }
                }
                _json = _json.Substring(0, _json.Length - 1) + "]}";
                string _result = GetPostTds(_json, "50", "", "", "");
                if (_result == "success")
                    alert("Certificate Validation Done Successfully", Alertflag.Alert_Dispose);
                else
                    alert("Certificate Validation failed", Alertflag.Alert_Dispose);
            }
        }
        #endregion Pan_Verification

    }
}
