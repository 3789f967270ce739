/*
 * Serves a browser page as a small JSON endpoint: Page_Load copies the query string and the raw
 * request body, then dispatches on the "action" value to one handler, and each handler writes a
 * single reply. The handlers keep a client list (code, PAN, belvanex) in a report table and the
 * tax tables, sign in to the income tax e-filing portal for one client, save that client's return
 * files into the xml-files folder, and hand back an encrypted query string that starts the import
 * of those files. Two sign-in paths exist. The captcha path (itdcaptcha, then itdcaptchasubmit)
 * needs Session to already hold "cContainer", "LastUrl", "cLastHtml" and "cLastWebResponse". The
 * itdlogin path works through the portal's JSON login API and needs no captcha. The codeno field
 * is set from the request body by both sign-in handlers, and update_record, isUserDataAvailable
 * and checkTableCT read it afterwards, so it must be assigned before any of them runs.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using CalriMex;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.IO;
using System.Net;
using System.Text;
using HtmlAgilityPack;
using System.Security.Cryptography;
using CO.EFILE;
using System.Threading;
using System.Collections.Generic;

public partial class Master_OfficeAssistance_BulkXMLImport : System.Web.UI.Page, IRequiresSessionState
{
    private NameValueCollection Qs;
    private NameValueCollection Ps;
    /// <summary>
    /// The raw request body is read once in Page_Load, before dispatch. Every JSON handler parses
    /// this string rather than form fields.
    /// </summary>
    private string requestData;
    private string sUserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
    /// <summary>
    /// Base address that exec_getxml puts in front of relative portal paths and of Location headers
    /// from redirects.
    /// </summary>
    private string itd = "https://portal.incometaxindiaefiling.gov.in";

    /// <summary>
    /// codeno is filled from the request body by exec_captchasubmit and exec_itdlogin. The SQL
    /// helpers pass it as codeno + "", so a null value is sent as an empty string.
    /// </summary>
    private string json, sStatus, codeno;
    private dataConnSQL dcn;
    private EFile efileObject;
    /// <summary>
    /// Each request starts with this field null. The captcha handlers restore it from Session, and
    /// exec_itdlogin creates a fresh container.
    /// </summary>
    private CookieContainer cContainer = null;

    private string userId
    {
        get
        {
            // Concatenating with "" turns a missing session entry into an empty string instead of
            // null.
            return (Session["userid"] + "");
        }
    }
    private string xmlDir
    {
        get
        {
            // The folder is created on first access, so every caller of this property gets a path
            // to a folder that exists.
            string dir = Server.MapPath("~/xml-files");
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            return dir;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Stops POST requests from waiting for a "100 Continue" reply before sending the body.
        System.Net.ServicePointManager.Expect100Continue = false;

        try
        {
            // If the runtime rejects this combined protocol value, the catch falls back to TLS 1.0
            // alone.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
        }
        catch
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
        }

        Response.Clear();
        Qs = new NameValueCollection(Request.QueryString);
        Ps = new NameValueCollection(Request.Params);

        // The body is read here, before any handler runs, because handlers read requestData and
        // not the stream.
        using (Stream stream = Request.InputStream)
        {
            requestData = (new StreamReader(stream)).ReadToEnd();
            stream.Close();
        }

        // A request with no action gets a plain-text reply and nothing else runs.
        if (Qs["action"] == null)
        {
            WriteText("Hey, you there!!!");
            Response.End();
            return;
        }

        // An action value that matches none of these branches falls through to Response.End with
        // an empty body.
        if (Qs["action"] == "display")
        {
            exec_display();
        }
        else if (Qs["action"] == "update")
        {
            exec_update();
        }
        else if (Qs["action"] == "setdblist")
        {
            exec_setdblist();
        }
        else if (Qs["action"] == "getdblist")
        {
            exec_getdblist();
        }
        else if (Qs["action"] == "itdlogin")
        {
            exec_itdlogin();
        }
        else if (Qs["action"] == "itdcaptcha")
        {
            exec_captcha();
        }
        else if (Qs["action"] == "itdcaptchasubmit")
        {
            exec_captchasubmit();
        }
        else if (Qs["action"] == "bfimport")
        {
            before_import();
        }
        else if (Qs["action"] == "import")
        {
            exec_import();
        }

        // Response.End stops the request here. exec_import and exec_captcha call it themselves, so
        // they never come back to this line.
        Response.End();
    }

    /// <summary>
    /// Replies "continue" when the download folder holds at least one file matching *.xml or
    /// *.json, and "stop" otherwise. A folder holding only names ending in .ext or .txt yields
    /// "stop".
    /// </summary>
    private void before_import()
    {
        bool isXMLDir = Directory.Exists(xmlDir);
        int FileCount = isXMLDir ? Directory.GetFiles(xmlDir, "*.xml").Length + Directory.GetFiles(xmlDir, "*.json").Length : 0;
        if (FileCount > 0)
        {
            WriteJSON("{ \"status\": \"continue\" }");
        }
        else
        {
            WriteJSON("{ \"status\": \"stop\" }");
        }
    }

    /// <summary>
    /// Builds the query string for the import page, pointing it at the download folder and naming
    /// the page to return to. It is encrypted with FQSEncrypt and returned as "data". The encrypted
    /// text is placed in the JSON without escaping.
    /// </summary>
    private void exec_import()
    {
        frontEndFunctions objFront = new frontEndFunctions();

        string QryStr = "imptype=xml&IsItrTag=true&folderpath=" + xmlDir + "&ExitFrom=../../OfficeAssistance/BulkXMLImport.htm";
        QryStr = objFront.FQSEncrypt(QryStr);

        WriteJSON("{ \"status\": \"success\", \"data\": \"" + QryStr + "\" }");
        Response.End();
    }

    /// <summary>
    /// Second step of the captcha sign-in. It reads pan, belvanex, captcha and codeno from the body
    /// and checks that they are not blank. It then logs in with the cookies, the last HTML and the
    /// last response that the earlier step saved in Session, runs exec_getxml, and records the
    /// outcome through update_record.
    /// </summary>
    private void exec_captchasubmit()
    {
        cContainer = (CookieContainer)Session["cContainer"];

        JObject jO = JsonConvert.DeserializeObject<JObject>(requestData);
        string strPAN = jO.Property("pan").Value.ToString();
        string password = jO.Property("belvanex").Value.ToString();
        string captcha = jO.Property("captcha").Value.ToString();

        codeno = jO.Property("codeno").Value.ToString();

        // codeno is checked first because update_record selects the report row by codeno. With a
        // blank code there is no row to mark, so the reply is sent without an update.
        if (String.IsNullOrEmpty(codeno))
        {
            WriteJSON("{ \"status\": \"failed\", \"error\": \"Blank party code\" }");
            return;
        }
        if (String.IsNullOrEmpty(strPAN))
        {
            update_record("Blank pan number", null);

            WriteJSON("{ \"status\": \"failed\", \"error\": \"Blank pan number\" }");
            return;
        }
        if (String.IsNullOrEmpty(password))
        {
            update_record("Blank password", null);

            WriteJSON("{ \"status\": \"failed\", \"error\": \"Blank password\" }");
            return;
        }

        efileObject = new EFile();
        // Login receives the password in URL-encoded form.
        password = HttpUtility.UrlEncode(password);

        // On failure Login may leave a reason in sStatus through the ref parameter. When it leaves
        // nothing, the generic "Login failed" text is used instead.
        bool isLogin = efileObject.Login(strPAN, password, "01/01/1900", captcha, Session["cLastHtml"].ToString(), cContainer, (HttpWebResponse)Session["cLastWebResponse"], ref sStatus);
        if (!isLogin)
        {
            update_record("Login failed", null);

            if (string.IsNullOrEmpty(sStatus)) { sStatus = "Login failed"; }
            WriteJSON("{ \"status\": \"failed\", \"error\": \"" + sStatus + "\"}");
            return;
        }

        // Declared outside the try so the catch can still record it. Because an out parameter
        // writes straight into this variable, years already saved before an exception stay listed.
        // For example, if 2020 was saved and 2019 then failed, "2020" is stored.
        string YearsProcessed = null;
        try
        {
            exec_getxml(jO, out YearsProcessed);

            update_record("Completed", YearsProcessed);

            json = "{ \"status\": \"success\" }";
        }
        catch
        {
            update_record("Internal server error", YearsProcessed);

            json = "{ \"status\": \"failed\", \"error\": \"Internal server error\" }";
        }

        WriteJSON(json);
    }

    /// <summary>
    /// Scrapes the return list from the portal with the session that Login opened. The steps are:
    /// read the request ID from the post-login page, open the returns link, post the returns form,
    /// choose the PAN when the portal asks, then read the grid of filed returns. For each chosen
    /// year it fetches the status page, downloads the XML when a link is offered, and re-reads the
    /// list to get a fresh sessionId. Any error text found by Error_Logout becomes an exception
    /// that ends the whole run.
    /// </summary>
    private void exec_getxml(JObject jO, out string YearsProcessed)
    {
        YearsProcessed = null;
        string errMsg = null;

        string strPAN = jO.Property("pan").Value.ToString();
        cContainer = (CookieContainer)Session["cContainer"];

        string strPageOutput = efileObject.strPageOutput;
        string LastUrl = efileObject.LastUrl;

        // The request ID is the text between this link prefix and the next quote-bracket. For
        // example, '...MyAccountHome.html?ID=abc">' gives "abc".
        int intStart = strPageOutput.IndexOf("<a href=\"/e-Filing/MyAccount/MyAccountHome.html?ID=");
        intStart = intStart + "<a href=\"/e-Filing/MyAccount/MyAccountHome.html?ID=".Length;
        int intEnd = strPageOutput.IndexOf("\">", intStart);
        string requestID = strPageOutput.Substring(intStart, intEnd - intStart);
        string url = itd + "/e-Filing/MyAccount/ViewReturnsFormsLink.html?ID=" + requestID;

        HttpWebRequest httpWebRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
        httpWebRequest.Referer = LastUrl;
        httpWebRequest.Method = "GET";
        httpWebRequest.Accept = "text/html, application/xhtml+xml, */*";
        httpWebRequest.UserAgent = sUserAgent;
        httpWebRequest.CookieContainer = cContainer;
        // 480000 ms is an eight-minute timeout. Every portal request in this method uses the same
        // value.
        httpWebRequest.Timeout = 480000;

        HttpWebResponse WebResp = (HttpWebResponse)httpWebRequest.GetResponse();
        StreamReader Reader = new StreamReader(WebResp.GetResponseStream());
        strPageOutput = Reader.ReadToEnd();

        // Error_Logout fills errMsg when the page carries an error. Throwing here sends control to
        // the caller's catch, which records "Internal server error".
        efileObject.Error_Logout(strPageOutput, ref errMsg);
        if (!string.IsNullOrEmpty(errMsg))
        {
            throw new Exception(errMsg);
        }

        LastUrl = url;
        url = itd + "/e-Filing/MyAccount/ViewReturnsFormsPage.html";
        string strKey = GetRequestID(
            strPageOutput,
            "<a href=\"/e-Filing/MyAccount/MyAccountHome.html?ID=",
            "\""
        );

        // When the page's hidden reqtype field is empty and not the first field, removing the text
        // "&reqtype=" drops that pair. This leaves the appended reqtype=ITR as the only one.
        string postdata = GetPostData(strPageOutput).Replace("&reqtype=", "") + "&panNo=" + strPAN + "&dropkey=ViewMyReturnsITR&reqtype=ITR";
        httpWebRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
        httpWebRequest.Referer = LastUrl;
        httpWebRequest.Method = "POST";
        httpWebRequest.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;";
        httpWebRequest.UserAgent = sUserAgent;
        httpWebRequest.ContentType = "application/x-www-form-urlencoded";
        // The length in characters equals the byte count because ASCII encoding writes one byte
        // per character.
        httpWebRequest.ContentLength = postdata.Length;
        httpWebRequest.CookieContainer = cContainer;
        httpWebRequest.Timeout = 480000;
        // Automatic redirects are turned off so that a 302 reply is followed by hand below, with
        // the Location header read as a path under itd.
        httpWebRequest.AllowAutoRedirect = false;

        using (var stream = httpWebRequest.GetRequestStream())
        {
            var data = Encoding.ASCII.GetBytes(postdata);
            stream.Write(data, 0, data.Length);
            stream.Close();
        }

        WebResp = (HttpWebResponse)httpWebRequest.GetResponse();
        Reader = new StreamReader(WebResp.GetResponseStream());
        strPageOutput = Reader.ReadToEnd();
        efileObject.Error_Logout(strPageOutput, ref errMsg);
        if (!string.IsNullOrEmpty(errMsg))
        {
            throw new Exception(errMsg);
        }
        // A redirect is followed only when its body is empty. The target page then replaces
        // strPageOutput.
        if (WebResp.StatusCode == HttpStatusCode.Found && strPageOutput.Trim() == "")
        {
            url = itd + WebResp.Headers["Location"].ToString();
            strPageOutput = efileObject.GetResponse(
                url, "GET", true, efileObject.LastUrl, cContainer,
                "text/html, application/xhtml+xml, */*",
                sUserAgent
            );
            LastUrl = url;
        }
        efileObject.Error_Logout(strPageOutput, ref errMsg);
        if (!string.IsNullOrEmpty(errMsg))
        {
            throw new Exception(errMsg);
        }

        // The PAN selector appears when the portal asks which PAN to view. In that case the form
        // is posted to ViewMyReturns with the request ID taken from the page.
        if (strPageOutput.IndexOf("<select name=\"panNo\" id=\"userId\"") > 0)
        {
            url = itd + "/e-Filing/MyAccount/ViewMyReturns.html";
            strKey = GetRequestID(
                strPageOutput,
                "<a href=\"/e-Filing/MyAccount/MyAccountHome.html?ID=",
                "\""
            );

            postdata = "requestId=" + strKey + "&panNo=" + strPAN + "&captchaCode=123456";
            httpWebRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
            httpWebRequest.Referer = LastUrl;
            httpWebRequest.Method = "POST";
            httpWebRequest.Accept = "text/html, application/xhtml+xml, */*";
            httpWebRequest.UserAgent = sUserAgent;
            httpWebRequest.ContentType = "application/x-www-form-urlencoded";
            httpWebRequest.ContentLength = postdata.Length;
            httpWebRequest.CookieContainer = cContainer;
            httpWebRequest.Timeout = 480000;
            httpWebRequest.AllowAutoRedirect = false;

            using (var stream = httpWebRequest.GetRequestStream())
            {
                var data = Encoding.ASCII.GetBytes(postdata);
                stream.Write(data, 0, data.Length);
                stream.Close();
            }

            WebResp = (HttpWebResponse)httpWebRequest.GetResponse();
            Reader = new StreamReader(WebResp.GetResponseStream());
            strPageOutput = Reader.ReadToEnd();
            efileObject.Error_Logout(strPageOutput, ref errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                throw new Exception(errMsg);
            }
            if (WebResp.StatusCode == HttpStatusCode.Found && strPageOutput.Trim() == "")
            {
                url = itd + WebResp.Headers["Location"].ToString();
                strPageOutput = efileObject.GetResponse(
                    url, "GET", true, LastUrl, cContainer,
                    "text/html, application/xhtml+xml, */*",
                    sUserAgent
                );
            }
            efileObject.Error_Logout(strPageOutput, ref errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                throw new Exception(errMsg);
            }
            LastUrl = url;
        }

        strKey = GetRequestID(
            strPageOutput,
            "<a href=\"/e-Filing/MyAccount/MyAccountHome.html?ID=",
            "\""
        );
        // The grid is found by its exact opening tag, including the trailing space in the class.
        // If it is missing, or the closing tag is not found, the method throws "No Record found.".
        intStart = strPageOutput.IndexOf("<table class=\"grid \" cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">");
        if (intStart != -1)
        {
            intEnd = strPageOutput.IndexOf("</table>", intStart);
        }
        else
        {
            intEnd = -1;
        }

        if (intStart == -1 || intEnd == -1)
        {
            throw new Exception("No Record found.");
        }

        HtmlAgilityPack.HtmlDocument hDoc = new HtmlAgilityPack.HtmlDocument();
        hDoc.LoadHtml(strPageOutput);
        // sessionId comes from the hidden element with id "sessionId". It is the ID for every
        // per-return URL below and is read again after each return.
        string sessionId = hDoc.GetElementbyId("sessionId").Attributes["value"].Value;
        string tableCode = hDoc.DocumentNode.SelectNodes("//table[@class='grid ']")[0].OuterHtml;

        hDoc = new HtmlAgilityPack.HtmlDocument();
        hDoc.LoadHtml(tableCode);
        Stack<ITR> stack = new Stack<ITR>();

        DataTable dtbl = new DataTable("List");
        dtbl.Columns.AddRange(new DataColumn[] { new DataColumn("year", typeof(int)), new DataColumn("form", typeof(string)), new DataColumn("fldt", DateTime.Now.GetType()), new DataColumn("akno", typeof(string)) });

        // Each row is parsed on its own, so the //td[n] paths count cells within that row only.
        // Header or malformed rows, where SelectNodes returns null or a parse fails, throw and are
        // skipped by the empty catch.
        foreach (var node in hDoc.DocumentNode.SelectNodes("//tr"))
        {
            hDoc = new HtmlAgilityPack.HtmlDocument();
            hDoc.LoadHtml(node.OuterHtml);

            try
            {
                // Every space, tab and line break is removed, so a cell showing " 2019-20 "
                // becomes "2019-20".
                string s_Year = hDoc.DocumentNode.SelectNodes("//td[2]")[0].InnerText.Replace("\t", "").Replace("\r", "").Replace("\n", "").Replace(" ", "");
                string s_Form = hDoc.DocumentNode.SelectNodes("//td[3]")[0].InnerText.Replace("\t", "").Replace("\r", "").Replace("\n", "").Replace(" ", "");
                string s_FL_Date = hDoc.DocumentNode.SelectNodes("//td[4]")[0].InnerText.Replace("\t", "").Replace("\r", "").Replace("\n", "").Replace(" ", "");
                string s_ACK_No = hDoc.DocumentNode.SelectNodes("//td[7]")[0].InnerText.Replace("\t", "").Replace("\r", "").Replace("\n", "").Replace(" ", "");

                long _ACK_No = 0;
                // When column 7 is not a whole number, the acknowledgement number is taken from
                // column 8 instead.
                if (!long.TryParse(s_ACK_No, out _ACK_No))
                {
                    s_ACK_No = hDoc.DocumentNode.SelectNodes("//td[8]")[0].InnerText.Replace("\t", "").Replace("\r", "").Replace("\n", "").Replace(" ", "");
                }

                // Only the first four characters count, so "2019-20" gives the year 2019.
                int year = int.Parse(s_Year.Substring(0, 4));
                // A row is kept only when a company master database exists for that year, the
                // client has no non-zero figures there yet, and the year is not already in the
                // table. The first listed row for a year wins.
                if (DBConnect.IsDBAvailable(DBConnect.DBTypes.CompanyMaster, year) && !isUserDataAvailable(year) && dtbl.Select("year = " + year).Length == 0)
                {
                    DataRow newRow = dtbl.NewRow();
                    newRow["year"] = year;
                    newRow["form"] = s_Form;
                    // Convert.ToDateTime parses with the current culture. A date it cannot read
                    // throws, and the row is skipped.
                    newRow["fldt"] = Convert.ToDateTime(s_FL_Date);
                    newRow["akno"] = s_ACK_No;

                    dtbl.Rows.Add(newRow);
                }
            }
            catch { }
        }

        dtbl.AcceptChanges();

        // Rows are pushed in table order and popped in reverse, so the year listed last is
        // processed first.
        foreach (DataRow dr in dtbl.Rows)
        {
            ITR myModel = new ITR();
            myModel.form = dr["form"] + "";
            myModel.year = dr["year"] + "";
            myModel.akno = dr["akno"] + "";
            stack.Push(myModel);
        }
        while (stack.Count > 0)
        {
            ITR eD = stack.Pop();

            // The status page is posted with the current sessionId in both the query string and
            // the requestId body field.
            url = string.Format(itd + "/e-Filing/MyAccount/ReturnStatusViewCombined.html?ID={0}&ackNo={1}", sessionId, eD.akno);

            httpWebRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
            httpWebRequest.Referer = LastUrl;
            httpWebRequest.Method = "POST";
            httpWebRequest.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;q=0.8,application/signed-exchange;v=b3;q=0.9";
            httpWebRequest.UserAgent = sUserAgent;
            httpWebRequest.CookieContainer = cContainer;
            httpWebRequest.Timeout = 480000;
            postdata = string.Format("requestId={0}", sessionId);

            using (var stream = httpWebRequest.GetRequestStream())
            {
                var data = Encoding.ASCII.GetBytes(postdata);
                stream.Write(data, 0, data.Length);
                stream.Close();
            }

            WebResp = (HttpWebResponse)httpWebRequest.GetResponse();
            Reader = new StreamReader(WebResp.GetResponseStream());
            strPageOutput = Reader.ReadToEnd();
            efileObject.Error_Logout(strPageOutput, ref errMsg);
            if (!string.IsNullOrEmpty(errMsg))
            {
                throw new Exception(errMsg);
            }
            LastUrl = url;

            // Only returns whose status page shows the XML link are downloaded. Others produce no
            // file and do not appear in YearsProcessed.
            if (strPageOutput.Contains("Click to view XML File"))
            {
                url = string.Format(itd + "/e-Filing/MyAccount/ViewMyXml.html?ID={0}&ackNumber={1}", sessionId, eD.akno);
                httpWebRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
                httpWebRequest.Method = "GET";
                httpWebRequest.Referer = LastUrl;
                httpWebRequest.CookieContainer = cContainer;
                httpWebRequest.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;q=0.8,application/signed-exchange;v=b3;q=0.9";
                httpWebRequest.UserAgent = sUserAgent;
                httpWebRequest.Timeout = 480000;

                WebResp = (HttpWebResponse)httpWebRequest.GetResponse();
                Reader = new StreamReader(WebResp.GetResponseStream());
                strPageOutput = Reader.ReadToEnd();
                efileObject.Error_Logout(strPageOutput, ref errMsg);
                if (!string.IsNullOrEmpty(errMsg))
                {
                    throw new Exception(errMsg);
                }

                // When the client already has a tblCT row in that year's database, the file gets
                // ".ext" instead of ".xml". For example, PAN "P", form "F", year 2019 and ack 42
                // give "P_F_2019_42.xml" or "P_F_2019_42.ext".
                bool isExt = checkTableCT(Convert.ToInt16(eD.year));
                string fileName = strPAN + "_" + eD.form + "_" + eD.year + "_" + eD.akno + (!isExt ? ".xml" : ".ext");
                // A name that resolves outside the download folder, for instance a form value
                // holding ".." or a path separator, makes PathInXmlDir throw, which ends the run.
                fileName = PathInXmlDir(fileName);
                File.WriteAllText(fileName, strPageOutput, System.Text.Encoding.UTF8);

                // Years are appended comma-separated in the order processed. Saving 2020 and then
                // 2019 gives "2020,2019".
                YearsProcessed += (string.IsNullOrEmpty(YearsProcessed) ? "" : ",") + eD.year;
                // The list page is fetched again after each download so that the sessionId read
                // below is the current one.
                url = string.Format(itd + "/e-Filing/MyAccount/ViewMyReturnsITR.html?ID={0}&panNo={1}&reqtype=ITR", sessionId, strPAN);

                httpWebRequest = System.Net.WebRequest.Create(url) as HttpWebRequest;
                httpWebRequest.Referer = LastUrl;
                httpWebRequest.Method = "GET";
                httpWebRequest.Accept = "text/html,application/xhtml+xml,application/xml;q=0.9,image/webp,image/apng,*/*;q=0.8,application/signed-exchange;v=b3;q=0.9";
                httpWebRequest.UserAgent = sUserAgent;
                httpWebRequest.ContentType = "application/x-www-form-urlencoded";
                httpWebRequest.CookieContainer = cContainer;
                httpWebRequest.Timeout = 480000;

                WebResp = (HttpWebResponse)httpWebRequest.GetResponse();
                Reader = new StreamReader(WebResp.GetResponseStream());
                strPageOutput = Reader.ReadToEnd();
                efileObject.Error_Logout(strPageOutput, ref errMsg);
                if (!string.IsNullOrEmpty(errMsg))
                {
                    throw new Exception(errMsg);
                }
            }

            hDoc = new HtmlAgilityPack.HtmlDocument();
            hDoc.LoadHtml(strPageOutput);
            // The sessionId is re-read from whichever page was fetched last. If that page lacks
            // the element, the null access throws and the remaining returns are not processed.
            sessionId = hDoc.GetElementbyId("sessionId").Attributes["value"].Value;
        }

        // Logout is reached only when the loop finishes. Any exception above leaves the portal
        // session open.
        efileObject.Logout();
    }

    /// <summary>
    /// Returns true when either query finds, for this client in the given year's company database,
    /// any non-null column value that is not zero. For example, a row with hp5 = 0 and bp5 = 1500
    /// gives true. A query error returns false, so that year is treated as having no data and stays
    /// eligible for download.
    /// </summary>
    private bool isUserDataAvailable(int year)
    {
        bool chk = false;

        dataConnSQL myDB = new dataConnSQL(DBConnect.DBTypes.CompanyMaster, year);
        string qStr = "select hp5, bp5, st5, lt5, os5, sl5, bs5 from dbo.tbl_BFLA where ClientId=@codeno; select normalincbd, specialinc from dbo.tblCt where ClientID=@codeno;";

        DataSet ds = myDB.FillDataset(qStr, CommandType.Text, new SqlParameter("@codeno", codeno));
        if (!string.IsNullOrEmpty(myDB.LastError))
        {
            return chk;
        }

        foreach (DataTable dt in ds.Tables)
        {
            foreach (DataRow dr in dt.Rows)
            {
                foreach (DataColumn dc in dt.Columns)
                {
                    // Convert.ToDecimal throws if a column holds a value that cannot be read as a
                    // number. Nothing here catches that, so it goes up to the caller.
                    if (dr[dc.ColumnName] != DBNull.Value && Convert.ToDecimal(dr[dc.ColumnName]) != 0)
                    {
                        chk = true;
                    }
                }
            }
        }
        return chk;
    }
    /// <summary>
    /// Converts the text to bytes with code page 28591 and returns them as Base64. For example,
    /// "ab" becomes the bytes 0x61 0x62 and then "YWI=". Characters that code page cannot hold are
    /// replaced with '?' before encoding.
    /// </summary>
    private string encoding(string toEncode)
    {
        byte[] toEncodeAsBytes = System.Text.Encoding.GetEncoding(28591).GetBytes(toEncode);
        string returnValue = System.Convert.ToBase64String(toEncodeAsBytes);
        return returnValue;
    }

    /// <summary>
    /// Signs in through the portal's JSON login API and downloads the client's latest return file
    /// for each year. The first post sends the PAN; its reply is reused, with the Base64 password
    /// added, as the next request. A loop resends while the portal reports an active session. After
    /// sign-in it fetches the list of filed returns, saves the raw list, picks one return per year,
    /// and writes each downloaded file into the download folder. The finally block logs out only
    /// after a completed sign-in.
    /// </summary>
    private void exec_itdlogin()
    {
        bool isLogged = false;
        efileObject = new EFile();
        cContainer = new System.Net.CookieContainer();

        var jO = JsonConvert.DeserializeObject<JObject>(requestData);
        var iO = new JObject();
        var reqO = jO;
        JArray jA = null;

        // PAN and code are upper-cased before use, so codeno is stored in upper case.
        string PAN = jO.Property("pan").Value.ToString().ToUpper();
        codeno = jO.Property("codeno").Value.ToString().ToUpper();

        // This local Response hides the page's Response property inside this method only.
        // WriteJSON still writes through the page property.
        string postdata = null, Response = null;

        try
        {
            postdata = "{\"serviceName\":\"loginService\",\"entity\":\"" + PAN + "\"}";
            Response = efileObject.GetResponse("https://eportal.incometax.gov.in/iec/loginapi/login", "POST", true, "https://eportal.incometax.gov.in/iec/foservices/", cContainer, "application/json, text/plain, */*", "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/91.0.4472.124", "application/json", postdata);
            jO = JsonConvert.DeserializeObject<JObject>(Response);


            // When the reply has no uidValdtnFlg, or the flag is anything other than "false", the
            // flow goes on to the password step.
            if (jO.Property("uidValdtnFlg") != null)
            {
                string uidValdtnFlg = jO.Property("uidValdtnFlg").Value.ToString();
                if (uidValdtnFlg == "false")
                {
                    // The generic message is used unless the first entry in "messages" carries a
                    // "desc", which then replaces it.
                    json = "{ \"status\": \"failed\", \"error\": \"PAN does not exist\" }";

                    if (jO.Property("messages") != null)
                    {
                        var messages = jO.Property("messages").Value.ToObject<JArray>();
                        if (messages.Count > 0)
                        {
                            jO = messages[0].ToObject<JObject>();
                            if (jO.Property("desc") != null)
                            {
                                json = "{ \"status\": \"failed\", \"error\": \"" + jO.Property("desc").Value + "\" }";
                            }
                        }
                    }
                    WriteJSON(json);
                    return;
                }
            }

            // Property returns null for a missing name, so Remove throws when the reply lacks
            // "header" or "messages". The outer catch then reports the exception message as
            // failed.
            jO.Property("header").Remove();
            jO.Property("messages").Remove();

            jO.Add("serviceName", "loginService");
            jO.Add("pass", encoding(reqO.Property("belvanex").Value + ""));
            // An existing imgByte is sent as null rather than echoed back.
            if (jO.Property("imgByte") != null) { jO["imgByte"] = null; }


            // Each pass waits five seconds, then posts. The loop ends on the first reply that does
            // not carry the "Session already active" message.
            while (true)
            {
                Thread.Sleep(5000);

                Response = efileObject.GetResponse("https://eportal.incometax.gov.in/iec/loginapi/login", "POST", true, "https://eportal.incometax.gov.in/iec/foservices/", cContainer, "application/json, text/plain, */*", "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/91.0.4472.124 Safari/537.36", "application/json", JsonConvert.SerializeObject(jO));
                jO = JsonConvert.DeserializeObject<JObject>(Response);

                // A passValdtnFlg of "false" ends the sign-in with the first message's "desc", or
                // "Login failed" when there is none.
                if (jO.Property("passValdtnFlg") != null)
                {
                    string uidValdtnFlg = jO.Property("passValdtnFlg").Value.ToString();
                    if (uidValdtnFlg == "false")
                    {
                        json = "{ \"status\": \"failed\", \"error\": \"Login failed\" }";

                        if (jO.Property("messages") != null)
                        {
                            var messages = jO.Property("messages").Value.ToObject<JArray>();
                            if (messages.Count > 0)
                            {
                                jO = messages[0].ToObject<JObject>();
                                if (jO.Property("desc") != null)
                                {
                                    json = "{ \"status\": \"failed\", \"error\": \"" + jO.Property("desc").Value + "\" }";
                                }
                            }
                        }
                        WriteJSON(json);
                        return;
                    }
                }

                // Only a message whose desc equals "Session already active" exactly keeps the loop
                // going.
                var alreadyLogged = false;
                if (jO.Property("messages") != null)
                {
                    var messages = jO.Property("messages").Value.ToObject<JArray>();
                    if (messages.Count > 0)
                    {
                        for (int i = 0; i < messages.Count; i++)
                        {
                            var _jO = messages[i].ToObject<JObject>();
                            if (_jO.Property("desc") != null && !string.IsNullOrEmpty(_jO.Property("desc").Value + ""))
                            {
                                var _Response = _jO.Property("desc").Value + "";
                                if (_Response == "Session already active")
                                {
                                    alreadyLogged = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                if (!alreadyLogged)
                {
                    break;
                }


                // Builds the request for the next pass. It copies the listed fields from the last
                // reply (null when absent), clears pass, and sets the OTP flags and remark to the
                // fixed values shown.
                iO = new JObject();
                jA = new JArray();
                iO.Add("errors", jA);
                iO.Add("reqId", jO.Property("reqId") == null ? null : jO.Property("reqId").Value);
                iO.Add("entity", jO.Property("entity") == null ? null : jO.Property("entity").Value);
                iO.Add("entityType", jO.Property("entityType") == null ? null : jO.Property("entityType").Value);
                iO.Add("role", jO.Property("role") == null ? null : jO.Property("role").Value);
                iO.Add("userType", jO.Property("userType") == null ? null : jO.Property("userType").Value);
                iO.Add("uidValdtnFlg", jO.Property("uidValdtnFlg") == null ? null : jO.Property("uidValdtnFlg").Value);
                iO.Add("passValdtnFlg", jO.Property("passValdtnFlg") == null ? null : jO.Property("passValdtnFlg").Value);
                iO.Add("mobileNo", jO.Property("mobileNo") == null ? null : jO.Property("mobileNo").Value);
                iO.Add("email", jO.Property("email") == null ? null : jO.Property("email").Value);
                iO.Add("aadhaarMobileValidated", jO.Property("aadhaarMobileValidated") == null ? null : jO.Property("aadhaarMobileValidated").Value);
                iO.Add("secAccssMsg", jO.Property("secAccssMsg") == null ? null : jO.Property("secAccssMsg").Value);
                iO.Add("secLoginOptions", jO.Property("secLoginOptions") == null ? null : jO.Property("secLoginOptions").Value);
                iO.Add("aadhaarLinkedWithUserId", jO.Property("aadhaarLinkedWithUserId") == null ? null : jO.Property("aadhaarLinkedWithUserId").Value);
                iO.Add("lastLoginSuccessFlag", jO.Property("lastLoginSuccessFlag") == null ? null : jO.Property("lastLoginSuccessFlag").Value);
                iO.Add("clientIp", jO.Property("clientIp") == null ? null : jO.Property("clientIp").Value);
                iO.Add("exemptedPan", jO.Property("exemptedPan") == null ? null : jO.Property("exemptedPan").Value);
                iO.Add("userConsent", jO.Property("userConsent") == null ? null : jO.Property("userConsent").Value);
                iO.Add("pass", null);
                iO.Add("otpGenerationFlag", "true");
                iO.Add("otpValdtnFlg", "true");
                iO.Add("remark", "Continue");
                iO.Add("serviceName", "loginService");

                jO = iO;
            }

            // This is set only once the loop exits, so a failure during sign-in sends no logout.
            isLogged = true;

            // The itrStatusService reply is read as a JSON array, with one object per filed
            // return.
            postdata = "{\"header\":{\"formName\":\"FO-006-ITRST\"},\"serviceName\":\"itrStatusService\",\"entityNum\":\"" + PAN + "\"}";
            Response = efileObject.GetResponse("https://eportal.incometax.gov.in/iec/servicesapi/auth/getEntity", "POST", true, "https://eportal.incometax.gov.in/iec/foservices/", cContainer, "application/json, text/plain, */*", "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/91.0.4472.124 Safari/537.36", "application/json", postdata);
            jA = JsonConvert.DeserializeObject<JArray>(Response);

            var xFileName = string.Format("ITRS_{0}.txt", PAN);
            xFileName = PathInXmlDir(xFileName);
            // The raw return list is saved as ITRS_<PAN>.txt in the download folder. before_import
            // does not count .txt files.
            File.WriteAllText(xFileName, Response);

            var dt = new DataTable("Return");
            dt.Columns.AddRange(new DataColumn[] { new DataColumn("assmentYear", typeof(int)), new DataColumn("formTypeCd", typeof(string)), new DataColumn("filingTypeCd", typeof(string)), new DataColumn("ackNum", typeof(string)), new DataColumn("ackDt", typeof(DateTime)), new DataColumn("verStatus", typeof(string)), new DataColumn("verDt", typeof(DateTime)), new DataColumn("isEVerified", typeof(bool)), new DataColumn("incmTaxSecCd", typeof(string)), new DataColumn("efileStatus", typeof(string)) });
            foreach (JObject j in jA)
            {
                var assmentYear = j.Property("assmentYear").Value.ToObject<int>();
                var formTypeCd = j.Property("formTypeCd").Value + "";
                var filingTypeCd = j.Property("filingTypeCd").Value + "";
                var ackNum = j.Property("ackNum").Value + "";
                // ackDt and the other portal dates are milliseconds since 1970-01-01, and
                // UnixTimeStampToDateTime converts them.
                var ackDt = j.Property("ackDt").Value.ToObject<double>();
                var verStatus = j.Property("verStatus").Value + "";
                var incmTaxSecCd = j.Property("incmTaxSecCd").Value + "";
                // efileStatus may be missing and becomes "". Each other property read in this
                // block must be present, or the access throws and the whole request fails.
                var efileStatus = (j.Property("efileStatus") == null ? "" : j.Property("efileStatus").Value + "");

                DateTime convAckDt = UnixTimeStampToDateTime(ackDt);
                // Properties added to these objects live only in the in-memory array. The saved
                // list file holds the reply exactly as received.
                j.Add("ackDtNew", convAckDt.ToString("dd-MMM-yyyy"));

                DateTime? convVerDt = null;
                // A verification date is read only when verStatus is "Y" and a verDt property
                // exists.
                if (verStatus == "Y" && j.Property("verDt") != null)
                {
                    var verDt = j.Property("verDt").Value.ToObject<double>();
                    convVerDt = UnixTimeStampToDateTime(verDt);
                    j.Add("verDtNew", convVerDt.Value.ToString("dd-MMM-yyyy"));
                }

                DataRow dRow = dt.NewRow();
                dRow["assmentYear"] = assmentYear;
                dRow["formTypeCd"] = formTypeCd;
                dRow["filingTypeCd"] = filingTypeCd;
                dRow["ackNum"] = ackNum;
                dRow["ackDt"] = convAckDt;
                dRow["verStatus"] = verStatus;
                if (convVerDt.HasValue)
                {
                    dRow["verDt"] = convVerDt.Value;
                    dRow["isEVerified"] = true;
                }
                dRow["incmTaxSecCd"] = incmTaxSecCd;
                dRow["efileStatus"] = efileStatus;

                // The first detail entry whose itrActivityCd is one of the three listed codes and
                // that has an activityDt sets verDt and isEVerified from that date, and the scan
                // stops there.
                if (j.Property("itrPanDetlList") != null)
                {
                    var itrPanDetlList = j.Property("itrPanDetlList").Value.ToObject<JArray>();
                    foreach (JObject detl in itrPanDetlList)
                    {
                        if (detl.Property("itrActivityCd") != null)
                        {
                            if (detl.Property("itrActivityCd").Value + "" == "997" || detl.Property("itrActivityCd").Value + "" == "905" || detl.Property("itrActivityCd").Value + "" == "4")
                            {
                                if (detl.Property("activityDt") != null)
                                {
                                    var activityDt = detl.Property("activityDt").Value.ToObject<double>();
                                    convVerDt = UnixTimeStampToDateTime(activityDt);
                                    if (j.Property("verDtNew") != null) { j["verDtNew"] = convAckDt.ToString("dd-MMM-yyyy"); } else { j.Add("verDtNew", convAckDt.ToString("dd-MMM-yyyy")); }
                                    dRow["verDt"] = convVerDt.Value;
                                    dRow["isEVerified"] = true;

                                    break;
                                }
                            }
                        }
                    }
                }



                dt.Rows.Add(dRow);
            }
            dt.AcceptChanges();


            DataView dt_d = dt.DefaultView;
            // ToTable with distinct set to true gives one row per assessment year found in the
            // list.
            DataTable dts = dt_d.ToTable(true, "assmentYear");

            var jA_l = new JArray();
            foreach (DataRow dr in dts.Rows)
            {
                var ayear = Convert.ToInt16(dr["assmentYear"]);
                // Within the year, filing types T and D are left out and rows are sorted by
                // acknowledgement date, newest first. For example, rows acknowledged on 10-Jan and
                // 20-Mar give the 20-Mar one. A year whose rows are all T or D is skipped.
                dt_d.RowFilter = "assmentYear=" + ayear + " And filingTypeCd <> 'T' And filingTypeCd <> 'D'";
                dt_d.Sort = "ackDt desc";

                if (dt_d.Count > 0)
                {
                    var dr2 = dt_d[0].Row;
                    var jO3 = new JObject();
                    jO3.Add("ackNum", dr2["ackNum"] + "");
                    jO3.Add("assmentYear", dr2["assmentYear"] + "");
                    jO3.Add("formTypeCd", dr2["formTypeCd"] + "");

                    jA_l.Add(jO3);
                }
            }


            foreach (JObject jO4 in jA_l)
            {
                var ackNum = jO4.Property("ackNum").Value + "";
                var assmentYear = jO4.Property("assmentYear").Value + "";
                var formTypeCd = jO4.Property("formTypeCd").Value + "";
                postdata = "{\"ackNum\":\"" + ackNum + "\"}";
                // Each chosen return is downloaded by its acknowledgement number with the
                // signed-in cookies.
                Response = efileObject.GetResponse("https://eportal.incometax.gov.in/iec/itrweb/auth/v0.1/returns/downloadfile", "POST", true, "https://eportal.incometax.gov.in/iec/foservices/", cContainer, "application/json, text/plain, */*", "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/91.0.4472.124 Safari/537.36", "application/json", postdata);


                var isExt = checkTableCT(Convert.ToInt16(assmentYear));
                // The base name is PAN, "ITR" plus the form code, the year and the ack number. For
                // example, "P", "1", "2021" and "99" give "P_ITR1_2021_99".
                var fileName = PAN + "_ITR" + formTypeCd + "_" + assmentYear + "_" + ackNum;
                JObject dResp = null;
                try
                {
                    // A reply that does not parse as a JSON object is treated as XML for naming
                    // and writing.
                    dResp = JsonConvert.DeserializeObject<JObject>(Response);
                }
                catch
                {
                    dResp = null;
                }

                // A reply without the text "CreationInfo" is not saved. That year then produces no
                // file and no error.
                var isXml = Response.Contains("CreationInfo");
                if (isXml)
                {
                    // A JSON reply for a client with a tblCT row becomes "<name>.json.ext". An XML
                    // reply for a client without one becomes "<name>.xml".
                    fileName = fileName + (dResp == null ? ".xml" : ".json") + (isExt ? ".ext" : "");
                    fileName = PathInXmlDir(fileName);

                    if (dResp == null)
                    {
                        // The Encoding.UTF8 overload writes a byte order mark. The default
                        // overload below writes UTF-8 without one.
                        File.WriteAllText(fileName, Response, System.Text.Encoding.UTF8);
                    }
                    else
                    {
                        File.WriteAllText(fileName, Response);
                    }
                }
            }

            json = "{ \"status\": \"success\" }";
        }
        catch (WebException webEx)
        {
            if (webEx.Response != null)
            {
                // The error body is read and thrown away. Only the exception message is reported.
                using (var errorResponse = (HttpWebResponse)webEx.Response)
                {
                    using (var reader = new StreamReader(errorResponse.GetResponseStream()))
                    {
                        reader.ReadToEnd();
                    }
                }
            }
            // The message is placed inside the JSON string without escaping.
            json = "{ \"status\": \"failed\", \"error\": \"" + webEx.Message + "\" }";
        }
        catch (Exception ex)
        {
            json = "{ \"status\": \"failed\", \"error\": \"" + ex.Message + "\" }";
        }
        finally
        {
            // Runs on success and on failure alike, as long as sign-in completed.
            if (isLogged)
            {
                postdata = "{\"serviceName\":\"logoutService\",\"entity\":\"" + PAN + "\",\"userType\":\"IND\"}";
                Response = efileObject.GetResponse("https://eportal.incometax.gov.in/iec/loginapi/login", "POST", true, "https://eportal.incometax.gov.in/iec/foservices/", cContainer, "application/json, text/plain, */*", "Mozilla/5.0 (Windows NT 6.1; Win64; x64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/91.0.4472.124 Safari/537.36", "application/json", postdata);
            }
        }

        WriteJSON(json);
    }
    /// <summary>
    /// Returns the full path of fileName inside the download folder, or throws when the path would
    /// land anywhere else. The folder names are compared without regard to case. For example,
    /// "a.xml" is accepted; "..\a.xml" resolves to the parent folder and "sub\a.xml" to a
    /// subfolder, and both throw.
    /// </summary>
    private string PathInXmlDir(string fileName)
    {
        string baseDir = Path.GetFullPath(xmlDir).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        string fullPath = Path.GetFullPath(Path.Combine(baseDir, fileName));
        string parentDir = (Path.GetDirectoryName(fullPath) ?? "").TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
        if (!string.Equals(parentDir, baseDir, StringComparison.OrdinalIgnoreCase))
        {
            throw new InvalidOperationException("Invalid file name");
        }
        return fullPath;
    }

    /// <summary>
    /// Adds the milliseconds to midnight 1970-01-01 with no time-zone conversion, so 86400000 gives
    /// 1970-01-02 00:00. The result has DateTimeKind.Unspecified.
    /// </summary>
    private DateTime UnixTimeStampToDateTime(double unixTimeStamp)
    {
        DateTime dateTime = new DateTime(1970, 1, 1);
        return dateTime.Add(TimeSpan.FromMilliseconds(unixTimeStamp));
    }

    /// <summary>
    /// Fetches a captcha image from the portal using the cookie container and the last URL already
    /// stored in Session, then streams it back as a JPEG. The Img query value is appended as the
    /// image request's query string. The container is saved back to Session so the cookies set by
    /// this request reach exec_captchasubmit.
    /// </summary>
    private void exec_captcha()
    {
        var cContainer = new System.Net.CookieContainer();
        var timestamp = Request.QueryString["Img"];

        // The container created above is replaced here by the one from Session. A missing
        // "LastUrl" entry throws on ToString.
        cContainer = (CookieContainer)Session["cContainer"];
        var referer = Session["LastUrl"].ToString();
        var req = (HttpWebRequest)WebRequest.Create("https://portal.incometaxindiaefiling.gov.in/e-Filing/CreateCaptcha.do?" + timestamp);

        req.Method = "GET";
        req.Accept = "*/*";
        req.Referer = referer;
        req.UserAgent = "Mozilla/5.0 (Windows NT 6.1; WOW64; Trident/7.0; rv:11.0) like Gecko";
        req.KeepAlive = true;
        req.CookieContainer = cContainer;

        var resp = (HttpWebResponse)req.GetResponse();
        var s = resp.GetResponseStream();
        var ms = new MemoryStream();

        var read = 0;
        // Copies the response one byte at a time into memory until the stream reports end.
        while ((read = s.ReadByte()) != -1)
        {
            ms.WriteByte(((byte)read));
        }
        ms.Position = 0;

        var imgBuf = ms.GetBuffer();
        ms.Close();

        Session["cContainer"] = cContainer;
        Response.Clear();
        Response.ContentType = "image/jpeg";
        Response.AddHeader("content-disposition", "inline;filename=Captcha.jpg");
        // Flushing sends the image headers before the bytes are written, and Response.End then
        // stops the request.
        Response.Flush();
        Response.BinaryWrite(imgBuf);
        Response.End();
    }

    /// <summary>
    /// Returns every row of the report table as a JSON array built by Json.NET's DataTable
    /// conversion, ordered by the first column. Nulls are kept as null values. A database error is
    /// returned as a failed status with its text.
    /// </summary>
    private void exec_getdblist()
    {
        DataTable result_dt = new DataTable("table");

        dcn = new dataConnSQL(DBConnect.DBTypes.NonCompute, 0);
        DataSet ds = dcn.FillDataset("select * from dbo.tbl_co_BulkXMLImportReport order by 1", CommandType.Text);
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            WriteJSON("{ \"status\": \"failed\", \"error\": \"" + dcn.LastError + "\" }");
            return;
        }

        result_dt = ds.Tables[0];
        var settings = new JsonSerializerSettings
        {
            Formatting = Formatting.None,
            NullValueHandling = NullValueHandling.Include,
        };
        json = JsonConvert.SerializeObject(result_dt, settings);
        json = "{ \"status\": \"success\", \"data\": " + json + " }";

        WriteJSON(json);
    }


    /// <summary>
    /// Replaces the whole client list. It builds rows from the posted array, using belvanex_new
    /// when belvanex is empty, truncates the report table, bulk-copies the new rows in, then
    /// deletes every file in the download folder. Each array element must have code, pan, belvanex
    /// and belvanex_new, or the property access throws.
    /// </summary>
    private void exec_setdblist()
    {
        DataTable dtTbl = new DataTable("table");
        dtTbl.Columns.AddRange(new DataColumn[] { new DataColumn("codeno"), new DataColumn("pan"), new DataColumn("belvanex") });

        JArray jA = JsonConvert.DeserializeObject<JArray>(requestData);
        for (int i = 0; i < jA.Count; i++)
        {
            var codeno = ((JObject)jA[i]).Property("code").Value.ToString();
            var pan = ((JObject)jA[i]).Property("pan").Value.ToString();
            var belvanex = ((JObject)jA[i]).Property("belvanex").Value.ToString();
            var belvanex_new = ((JObject)jA[i]).Property("belvanex_new").Value.ToString();

            DataRow newRow = dtTbl.NewRow();
            newRow["codeno"] = codeno;
            newRow["pan"] = pan;
            newRow["belvanex"] = (!string.IsNullOrEmpty(belvanex) ? belvanex : belvanex_new);

            dtTbl.Rows.Add(newRow);
        }

        dcn = new dataConnSQL(DBConnect.DBTypes.NonCompute, 0);
        // The truncate runs before the bulk copy, so if the copy fails the table is left empty.
        dcn.ExecNonQryText("Truncate Table dbo.tbl_co_BulkXMLImportReport");

        SqlBulkCopy dbInsert = new SqlBulkCopy(dcn.ConStrg);
        dbInsert.ColumnMappings.Add("codeno", "codeno");
        dbInsert.ColumnMappings.Add("pan", "pan");
        dbInsert.ColumnMappings.Add("belvanex", "belvanex");
        dbInsert.DestinationTableName = "tbl_co_BulkXMLImportReport";
        dbInsert.WriteToServer(dtTbl);
        dbInsert.Close();


        string rd = xmlDir;
        // Every file is removed, whatever its extension, so downloads from an earlier list cannot
        // be imported with the new one.
        string[] Fs = Directory.GetFiles(rd, "*.*");
        for (var i = 0; i < Fs.Length; i++)
        {
            File.Delete(Fs[i]);
        }

        WriteJSON("{ \"status\": \"success\" }");
    }
    /// <summary>
    /// For each posted entry, inserts or updates the tbl_tax_Nt row keyed by codeno, then copies
    /// the PAN into the pmnam row for that code. Each entry runs as its own batch, so the first
    /// error stops the loop with earlier entries already written. An empty PAN or password is
    /// stored as NULL.
    /// </summary>
    private void exec_update()
    {
        JArray jA = JsonConvert.DeserializeObject<JArray>(requestData);

        dcn = new dataConnSQL(DBConnect.DBTypes.NonCompute, 0);

        for (int i = 0; i < jA.Count; i++)
        {
            var codeno = ((JObject)jA[i]).Property("code").Value.ToString();
            var pan = ((JObject)jA[i]).Property("pan").Value.ToString();
            var belvanex = ((JObject)jA[i]).Property("belvanex").Value.ToString();
            var belvanex_new = ((JObject)jA[i]).Property("belvanex_new").Value.ToString();
            // belvanex_new is used only when belvanex is empty, the same rule exec_setdblist
            // follows.
            var password = (!string.IsNullOrEmpty(belvanex) ? belvanex : belvanex_new);

            StringBuilder SQLQuery = new StringBuilder();

            SQLQuery = SQLQuery.AppendFormat("If Not Exists(Select Codeno from dbo.tbl_tax_Nt where [codeno] = @codeno){0}" +
                                        "Begin{0}" +
                                        "Insert Into dbo.tbl_tax_Nt([Codeno], [userId], [belvanex]) Values(@codeno, @pan, @belvanex){0}" +
                                        "End{0}",
                                        Environment.NewLine);

            SQLQuery = SQLQuery.AppendFormat("Else{0}" +
                                        "Begin{0}" +
                                        "Update dbo.tbl_tax_Nt set [userid] = @pan, [belvanex] = @belvanex where [codeno] = @codeno;{0}" +
                                        "End{0}",
                                        Environment.NewLine);


            // isnull(changedt,'') = '' matches pmnam rows whose changedt is NULL or an empty
            // string. Only those rows get the new PAN.
            SQLQuery = SQLQuery.AppendFormat("Update calrimex.dbo.pmnam set [paccno] = @pan where [codeno] = @codeno and isnull(changedt,'') = '';{0}",
                                             Environment.NewLine);

            dcn.FillDataset(SQLQuery.ToString(), CommandType.Text,
                            new SqlParameter("@codeno", codeno),
                            new SqlParameter("@pan", (!string.IsNullOrEmpty(pan) ? pan : DBNull.Value)),
                            new SqlParameter("@belvanex", (!string.IsNullOrEmpty(password) ? password : DBNull.Value)));
            if (!string.IsNullOrEmpty(dcn.LastError))
            {
                WriteJSON("{ \"status\": \"failed\", \"error\": \"" + dcn.LastError + "\" }");
                return;
            }
        }

        WriteJSON("{ \"status\": \"success\" }");
    }
    /// <summary>
    /// Calls the stored procedure with action "dispatch" and the session user ID. It returns its
    /// first result set as a JSON array under "data", with nulls kept.
    /// </summary>
    private void exec_display()
    {
        dcn = new dataConnSQL(DBConnect.DBTypes.NonCompute, 0);
        DataSet ds = dcn.FillDataset("usp_co_BulkXMLImport", CommandType.StoredProcedure,
                                      new SqlParameter("@action", "dispatch"),
                                      new SqlParameter("@uid", userId));
        if (!string.IsNullOrEmpty(dcn.LastError))
        {
            WriteJSON("{ \"status\": \"failed\", \"error\": \"" + dcn.LastError + "\" }");
            return;
        }

        DataTable result_dt = ds.Tables[0];
        var settings = new JsonSerializerSettings
        {
            Formatting = Formatting.None,
            NullValueHandling = NullValueHandling.Include,
        };
        json = JsonConvert.SerializeObject(result_dt, settings);
        json = "{ \"status\": \"success\", \"data\": " + json + " }";

        WriteJSON(json);
    }
    /// <summary>
    /// Sets the content type and writes the text. It does not end the response; Page_Load does
    /// that.
    /// </summary>
    private void WriteText(string Content)
    {
        Response.ContentType = "text/html";
        Response.Write(Content);
    }
    /// <summary>
    /// Same as WriteText but marks the reply as JSON. Callers must pass text that is already valid
    /// JSON.
    /// </summary>
    private void WriteJSON(string Content)
    {
        Response.ContentType = "application/json";
        Response.Write(Content);
    }

    /// <summary>
    /// Joins every hidden input that has both a name and a value into name=value pairs separated by
    /// "&amp;", in document order. For example, hidden a=1 and b=2 give "a=1&amp;b=2". Values are
    /// not URL-encoded, and a page with no such inputs gives "".
    /// </summary>
    private string GetPostData(string HtmlString)
    {
        string result = "";

        var main_doc = new HtmlAgilityPack.HtmlDocument();
        main_doc.LoadHtml(HtmlString);
        var main_DocNodes = main_doc.DocumentNode.Descendants();
        foreach (var main_node in main_DocNodes)
        {
            if (main_node.Name == "input" && main_node.Attributes["type"] != null && main_node.Attributes["type"].Value == "hidden" && main_node.Attributes.Contains("name") && main_node.Attributes.Contains("value"))
            {
                result += "&" + main_node.Attributes["name"].Value + "=" + main_node.Attributes["value"].Value;
            }
        }
        if (result.Length > 0) { result = result.Substring(1); }
        return result;
    }
    /// <summary>
    /// Returns the text between the first occurrence of start_url and the next occurrence of
    /// end_url after it. For example, "x?ID=7\"" with start "?ID=" and end "\"" gives "7". When
    /// Substring or IndexOf throws, for instance because end_url is not found, the catch leaves the
    /// result as "".
    /// </summary>
    private string GetRequestID(string strPageOutput, string start_url, string end_url)
    {
        string result = "";
        try
        {
            int intStart = strPageOutput.IndexOf(start_url);
            intStart = intStart + start_url.Length;
            int intEnd = strPageOutput.IndexOf(end_url, intStart);
            result = strPageOutput.Substring(intStart, intEnd - intStart);
        }
        catch { }
        return result;
    }

    /// <summary>
    /// Writes the status text and the processed-years list onto the report row for the current
    /// codeno. An empty or null value is stored as NULL. LastError is not checked, so a failed
    /// update goes unreported.
    /// </summary>
    private void update_record(string status, string yearsp)
    {
        var qStr = "update dbo.tbl_co_BulkXMLImportReport set [status] = @status, [year_processed] = @yearsp where [codeno] = @codeno;";

        dcn = new dataConnSQL(DBConnect.DBTypes.NonCompute, 0);
        dcn.FillDataset(qStr, CommandType.Text,
                        new SqlParameter("@status", (!string.IsNullOrEmpty(status) ? status : DBNull.Value)),
                        new SqlParameter("@yearsp", (!string.IsNullOrEmpty(yearsp) ? yearsp : DBNull.Value)),
                        new SqlParameter("@codeno", codeno + ""));
    }

    /// <summary>
    /// Returns true when the company master database for the given year holds at least one tblCT
    /// row for the current codeno. A null dataset or an empty result gives false. The result
    /// decides whether a downloaded file gets the ".ext" suffix.
    /// </summary>
    private bool checkTableCT(int Year)
    {
        string qStr = "select * from dbo.tblCT where [codeno] = @codeno";
        dataConnSQL db_con = new dataConnSQL(DBConnect.DBTypes.CompanyMaster, Year);
        DataSet ds = db_con.FillDataset(qStr, CommandType.Text, new SqlParameter("@codeno", codeno + ""));

        bool isCTExist = false;
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            isCTExist = true;
        }

        return isCTExist;
    }
}

/// <summary>
/// One return picked from the portal grid in exec_getxml, holding its form, year and
/// acknowledgement number as text. The year and acknowledgement number are used to build the
/// download URL and the file name.
/// </summary>
public class ITR
{
    public string form { set; get; }
    public string year { set; get; }
    public string akno { set; get; }
}
