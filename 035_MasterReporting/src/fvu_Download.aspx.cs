/*
 * Drives a remote tax portal through its web forms to request a consolidated file. The session
 * supplies the deductor code, PRN, TAN, form, quarter and year, and GetDetails supplies the portal
 * login. Tan_Consolidated logs in, opens the consolidated-file request, submits the statement
 * details and then the security answers posted to this page. It reads each HTML reply for known
 * phrases to decide between success and failure. On wrong answers, funIncorrectInput re-points the
 * portal's answer form at this page and hands the HTML to Default2.aspx, so the user's
 * resubmission re-enters Page_Load with the answer fields in Request.Form.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net;
using System.IO;
using CalriMex.Function;
using System.Data;

public partial class Master_OfficeAssistance_Return_fvu_Download : System.Web.UI.Page
{
    String CodeNo = "";
    /// <summary>
    /// Holds the full portal page when the answer step returns an error list, so Page_Load can show
    /// that page instead of the short message.
    /// </summary>
    public String strHTML = "";

    #region Remote Log-in Credentials
    /// <summary>
    /// The request, response and page text are reused by each step in turn, so each holds only the
    /// most recent exchange.
    /// </summary>
    private HttpWebRequest request;
    private HttpWebResponse response;
    private string strPageOutput;
    private string poststring;
    private byte[] postData;

    public Stream CaptchaStream;
    public string VerificationCode;
    public CookieContainer ccCookies_reg;
    public string LastLoginError;
    public string last_url;
    public string temp_code;
    public string bank_info;
    /// <summary>
    /// Set only by the answer step, when the portal rejects the answers or lists errors for them.
    /// </summary>
    public bool IncorrectInput;

    #endregion


    protected void Page_Load(object sender, EventArgs e)
    {
        string strMessage = "";

        // Each of these session values must be present; calling ToString on a missing one throws
        // NullReferenceException before any portal call.
        CodeNo = Session["DeductorCode"].ToString();

        bool result = Tan_Consolidated(CodeNo, Session["PRN"].ToString(), Session["TAN"].ToString(), Session["rblForm"].ToString(), Session["rblQtr"].ToString(), Session["ddlAYear"].ToString(), out strMessage);

        if (result)
            lblResult.Text = strMessage;
        else
            funIncorrectInput(IncorrectInput && strHTML != "" ? strHTML : strMessage);
    }

    private bool Tan_Consolidated(String CodeNo, String PRN, String TAN, String FormNo, String Qtr, String FYear, out string sStatusMessage)
    {
        String strURL = "";
        sStatusMessage = "";
        string strRequestID = "";
        string strCookieDataServerCSV = "";
        string strCookieAuthKey = "";
        bool blnLogoutDone = false;

        string sUserId = "";
        string sPassword = "";

        // Column 1 of the first row is the user id and column 3 the password; with no rows both
        // stay empty and the portal login fails on its own checks.
        DataSet ds = GetDetails();

        if (ds.Tables.Count > 0)
        {
            if (ds.Tables[0].Rows.Count > 0)
            {
                sUserId = ds.Tables[0].Rows[0][1].ToString();
                sPassword = ds.Tables[0].Rows[0][3].ToString();
            }
        }

        try
        {

            // The portal expects the period as "Q" plus the number, so a session value of "3"
            // becomes "Q3".
            Qtr = "Q" + Qtr;

            ccCookies_reg = new CookieContainer();

            strURL = "https://onlineservices.tin.selvotec.com/TIN/JSP/security/TanLogin.jsp";
            request = (HttpWebRequest)WebRequest.Create(strURL);
            request.Method = "GET";
            request.CookieContainer = ccCookies_reg;
            response = (HttpWebResponse)request.GetResponse();
            strPageOutput = ReadPage(response);
            // The login page's first cookie is the server session, and the next URL carries it as
            // a ";jsessionid=..." path segment as well as in the container.
            Cookie c = response.Cookies[0];

            last_url = strURL;

            strURL = "https://onlineservices.tin.selvotec.com/TIN/LogonTAN.do;" + c.ToString().Replace("JSESSIONID", "jsessionid");
            request = (HttpWebRequest)WebRequest.Create(strURL);
            request.Method = "POST";
            request.Referer = last_url;
            request.CookieContainer = ccCookies_reg;
            request.ContentType = "application/x-www-form-urlencoded";

            poststring = "userid=" + HttpUtility.UrlEncode(sUserId) + "&password=" + HttpUtility.UrlEncode(sPassword) + "&tan=" + HttpUtility.UrlEncode(TAN) + "&tanuser=yes&usecertificate=false&signature=&userType=USR2";

            using (Stream stResData = request.GetRequestStream())
            {
                postData = System.Text.Encoding.ASCII.GetBytes(poststring);
                stResData.Write(postData, 0, postData.Length);
                stResData.Close();
            }

            response = (HttpWebResponse)request.GetResponse();

            strPageOutput = ReadPage(response);

            // Each reply is tested for the portal's session-expired text first, and the bracketed
            // number in the message names the step that failed.
            if (strPageOutput.IndexOf("Your Session Has Expired.Please Login Again.") > -1)
            {
                sStatusMessage = "Your session has been expired. There is some login problem on SELVOTEC site. Please Try Again [2].";
                return false;
            }

            // An error list is reported as the text from its heading up to the first "</LI>", with
            // the list tags removed.
            int StartPos = strPageOutput.IndexOf("Following errors occured while processing:");
            int end = 0;
            if (StartPos > -1)
            {
                end = strPageOutput.IndexOf("</LI>");
                sStatusMessage = strPageOutput.Substring(StartPos, (end - StartPos));
                sStatusMessage = sStatusMessage.Replace("<UL>", "");
                sStatusMessage = sStatusMessage.Replace("<LI>", "");
                return false;
            }

            if (strPageOutput.IndexOf("Welcome to Tax Information Network") == -1)
            {
                sStatusMessage = "Error occured while login process.";
                return false;
            }

            // The request id is read from the Log-Off link on the welcome page; every later URL
            // needs it.
            strRequestID = GetRequestID(strPageOutput);
            
            if (strRequestID.Trim().Length <= 0)
            {
                sStatusMessage = "Error occured while processing.";
                return false;
            }

            // From here a request id exists, so the finally block logs off whatever the outcome.
            blnLogoutDone = true;

            CookieCollection cookies = ccCookies_reg.GetCookies(new Uri(strURL));

            // The cookie whose text contains "RandomNumber" is kept apart as the authentication
            // key, while all the others are joined with "; "; later requests send both through a
            // hand-built Cookie header rather than the container.
            foreach (Cookie ck in cookies)
            {
                if (ck.ToString().Contains("RandomNumber"))
                {
                    strCookieAuthKey = ck.ToString();
                }
                else
                {
                    strCookieDataServerCSV = strCookieDataServerCSV + ck.ToString() + "; ";
                }
            }

            // Process ID

            last_url = strURL;

            // Each step re-reads the request id from the new page, because the id in the next URL
            // comes from the previous reply.
            strURL = "https://onlineservices.tin.selvotec.com/TIN/ConsFile.do?ID=" + strRequestID + "&getName=Request%20Consolidated%20File";
            request = (HttpWebRequest)WebRequest.Create(strURL);
            request.Method = "GET";
            request.Headers.Add("Cookie", strCookieDataServerCSV + strCookieAuthKey);
            response = (HttpWebResponse)request.GetResponse();
            strPageOutput = ReadPage(response);

            if (strPageOutput.IndexOf("Your Session Has Expired.Please Login Again.") > -1)
            {
                sStatusMessage = "Your session has been expired. There is some login problem on SELVOTEC site. Please Try Again [3].";
                return false;
            }

            strRequestID = GetRequestID(strPageOutput);

            StartPos = strPageOutput.IndexOf("Following errors occured while processing:");
            end = 0;
            if (StartPos > -1)
            {
                end = strPageOutput.IndexOf("</LI>");
                sStatusMessage = strPageOutput.Substring(StartPos, (end - StartPos));
                sStatusMessage = sStatusMessage.Replace("<UL>", "");
                sStatusMessage = sStatusMessage.Replace("<LI>", "");
                return false;
            }

            try
            {
                strCookieAuthKey = "";
                // The Set-Cookie header of each reply replaces the authentication key; an absent
                // header leaves it null, which string concatenation treats as empty.
                strCookieAuthKey = response.Headers["Set-Cookie"];
            }
            catch
            {
                sStatusMessage = "Error occurred in process.[3]";
                return false;
            }

            // validate PRN

            strURL = "https://onlineservices.tin.selvotec.com/TIN/ConsFileValidate.do?ID=" + strRequestID;
            request = (HttpWebRequest)WebRequest.Create(strURL);
            request.Method = "POST";
            request.Headers.Add("Cookie", strCookieDataServerCSV + strCookieAuthKey);
            request.ContentType = "application/x-www-form-urlencoded";

            // The PRN, form number, "Q" period and financial year are posted to validate the
            // statement before any answers are sent.
            poststring = "stmtRRN=" + HttpUtility.UrlEncode(PRN) + "&stmtFormNo=" + HttpUtility.UrlEncode(FormNo) + "&stmtPeriod=" + HttpUtility.UrlEncode(Qtr) + "&stmtFinyr=" + HttpUtility.UrlEncode(FYear) + "&submit=SUBMIT";

            using (Stream stResData = request.GetRequestStream())
            {
                postData = System.Text.Encoding.ASCII.GetBytes(poststring);
                stResData.Write(postData, 0, postData.Length);
                stResData.Close();
            }

            response = (HttpWebResponse)request.GetResponse();
            strPageOutput = ReadPage(response);

            if (strPageOutput.IndexOf("Your Session Has Expired.Please Login Again.") > -1)
            {
                sStatusMessage = "Your session has been expired. There is some login problem on SELVOTEC site. Please Try Again [4].";
                return false;
            }

            strRequestID = GetRequestID(strPageOutput);

            StartPos = strPageOutput.IndexOf("Following errors occured while processing:");
            end = 0;
            if (StartPos > -1)
            {
                end = strPageOutput.IndexOf("</LI>");
                if (end != -1)
                {
                    sStatusMessage = strPageOutput.Substring(StartPos, (end - StartPos));
                    sStatusMessage = sStatusMessage.Replace("<UL>", "");
                    sStatusMessage = sStatusMessage.Replace("<LI>", "");
                    return false;
                }
            }

            try
            {
                strCookieAuthKey = "";
                strCookieAuthKey = response.Headers["Set-Cookie"];
            }
            catch
            {
                sStatusMessage = "Error occurred in process.[4]";
                return false;
            }

            // Reached when an error heading has no closing "</LI>"; the message is then the text
            // after the heading up to the next "</UL>".
            StartPos = strPageOutput.IndexOf("Following errors occured while processing:");

            if (StartPos > -1)

            {
                StartPos = StartPos + "Following errors occured while processing:".Length;
                end = strPageOutput.IndexOf("</UL>", StartPos);
                sStatusMessage = strPageOutput.Substring(StartPos, (end - StartPos));
                sStatusMessage = sStatusMessage.Replace("<UL>", "");

                return false;
            }

            poststring = "";

            for (int i = 0; i < Convert.ToInt32(Request.Form["maxansQ4"]); i++)
            {
                if (poststring.Trim().Equals(""))
                    poststring = poststring + "Ans4Txt" + i.ToString() + "=" + HttpUtility.UrlEncode(Request.Form["Ans4Txt" + i.ToString()].ToString());
                else
                    poststring = poststring + "&Ans4Txt" + i.ToString() + "=" + HttpUtility.UrlEncode(Request.Form["Ans4Txt" + i.ToString()].ToString());
            }
            strURL = "https://onlineservices.tin.selvotec.com/TIN/ConsAnswerValidate.do?ID=" + strRequestID;

            request = (HttpWebRequest)WebRequest.Create(strURL);
            request.Method = "POST";
            request.Headers.Add("Cookie", strCookieDataServerCSV + strCookieAuthKey);
            request.ContentType = "application/x-www-form-urlencoded";
            // The posted answers come from Request.Form of the current request, so Ans1Txt0 to
            // Ans1Txt3, maxansQ1 and Ans4Txt0 to Ans4Txt5 must all be present; a missing field
            // throws and the outer catch returns its message. maxansQ4 is always sent as 6.
            poststring = "Ans1Txt0=" + HttpUtility.UrlEncode(Request.Form["Ans1Txt0"].ToString()) + "&Ans1Txt1=" + HttpUtility.UrlEncode(Request.Form["Ans1Txt1"].ToString())
                    + "&Ans1Txt2=" + HttpUtility.UrlEncode(Request.Form["Ans1Txt2"].ToString()) + "&Ans1Txt3=" + HttpUtility.UrlEncode(Request.Form["Ans1Txt3"].ToString())
                    + "&maxansQ1=" + HttpUtility.UrlEncode(Request.Form["maxansQ1"].ToString()) + "&Ans4Txt0=" + HttpUtility.UrlEncode(Request.Form["Ans4Txt0"].ToString())
                    + "&Ans4Txt1=" + HttpUtility.UrlEncode(Request.Form["Ans4Txt1"].ToString()) + "&Ans4Txt2=" + HttpUtility.UrlEncode(Request.Form["Ans4Txt2"].ToString())
                    + "&Ans4Txt3=" + HttpUtility.UrlEncode(Request.Form["Ans4Txt3"].ToString()) + "&Ans4Txt4=" + HttpUtility.UrlEncode(Request.Form["Ans4Txt4"].ToString())
                    + "&Ans4Txt5=" + HttpUtility.UrlEncode(Request.Form["Ans4Txt5"].ToString()) + "&maxansQ4=6&submit=SUBMIT+";

            using (Stream stResData = request.GetRequestStream())
            {
                postData = System.Text.Encoding.ASCII.GetBytes(poststring);
                stResData.Write(postData, 0, postData.Length);
                stResData.Close();
            }

            response = (HttpWebResponse)request.GetResponse();

            strPageOutput = ReadPage(response);
            if (strPageOutput.IndexOf("Your Session Has Expired.Please Login Again.") > -1)
            {
                sStatusMessage = "Your session has been expired. There is some login problem on SELVOTEC site. Please Try Again [5].";
                return false;
            }

            // A mismatch sets IncorrectInput, but no page is kept, so the user sees only this
            // sentence.
            if (strPageOutput.IndexOf("Answers provided do not match with details available at TIN Central system.") > -1)
            {
                sStatusMessage = "Answers provided do not match with details available at TIN Central system.";
                IncorrectInput = true;
                return false;
            }

            int iStartPos = 0;
            int iEnd = 0;

            iStartPos = strPageOutput.IndexOf("Following errors occured while processing:");

            // Here the message runs from the heading through the closing "</UL>", the 5 added
            // characters, and the whole page is kept for redisplay.
            if (iStartPos > -1)
            {
                iEnd = strPageOutput.IndexOf("</UL>", iStartPos);
                iEnd = iEnd + 5;
                sStatusMessage = strPageOutput.Substring(iStartPos, (iEnd - iStartPos));
                IncorrectInput = true;

                strHTML = strPageOutput;
                return false;
            }

            strRequestID = GetRequestID(strPageOutput);
            try
            {
                strCookieAuthKey = "";
                strCookieAuthKey = response.Headers["Set-Cookie"];
            }
            catch
            {
                sStatusMessage = "Error occurred in process.[5]";
                return false;
            }

            // Success is judged only by the absence of the known failure texts in the answer
            // reply.
            sStatusMessage = "An Email has been sent on your mailid. please check within 24hrs.";

            return true;
        }
        catch (Exception ex)
        {
            sStatusMessage = ex.Message;
            return false;
        }
        finally
        {
            // Logging off runs on success and on failure once the login got a request id. An
            // exception from this request is ignored.
            if (blnLogoutDone)
            {
                try
                {
                    // Logging off uses the latest request id read from a page, which may be empty
                    // if that page had no Log-Off link.
                    request = (HttpWebRequest)WebRequest.Create("https://onlineservices.tin.selvotec.com/TIN/Log-Off.do?ID=" + strRequestID);
                    request.Method = "GET";
                    request.Headers.Add("Cookie", strCookieDataServerCSV + strCookieAuthKey);
                    response = (HttpWebResponse)request.GetResponse();
                    response.Close();
                }
                catch
                {
                }
            }
        }
    }

    private void funIncorrectInput(string sStatusMessage)
    {
        // The base URL is the current URL up to and including its last "/".
        String absurl = Request.Url.ToString().Substring(0, Request.Url.ToString().LastIndexOf("/") + 1);

        // Only the opening tag of the portal's answer form is swapped, so its action posts back to
        // this page by file name. A plain-text message has no such tag and is stored unchanged.
        int iStartPos = sStatusMessage.IndexOf("<form name=\"ConsAnswerValidateForm\" method=\"post\" action=\"/TIN/ConsAnswerValidate.do?ID=");

        if (iStartPos != -1)
        {
            int iEnd = sStatusMessage.IndexOf(">", iStartPos);
            string temp = sStatusMessage.Substring(iStartPos, ((iEnd + 1) - iStartPos));
            sStatusMessage = sStatusMessage.Replace(temp, "<form name=\"ConsAnswerValidateForm\" method=\"Post\" action=\"" + absurl + Path.GetFileName(Request.Url.AbsolutePath) + "\">");
        }


        Session["html"] = sStatusMessage;
        // Server.Transfer runs Default2.aspx in the same request, and that page reads the HTML
        // from Session["html"].
        Server.Transfer("Default2.aspx");
    }

    private string GetRequestID(string strPageOutput)
    {
        string strMessage = "";

        try
        {
            // For a page containing "Log-Off.do?ID=AB12','", the id is "AB12", the text between
            // the marker and the next "','".
            int startPos = strPageOutput.IndexOf("Log-Off.do?ID=");
            if (startPos == -1)
                return strMessage;
            startPos = startPos + "Log-Off.do?ID=".Length;
            int endPos = strPageOutput.IndexOf("','", startPos);
            // With no "','" after the marker, endPos is -1 and Substring throws; the catch then
            // returns an empty id.
            strMessage = strPageOutput.Substring(startPos, (endPos - startPos));
        }
        catch
        {

        }

        return strMessage;
    }

    private string ReadPage(HttpWebResponse res)
    {
        // Disposing the reader closes the response stream, so each page can be read only once.
        using (StreamReader sr = new StreamReader(res.GetResponseStream()))
        {
            return sr.ReadToEnd();
        }
    }

    private DataSet GetDetails()
    {
        Function fn = new Function();

        // The connection is chosen by the user's selected client code and the current calendar
        // year.
        int ClientCode = CalriMex.Support.clsCommonFunction.UserSelectedClientCode;
        DateTime dt = System.DateTime.Now;

        Microsoft.Practices.EnterpriseLibrary.Data.Database DALHelper = fn.GetDatabaseConnection(ClientCode, dt.Year);

        System.Data.Common.DbCommand dbCmd;

        dbCmd = DALHelper.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");

        DALHelper.AddInParameter(dbCmd, "@QType", System.Data.DbType.Int32, 10);
        // CodeNo is the field set in Page_Load from the session, so this method depends on
        // Page_Load running first.
        DALHelper.AddInParameter(dbCmd, "@DeductorCode", System.Data.DbType.String, CodeNo);

        DataSet dsLogin = DALHelper.ExecuteDataSet(dbCmd);
        return dsLogin;

    }
}
