/*
 * Serves JSON replies to a browser client that signs a taxpayer in to the income-tax portal, reads
 * the taxpayer's Form 26AS through TRACES, and stores accounts data uploaded for reconciliation.
 * Page_Load picks a branch from the "action" query value. The branches depend on one another
 * through Session and must run in order: "login" sends the PAN and saves the portal cookie jar,
 * request id and last response. "ITDLogin" then reuses those values to finish the sign-in.
 * "Get26AS" uses the signed-in jar to reach TRACES, downloads the statement, writes it to disk and
 * records the import in the database, while "tallyData" only saves an uploaded file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Net;
using CO.EFILE;
using TaxData;
using TaxData.ITD;
using System.Data.SqlClient;
using RenveVel;
using ISOLUtil = RenveVel.IXVIVIOUtil;
using Newtonsoft.Json;
using System.Net.Security;
using Newtonsoft.Json.Linq;
using System.IO;

public class CtinDetail
{
    public string LegalName;

    public string TradeName;
}

public partial class Form26ASRecon_Httpcall : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    /// <summary>
    /// Only the login branch uses this field; ITDLogin and Do26ASDownload each create their own
    /// local EFile.
    /// </summary>
    EFile objEfile;
    // The income-tax portal and TRACES: their addresses come from the settings.
    static string IncomeTaxPortal { get { return System.Configuration.ConfigurationManager.AppSettings["IncomeTaxPortal"]; } }
    static string Traces { get { return System.Configuration.ConfigurationManager.AppSettings["Traces"]; } }
    /// <summary>
    /// A page instance lives for one request, so this jar is copied into Session to carry the
    /// portal cookies to the later actions.
    /// </summary>
    CookieContainer cContainer;
    /// <summary>
    /// Holds the latest response body in the login branch, and is replaced by error text when the
    /// portal reports an error.
    /// </summary>
    string strResponse;
    /// <summary>
    /// This is static, so it is shared by every request in the application domain. The null check
    /// lets the handler be added to the process-wide callback only once.
    /// </summary>
    static RemoteCertificateValidationCallback kj;
    /// <summary>
    /// Reply body that the login branch writes after its try block, on success or failure.
    /// </summary>
    string json;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }

    /// <summary>
    /// Each recognised action writes its own reply and ends the response. With no action, or an
    /// unknown one, none of the branches run.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        // Server cacheability keeps the response cacheable only on the origin server.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        // Sends POST bodies at once instead of waiting for a 100-Continue reply first.
        ServicePointManager.Expect100Continue = false;

        // This protocol setting applies to the whole process. If assigning the combined set
        // throws, only Tls is used.
        try { ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12; }
        catch { ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls; }

        if (kj == null)
        {
            // Accepts a server certificate only when no SSL policy error was reported.
            kj = delegate (object Sender, System.Security.Cryptography.X509Certificates.X509Certificate certificate, System.Security.Cryptography.X509Certificates.X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == SslPolicyErrors.None;
            };
            ServicePointManager.ServerCertificateValidationCallback += kj;
        }

        // The login branch expects a "pan" query value. If it is missing, ToUpper throws and the
        // generic catch returns it as an error reply.
        if (Request.QueryString["action"] != null && Request.QueryString["action"] == "login")
        {
            Response.Clear();

            objEfile = new EFile();
            // The value is in milliseconds, so 60 seconds.
            objEfile.HttpRequestTimeout = 60000;

            // A new jar for each login, so cookies from an earlier session are not mixed into this
            // one.
            cContainer = new CookieContainer();

            try//Login
            {
                // This GET only gathers cookies into cContainer before the login post; its body is
                // overwritten at once.
                strResponse = objEfile.GetResponse(IncomeTaxPortal + "/iec/foservices/#/login", "GET", true, "https://www.incometax.gov.in/iec/foportal", cContainer, "application/json, text/plain, */*",
                    "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/91.0.4472.124", "application/json");

                string strpan = Request.QueryString["pan"].ToUpper();

                //Step 1 - Login Id input
                string strData = "{\"serviceName\":\"loginService\",\"entity\":\"" + strpan + "\"}";

                // The entity value is the upper-cased PAN, so "abcde1234f" is sent as
                // "ABCDE1234F".
                strResponse = objEfile.GetResponse(IncomeTaxPortal + "/iec/loginapi/login", "POST", true, "https://eportal.incometax.gov.in/iec/foservices/", cContainer,
                   "application/json, text/plain, */*", "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/91.0.4472.124", "application/json", strData);

                // Stays null if deserialisation fails; the catch below then rethrows before jRes
                // is read.
                JObject jRes = null;

                // Any failure here is rethrown with the response text as its message, and the "#"
                // exception is replaced by the same rethrow. For example, a first message
                // {type:"ERROR", desc:"Invalid PAN"} gives strResponse "Invalid PAN,", so the
                // reply carries desc "Invalid PAN,".
                try
                {
                    jRes = JsonConvert.DeserializeObject<JObject>(strResponse);
                    string messages = GetMessages(jRes, ",", "ERROR");
                    if (!string.IsNullOrEmpty(messages))
                    {
                        strResponse = messages;
                        throw new Exception("#");
                    }
                }
                catch { throw new Exception(strResponse); }

                // uidValdtnFlg "false" marks an unknown PAN. The first message's desc, when
                // present, replaces the default "PAN does not exist" text.
                bool panNotFound = false;
                if (jRes.Property("uidValdtnFlg") != null)
                {
                    string uidValidation = jRes.Property("uidValdtnFlg").Value.ToString();
                    if (uidValidation == "false")
                    {
                        json = "{ \"status\":\"error\", \"desc\":\"PAN does not exist\" }";
                        if (jRes.Property("messages") != null)
                        {
                            JArray messages = jRes.Property("messages").Value.ToObject<JArray>();
                            if (messages.Count > 0)
                            {
                                jRes = messages[0].ToObject<JObject>();
                                if (jRes.Property("desc") != null) json = "{ \"status\":\"error\", \"desc\":\"" + jRes.Property("desc").Value + "\" }";
                            }
                        }

                        panNotFound = true;
                    }
                }

                if (!panNotFound)
                {
                    // Only a found PAN reaches this point. If reqId is absent, GetValue returns
                    // null and ToString throws into the generic catch. Do26ASDownload later sends
                    // the stored reqId to TRACES as requestId.
                    Session["loginServiceReqId"] = jRes.GetValue("reqId").ToString();

                    // ITDLogin reads these three values back, so they must be saved before that
                    // action is called.
                    Session["cContainer"] = cContainer;
                    Session["cLastHtml"] = strResponse;
                    Session["cLastWebResponse"] = objEfile.LastWebResponse;

                    if (objEfile.LastWebResponse.Cookies.Count > 0) Session["cCookieString"] = objEfile.LastWebResponse.Cookies[0].ToString();

                    // On success the portal's JSON body goes back to the client unchanged.
                    json = strResponse;
                }
            }
            catch (WebException ex) { JObject _json = new JObject(); _json.Add("status", "error"); _json.Add("desc", ex.Message); json = JsonConvert.SerializeObject(_json); }
            catch (Exception ex) { JObject _json = new JObject(); _json.Add("status", "error"); _json.Add("desc", ex.Message); json = JsonConvert.SerializeObject(_json); }

            Response.ContentType = "application/json";
            Response.Write(json);
            Response.End();

        }
        else if (Request.QueryString["action"] != null && Request.QueryString["action"] == "ITDLogin")
        {
            // ITDLogin ends the response itself, so the call after it does not run.
            ITDLogin();
            Response.End();
        }
        else if (Request.QueryString["action"] != null && Request.QueryString["action"] == "Get26AS")
        {
            // Do26ASDownload writes its reply and returns, and the End call that follows finishes
            // the response.
            Do26ASDownload();
            Response.End();
        }
        else if (Request.QueryString["action"] != null && Request.QueryString["action"] == "tallyData")
        {
            tallyDataStore();
            Response.End();
        }


    }

    /// <summary>
    /// Saves the first uploaded file as Accounts.xml under Data/codeNo/finYear and replaces any
    /// earlier file. Each path part is checked with IsUnderFolder before its folder is created, so
    /// a rejected value creates nothing and gets a 400 reply. A missing codeNo or finYear makes
    /// Path.Combine throw, and a request with no file makes Files[0] throw.
    /// </summary>
    private void tallyDataStore()
    {
        string cCodeNo = Request.QueryString["codeNo"];
        string sFinYear = Request.QueryString["finYear"];
        string tPath = Server.MapPath("~/IndustrySolution/Form26ASRecon/Data");
        if (!Directory.Exists(tPath)) Directory.CreateDirectory(tPath);
        string codePath = Path.Combine(tPath, cCodeNo);
        if (!IsUnderFolder(tPath, codePath)) throw new HttpException(400, "Invalid client code.");
        tPath = codePath;
        if (!Directory.Exists(tPath)) Directory.CreateDirectory(tPath);
        string yearPath = Path.Combine(tPath, sFinYear);
        if (!IsUnderFolder(tPath, yearPath)) throw new HttpException(400, "Invalid financial year.");
        tPath = yearPath;
        if (!Directory.Exists(tPath)) Directory.CreateDirectory(tPath);
        string sPath = Path.Combine(tPath, "Accounts.xml");
        Request.Files[0].SaveAs(sPath);
        Response.Write("Ok");
    }

    /// <summary>
    /// Adds one trailing separator to the base so a sibling folder cannot pass on a shared prefix.
    /// With base C:\x\Data, the root is "C:\x\Data\", so "C:\x\Data2\a" fails and "C:\x\Data\A01"
    /// passes. A value of "" or "." resolves to the base itself, which has no trailing separator,
    /// so it is rejected. The comparison ignores case.
    /// </summary>
    private static bool IsUnderFolder(string basePath, string path)
    {
        string root = Path.GetFullPath(basePath).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        return Path.GetFullPath(path).StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }

    /// <summary>
    /// Reads a JSON body with pan, reppan, pass and dob, and signs in using the Session values
    /// saved by the login action. If those values are missing, the cast or ToString inside the try
    /// throws and a failed reply is sent.
    /// </summary>
    void ITDLogin()
    {
        EFiling objEfiling = new EFiling();
        EFile objEfile = new EFile();
        string sGetDataString = null, sResponse = null, sCookieString = null, sPan = null, sReppan = null, sPass = null, sDOB = null;

        using (var stream = Request.InputStream)
        {
            sGetDataString = new StreamReader(stream).ReadToEnd();
        }

        JObject j0 = JsonConvert.DeserializeObject<JObject>(sGetDataString);
        // skipCheck marks that sResponse already holds a built error JSON, so it is not wrapped a
        // second time.
        bool retVal = false, skipCheck = false;

        CookieContainer cContainer = (CookieContainer)Session["cContainer"];
        try
        {
            sPan = j0.Property("pan").Value.ToObject<string>();
            sReppan = j0.Property("reppan").Value.ToObject<string>();
            sPass = j0.Property("pass").Value.ToObject<string>();
            sDOB = j0.Property("dob").Value.ToObject<string>();

            // The representative overload is used only when reppan is given and differs from pan
            // after trimming and ignoring case. For example, "abc" against " ABC " takes the plain
            // overload.
            if (!string.IsNullOrEmpty(sReppan) && sReppan.Trim().ToUpper() != sPan.Trim().ToUpper()) retVal = objEfiling.Login(objEfile, sReppan, sPan, sPass, sDOB, "", Session["cLastHtml"].ToString(), cContainer, (HttpWebResponse)Session["cLastWebResponse"], ref sResponse);
            else retVal = objEfiling.Login(objEfile, sPan, sPass, sDOB, "", Session["cLastHtml"].ToString(), cContainer, (HttpWebResponse)Session["cLastWebResponse"], ref sResponse);

            // The same jar object is stored again, so cookies that Login added are kept for the
            // 26AS step.
            Session["cContainer"] = cContainer;
        }
        catch (Exception ex) { sResponse = JsonConvert.SerializeObject(new { status = "failed", type = "error", desc = ex.Message }); retVal = false; skipCheck = true; }

        // When Login returns false without throwing, the text it put in sResponse becomes the desc
        // of the failed reply.
        if (!retVal)
        {
            if (!skipCheck) sResponse = JsonConvert.SerializeObject(new { status = "failed", type = "error", desc = sResponse });
        }
        else sResponse = "{\"status\":\"success\",\"type\":\"message\",\"desc\":\"Login successfully\"}";

        Response.Clear();
        Response.ContentType = "application/json";
        Response.Write(sResponse);
        Response.End();
    }

    /// <summary>
    /// Reads finYear, belvanex, dob and an optional tmpDob from the JSON body. It needs the portal
    /// jar from a completed login and moves the session over to TRACES: it gets a signed payload,
    /// posts it to TRACES, logs out of the portal and opens the TRACES welcome page. After two
    /// Get26ASnew calls it either reports an error, flags a large case, or saves the file and
    /// stamps the import date.
    /// </summary>
    void Do26ASDownload()
    {
        string strUserAgent = "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/86.0.4240.111 Safari/537.36";
        bool consoFlag = Request.QueryString["consoFlag"] == "true";
        JObject j0 = null;
        string sGetDataString;
        using (var stream = Request.InputStream)
        {
            sGetDataString = new StreamReader(stream).ReadToEnd();
            j0 = JsonConvert.DeserializeObject<JObject>(sGetDataString);
        }

        CookieContainer cContainer = (CookieContainer)Session["cContainer"];

        string sfinYear = j0.Property("finYear").Value.ToObject<string>();
        // finYear must parse as a 16-bit number; "2023" gives assmntYear "2024".
        string assmntYear = Convert.ToString(Convert.ToInt16(sfinYear) + 1);

        EFile objEfile = new EFile();
        //Step 1 - get the "data" and "signature" required for 26AS request
        string strResponse = objEfile.GetResponse(IncomeTaxPortal + "/iec/servicesapi/auth/saveEntity", "POST", true, "https://eportal.incometax.gov.in/iec/foservices/", cContainer,
                   "application/json, text/plain, */*", "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/92.0.4515.107 Safari/537.36", "application/json", "{\"serviceName\":\"userProfileService\"}");

        JObject jRes = Newtonsoft.Json.Linq.JObject.Parse(strResponse);

        string strDOB = null;
        string strPan = jRes.GetValue("userId").ToString().Trim();
        // Falls back to incorporateDate, then to an empty string, when dob is absent.
        if (jRes.GetValue("dob") != null) strDOB = jRes.GetValue("dob").ToString().Trim();
        else if (jRes.GetValue("incorporateDate") != null) strDOB = jRes.GetValue("incorporateDate").ToString().Trim();
        else strDOB = "";

        Session["DOBPAN"] = strDOB;

        string strData = "{\"pan\":\"" + strPan + "\",\"ay\":\"" + assmntYear + "\"}";

        // The reply's data and signature fields are forwarded unchanged to TRACES below.
        strResponse = objEfile.GetResponse(IncomeTaxPortal + "/iec/utilityservicesapi/auth/v0.1/redirectionView26AS", "POST", true, "https://eportal.incometax.gov.in/iec/foservices/", cContainer,
                   "application/json, text/plain, */*", strUserAgent, "application/json", strData);

        jRes = Newtonsoft.Json.Linq.JObject.Parse(strResponse);

        string strDataVal = jRes.GetValue("data").ToString();
        string strSignature = jRes.GetValue("signature").ToString();
        // string.Concat turns a missing session value into an empty requestId rather than
        // throwing.
        string requestId = string.Concat(Session["loginServiceReqId"]);
        // data and signature are percent-escaped for the form body, and requestId is sent as
        // stored.
        strData = "requestId=" + requestId + "&data=" + Uri.EscapeDataString(strDataVal) + "&signature=" + Uri.EscapeDataString(strSignature) + "&submitType=Confirm";

        // TRACES gets its own jar, separate from the portal jar in cContainer.
        CookieContainer cookies_reg = new CookieContainer();
        HttpWebRequest hweb_reg = (HttpWebRequest)HttpWebRequest.Create(Traces + "/serv/view26AS.xhtml");
        // With auto-redirect off, the first response is read as it is, and any cookies it sets
        // stay in cookies_reg for the next TRACES call.
        hweb_reg.AllowAutoRedirect = false;
        hweb_reg.KeepAlive = true;
        hweb_reg.Method = "POST";
        hweb_reg.Accept = "*/*";
        hweb_reg.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
        hweb_reg.ContentType = "application/x-www-form-urlencoded";
        hweb_reg.Referer = "https://eportal.incometax.gov.in/iec/foservices/";
        hweb_reg.CookieContainer = cookies_reg;
        hweb_reg.Headers.Add("Accept-Language", "en-IN");
        hweb_reg.Headers.Add("Cache-Control", "no-cache");
        hweb_reg.Timeout = 50000;

        byte[] post_reg;
        using (Stream newStream_reg = hweb_reg.GetRequestStream())
        {
            post_reg = new byte[strData.Length];
            // ASCII is enough because the escaped values and the fixed keys contain only ASCII
            // characters.
            post_reg = System.Text.Encoding.ASCII.GetBytes(strData);
            newStream_reg.Write(post_reg, 0, post_reg.Length);
        }

        HttpWebResponse hWebResponse_reg = (HttpWebResponse)hweb_reg.GetResponse();

        StreamReader rd;
        using (rd = new StreamReader(hWebResponse_reg.GetResponseStream()))
        {
            strResponse = rd.ReadToEnd();
        }

        //====================================================Do Login Off==================================================================

        strData = "{\"serviceName\":\"logoutService\",\"entity\":\"" + strPan + "\",\"userType\":\"IND\"}";

        // Ends the portal session with a fixed userType of IND; the reply is read and then
        // overwritten.
        strResponse = objEfile.GetResponse(IncomeTaxPortal + "/iec/loginapi/login", "POST", true, "https://eportal.incometax.gov.in/iec/foservices/", cContainer,
                  "application/json, text/plain, */*", strUserAgent, "application/json", strData);

        //====================================================Do Login On==================================================================

        hweb_reg = (HttpWebRequest)HttpWebRequest.Create(Traces + "/serv/tapn/welcome26AS.xhtml");
        // This request reuses cookies_reg, so it carries the cookies that the view26AS post
        // received. The timeout is 90 seconds.
        hweb_reg.AllowAutoRedirect = false;
        hweb_reg.KeepAlive = true;
        hweb_reg.Method = "GET";
        hweb_reg.Accept = "*/*";
        hweb_reg.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
        hweb_reg.CookieContainer = cookies_reg;
        hweb_reg.Headers.Add("Accept-Language", "en-IN");
        hweb_reg.Headers.Add("Cache-Control", "no-cache");
        hweb_reg.Headers.Add("Pragma", "no-cache");
        hweb_reg.Timeout = 90000;

        hWebResponse_reg = (HttpWebResponse)hweb_reg.GetResponse();

        using (rd = new StreamReader(hWebResponse_reg.GetResponseStream()))
        {
            strResponse = rd.ReadToEnd();
        }


        // From here cContainer in Session holds the TRACES jar instead of the portal jar stored at
        // login.
        Session["cookies_reg_epay"] = cookies_reg;
        Session["cContainer"] = cookies_reg;
        Session["cLastHtml"] = strResponse;

        TaxData.Import26As objImportAtt = new TaxData.Import26As();

        Convert.ToInt32(assmntYear);
        // The assessment year takes the form "YYYY-YY": "2024" becomes "2024-25", with the last
        // two digits taken from "2025".
        string assessmentYear = assmntYear + "-" + (Convert.ToInt32(assmntYear) + 1).ToString().Substring(2, 2);
        objImportAtt.VerificationCode = string.Empty;
        objImportAtt.ccCookies_reg = cookies_reg;
        // Both cookie properties get the same TRACES jar.
        objImportAtt.ccCookieSELVOTEC = cookies_reg;

        string custFullData1 = "", custFullData2 = "", custFullData3 = "", custFullData4 = "", hidCust = "", hidCustDetailFY = "", hiddate2 = "";
        string sErrMsg = null, sErrMsgRes = null;

        // GetValue returns null for a missing key, so ToString throws when belvanex or dob is
        // absent.
        string belvanex = j0.GetValue("belvanex").ToString();
        string dob = j0.GetValue("dob").ToString();
        if (j0.Property("tmpDob") != null)
        {
            // When tmpDob is present it replaces dob. It is parsed with the server culture and
            // rewritten as dd/MM/yyyy.
            dob = Convert.ToDateTime(Convert.ToString(j0.GetValue("tmpDob"))).ToString("dd/MM/yyyy");
        }

        DataSet dsTxtViewAll = new DataSet();

        Response.Clear();
        Response.ContentType = "application/json";

        bool retVal = false, isPartA = true;
        // The second call, with its flag set to true, runs only after the first call succeeds. A
        // failure in the second call sends errorCode D001 for a message naming both "Date of
        // Birth" and "mismatch", and EOF0 for "Unexpected EOF".
        if (objImportAtt.Get26ASnew(isPartA, strPan, belvanex, dob,
            assessmentYear, ref sErrMsg, ref dsTxtViewAll, false, consoFlag, null, null, null,
            ref custFullData1, ref custFullData2, ref custFullData3,
            ref custFullData4, ref hidCust, ref hidCustDetailFY, ref hiddate2))
        {
            if (objImportAtt.Get26ASnew(isPartA, strPan, belvanex, dob,
                assessmentYear, ref sErrMsgRes, ref dsTxtViewAll, true, consoFlag, null, null, null))
            {
                retVal = true;
            }
            else
            {
                var j1 = new JObject();
                j1.Add("status", "failed");
                if (sErrMsgRes.Contains("Date of Birth") && sErrMsgRes.Contains("mismatch")) j1.Add("errorCode", "D001");
                else if (sErrMsgRes.Contains("Unexpected EOF")) j1.Add("errorCode", "EOF0");
                j1.Add("desc", sErrMsgRes);
                Response.Write(JsonConvert.SerializeObject(j1));
                return;
            }
        }
        else
        {
            // The only first-call failure allowed to continue is the large-size message, which is
            // handled below.
            if (sErrMsg.Contains("Due to large size of Form 26AS"))
            {
                retVal = true;
            }
            else
            {
                var j1 = new JObject();
                j1.Add("status", "failed");
                j1.Add("desc", sErrMsg);
                Response.Write(JsonConvert.SerializeObject(j1));
                return;
            }
        }

        // Either call can report the large-size message, including a second call that returned
        // true, so both messages are checked.
        bool isLargeCase = false;
        if (!string.IsNullOrEmpty(sErrMsg) && sErrMsg.Contains("Due to large size of Form 26AS")) isLargeCase = true;
        if (!string.IsNullOrEmpty(sErrMsgRes) && sErrMsgRes.Contains("Due to large size of Form 26AS")) isLargeCase = true;

        if (isLargeCase)
        {
            // Inserts the row for this party code and year if it is absent, then sets the flag, so
            // the update always finds a row.
            using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
            {
                conn.Open();

                string sSql = "If Not Exists(Select Codeno From dbo.tbl_indus_F26AsRecon_ImportDetails Where Codeno=@Codeno And Finyear=@finYear) Begin ";
                sSql += "Insert Into dbo.tbl_indus_F26AsRecon_ImportDetails(Codeno, Finyear) Values(@Codeno, @finYear) End";
                var sqlCmd = new SqlCommand(sSql, conn);
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                sqlCmd.Parameters.Add(new SqlParameter("@finYear", sfinYear));
                sqlCmd.ExecuteNonQuery();

                sSql = "Update dbo.tbl_indus_F26AsRecon_ImportDetails Set Form26AsLargeCase=1 Where Codeno=@Codeno And Finyear=@finYear";
                sqlCmd = new SqlCommand(sSql, conn);
                sqlCmd.CommandType = CommandType.Text;
                sqlCmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
                sqlCmd.Parameters.Add(new SqlParameter("@finYear", sfinYear));
                sqlCmd.ExecuteNonQuery();

                conn.Close();
            }

            // A large case ends with a failed reply and errorCode T001, and no file is written.
            var j2 = new JObject();
            j2.Add("status", "failed");
            j2.Add("desc", string.IsNullOrEmpty(sErrMsg) ? sErrMsgRes : sErrMsg);
            j2.Add("errorCode", "T001");
            Response.Clear();
            Response.ContentType = "application/json";
            Response.Write(JsonConvert.SerializeObject(j2));
            return;
        }

        // Rewinding to position 0 makes CopyTo write the whole stream; Capacity is trimmed to the
        // data length.
        MemoryStream mStream = objImportAtt.Form26ASZipStream;
        mStream.Position = 0;
        mStream.Capacity = (int)mStream.Length;

        string tPath = Server.MapPath("~/IndustrySolution/Form26ASRecon/Data");
        if (!Directory.Exists(tPath)) Directory.CreateDirectory(tPath);
        tPath = Path.Combine(tPath, ISOLUtil.PartyCode);
        if (!Directory.Exists(tPath)) Directory.CreateDirectory(tPath);
        tPath = Path.Combine(tPath, sfinYear);
        if (!Directory.Exists(tPath)) Directory.CreateDirectory(tPath);
        // The file goes to Data/PartyCode/finYear/Form26As.txt, and FileMode.Create replaces any
        // earlier download.
        string sPath = Path.Combine(tPath, "Form26As.txt");

        using (FileStream file = File.Open(sPath, FileMode.Create))
        {
            mStream.CopyTo(file);
            mStream.Close();
            file.Close();
        }

        // The same insert-if-missing step runs first, and then the import time is stamped from the
        // database clock.
        using (SqlConnection conn = new SqlConnection(ISOLUtil.ConnectionString))
        {
            conn.Open();

            string sSql = "If Not Exists(Select Codeno From dbo.tbl_indus_F26AsRecon_ImportDetails Where Codeno=@Codeno And Finyear=@finYear) Begin ";
            sSql += "Insert Into dbo.tbl_indus_F26AsRecon_ImportDetails(Codeno, Finyear) Values(@Codeno, @finYear) End";
            var sqlCmd = new SqlCommand(sSql, conn);
            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
            sqlCmd.Parameters.Add(new SqlParameter("@finYear", sfinYear));
            sqlCmd.ExecuteNonQuery();

            sSql = "Update dbo.tbl_indus_F26AsRecon_ImportDetails Set Form26AsImpDate=GetDate() Where Codeno=@Codeno And Finyear=@finYear";
            sqlCmd = new SqlCommand(sSql, conn);
            sqlCmd.CommandType = CommandType.Text;
            sqlCmd.Parameters.Add(new SqlParameter("@Codeno", ISOLUtil.PartyCode));
            sqlCmd.Parameters.Add(new SqlParameter("@finYear", sfinYear));
            sqlCmd.ExecuteNonQuery();

            conn.Close();
        }

        // The success reply gives the server-side path of the saved file.
        var j = new JObject();
        j.Add("status", "success");
        j.Add("file", sPath);
        Response.Clear();
        Response.ContentType = "application/json";
        Response.Write(JsonConvert.SerializeObject(j));
    }

    /// <summary>
    /// Looks only at the first entry of "messages". It returns that entry's desc followed by the
    /// separator when both desc and type are non-empty and type equals sType exactly; otherwise it
    /// returns an empty string. For example, {type:"ERROR", desc:"Locked"} with "," and "ERROR"
    /// gives "Locked,", and a type of "INFO" gives "".
    /// </summary>
    string GetMessages(JObject j0, string Seprator, string sType)
    {
        string sMessage = string.Empty;
        if (j0.Property("messages") != null)
        {
            JArray funs = j0.Property("messages").Value.ToObject<JArray>();
            if (funs.Count > 0)
            {
                JObject msg = funs[0].ToObject<JObject>();
                if (msg.Property("desc") != null && !string.IsNullOrEmpty(string.Concat(msg.Property("desc").Value)) && msg.Property("type") != null && !string.IsNullOrEmpty(string.Concat(msg.Property("type").Value)) && msg.Property("type").Value.ToObject<string>() == sType)
                    sMessage = string.Concat(msg.Property("desc").Value, Seprator);
            }
        }

        return sMessage;
    }
}
