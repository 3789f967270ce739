/*
 * Builds the footer's scrolling ticker for the signed-in session: it lists documents whose expiry
 * date falls in a configured window around today, followed by active bulletin entries, and it sets
 * how the bulletin link behaves. Page_Load works out userid and tuserid from the session, then
 * calls updateTicker, so every request rebuilds the ticker. SMSList, SendSms and UpdateSmsFlag
 * form a chain: due documents are selected, one SMS is sent per document through an HTTP GET, and
 * each document is flagged once a reply arrives. The methods share the CmdText, userid, tuserid
 * and username fields, and Session["SoftLevel"] picks the Express or Compact data call for every
 * query.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class CompuDMS_WUCFooter : System.Web.UI.UserControl
{
    /// <summary>
    /// Every query and update goes through this one helper instance, using its Express or Compact
    /// method as chosen by SoftLevel.
    /// </summary>
    dmsutil obj = new dmsutil();
    /// <summary>
    /// Each method overwrites this shared SQL text, so a query must be run before another method
    /// builds its own.
    /// </summary>
    string CmdText;
    int userid;
    /// <summary>
    /// Owner id used to match document levels and setup rows: the user's own id for DMS, ParentId
    /// for TMPL, and 1 for any other session type.
    /// </summary>
    int tuserid;
    /// <summary>
    /// Stays empty until updateTicker reads UserNm, so SMSList's client filter only sees a real
    /// name after updateTicker has run.
    /// </summary>
    string username = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect(string) ends the request, so nothing below runs when there is no
        // session.
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");

        userid = Convert.ToInt32(Session["UserId"]);
        // STYPE must exist in the session, because ToString on a missing entry throws.
        if (Session["STYPE"].ToString() == "DMS")
            tuserid = userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            tuserid = Convert.ToInt32(Session["ParentId"].ToString());
        else
            tuserid = 1;

        // DMS users with a UserLavel above 1, and users failing the GetSw(19) check, get a click
        // handler that only shows an alert. Everyone else calls openbulletin with Button1's client
        // id.
        if (Session["STYPE"].ToString() == "DMS" && Convert.ToInt32(Session["UserLavel"]) > 1)
            lnkbulletin.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else if (CalriMex.UserPermission.GetSw(19, (int)CalriMex.CommFunctions.sSoftwares.DMS) == false)
            lnkbulletin.Attributes.Add("onclick", "alert('You Do Not Have Permission For This Operation.');return false;");
        else
            lnkbulletin.Attributes.Add("onclick", "return openbulletin(" + Button1.ClientID + ");");

        updateTicker();

    }

    /// <summary>
    /// Picks documents whose SMS date and time have passed and that are not yet flagged, then sends
    /// one SMS for each unless the main setup says SmsServiceFrom is "1".
    /// </summary>
    private void SMSList()
    {
        DataTable dt = null;
        DataTable dt1 = null;

        // The date and time columns are added together to form the send moment, and a null
        // Doc_ExpireSmsSent counts as not sent.
        CmdText = "SELECT *,LevelDescription FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1 where tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type AND Doc_Validity=2 and isnull(Doc_ExpireSmsSent,0)=0 and Doc_ExpirySMSDate IS NOT NULL and Doc_ExpirySMSTime IS NOT NULL and Doc_ExpirySMSDate+Doc_ExpirySMSTime<=getdate() ";

        // Level-3 users of session types other than DMS and LOCAL see their own documents,
        // documents open to all clients, and documents open to the client that matches username.
        // Single quotes in the name are doubled to keep the SQL literal intact. DMS users see only
        // their own documents, TMPL users are filtered by ASSID, and the remaining cases get no
        // user filter.
        if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
        {
            CmdText = CmdText + " and (Doc_UserId= " + userid + " or Doc_ClientAccessAll=1 or (Doc_ClientAccess=1 and Doc_Clientid='" + username.Replace("'", "''") + "' ) )";
        }
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " and Doc_UserId= " + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and Doc_AssId=" + Session["ASSID"].ToString();
        // Restricts document types to the levels owned by tuserid.
        CmdText = CmdText + " and tbl_DMS_DocLevel1.UserId=" + tuserid + " order by Doc_ExpiryDate";
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        // The main setup is read only when at least one document is due.
        if (dt.Rows.Count > 0)
        {

            CmdText = "SELECT * FROM tbl_DMS_MainSetup where UserId=" + tuserid;
            if (Session["SoftLevel"].ToString() == "Express")
                dt1 = obj.GetDataSetExpress(CmdText).Tables[0];
            else
                dt1 = obj.GetDataSetCompact(CmdText).Tables[0];

            if (dt1.Rows.Count > 0)
            {
                if (dt1.Rows[0]["SmsServiceFrom"].ToString() == "1")
                    return;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Doc_id and Doc_Versionid identify the exact version that UpdateSmsFlag will
                    // flag.
                    int Docid = dmsutil.cInt32(dt.Rows[i]["Doc_id"]);
                    int Docver = dmsutil.cInt32(dt.Rows[i]["Doc_Versionid"]);
                    SendSms(Docid, Docver, "Document " + dt.Rows[i]["Doc_Title"].ToString().Trim() + " On Date: " + dmsutil.cDate(dt.Rows[i]["Doc_ExpiryDate"]).ToString("dd-MMM-yyyy"));
                }
            }
        }
    }
    /// <summary>
    /// Reads tuserid's SMS setup, builds a GET URL, sends it, and flags the document only if the
    /// reply body is not empty.
    /// </summary>
    private void SendSms(int Docid, int Docver, string SmsText)
    {
        string urlText = string.Empty;
        string SmsMessage = "Your Document is Expiring as per following details:";
        string SmsMailId = "";
        SmsMessage = SmsMessage + SmsText;
        CmdText = "SELECT * FROM tbl_Dms_SmsSetup where UserId=" + tuserid;

        DataTable dt;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        if (dt.Rows.Count > 0)
        {
            // If the URL or either parameter name is blank, the method returns without flagging,
            // so the document is selected again on a later run.
            if (dt.Rows[0]["Sms_Url"].ToString().Trim() == "" || dt.Rows[0]["Sms_Destination"].ToString().Trim() == "" || dt.Rows[0]["Sms_Text"].ToString().Trim() == "")
                return;
            // Uses the first non-blank of the three numbers, so one SMS goes out per document.
            if (dt.Rows[0]["Sms_MobNo"].ToString().Trim() != "")
                SmsMailId = dt.Rows[0]["Sms_MobNo"].ToString().Trim();
            else if (dt.Rows[0]["Sms_MobNo2"].ToString().Trim() != "")
                SmsMailId = dt.Rows[0]["Sms_MobNo2"].ToString().Trim();
            else if (dt.Rows[0]["Sms_MobNo3"].ToString().Trim() != "")
                SmsMailId = dt.Rows[0]["Sms_MobNo3"].ToString().Trim();
            if (SmsMailId == "")
                return;


            // For example, a URL U with parameter names "to" and "msg" gives U?to=N&msg=M. Only
            // the message M is URL-encoded; the number and the extra values are inserted as
            // stored.
            urlText = dt.Rows[0]["Sms_Url"].ToString() + "?" + dt.Rows[0]["Sms_Destination"].ToString() + "=" + SmsMailId + "&" + dt.Rows[0]["Sms_Text"].ToString() + "=" + HttpUtility.UrlEncode(SmsMessage);
            // Each extra pair is added only when both its name and its value are non-empty. These
            // values are not trimmed before the check.
            if (dt.Rows[0]["Sms_Param1"].ToString() != "" && dt.Rows[0]["Sms_Value1"].ToString() != "")
            {
                urlText = urlText + "&" + dt.Rows[0]["Sms_Param1"].ToString() + "=" + dt.Rows[0]["Sms_Value1"].ToString();
            }
            if (dt.Rows[0]["Sms_Param2"].ToString() != "" && dt.Rows[0]["Sms_Value2"].ToString() != "")
            {
                urlText = urlText + "&" + dt.Rows[0]["Sms_Param2"].ToString() + "=" + dt.Rows[0]["Sms_Value2"].ToString();
            }
            if (dt.Rows[0]["Sms_Param3"].ToString() != "" && dt.Rows[0]["Sms_Value3"].ToString() != "")
            {
                urlText = urlText + "&" + dt.Rows[0]["Sms_Param3"].ToString() + "=" + dt.Rows[0]["Sms_Value3"].ToString();
            }

            // Any failure while sending or reading the reply is swallowed, which leaves the
            // document unflagged.
            try
            {
                System.Net.HttpWebRequest request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(urlText);
                request.Method = "GET";
                System.Net.HttpWebResponse response = (System.Net.HttpWebResponse)request.GetResponse();
                string strresponse = "";
                using (System.IO.StreamReader sr = new System.IO.StreamReader(response.GetResponseStream()))
                {
                    strresponse = sr.ReadToEnd();
                }

                // Quotes become backticks because UpdateSmsFlag places the reply inside a quoted
                // SQL literal.
                strresponse = strresponse.Replace("'", "`");
                if (strresponse != "")
                    UpdateSmsFlag(Docid, Docver, strresponse);
            }
            catch
            {

            }
        }
    }
    /// <summary>
    /// Setting Doc_ExpireSmsSent to 1 removes the version from SMSList's selection. The method also
    /// stores the reply and the local server time in dd/MMM/yyyy HH:mm:ss format.
    /// </summary>
    private void UpdateSmsFlag(int Docid, int Docver, string strresponse)
    {
        CmdText = "update tbl_DMS_DocumentMain set  Doc_ExpireSmsSent=1, Doc_SmsResponse='" + strresponse + "', Doc_SmsSentTime='" + System.DateTime.Now.ToString("dd/MMM/yyyy HH:mm:ss") + "' where Doc_id=" + Docid + " and Doc_Versionid=" + Docver;
        if (Session["SoftLevel"].ToString() == "Express")
            obj.UpdateDataExpress(CmdText);
        else
            obj.UpdateDataCompact(CmdText);
    }
    
    /// <summary>
    /// Only DMS sessions continue. Both page paths are encrypted, then the whole query string is
    /// encrypted again before the redirect.
    /// </summary>
    protected void lnkEWS_ServerClick(object sender, EventArgs e)
    {

        if (Session["STYPE"].ToString() != "DMS")
            return;
        CalriMex.CommFunctions.frontEndFunctions oP1 = new CalriMex.CommFunctions.frontEndFunctions();
        string enStr = "SubmitPage=" + oP1.FQSEncrypt("~/CompuDMS/Default.aspx") + "&CancelPage=" + oP1.FQSEncrypt("~/CompuDMS/Default.aspx");
        enStr = oP1.FQSEncrypt(enStr);

        Response.Redirect("~/MultiMarketing/Default.aspx?" + enStr);

    }


    protected void lnkopen_ServerClick(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Rebuilds the ticker after the postback, on top of the rebuild already done in Page_Load.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        updateTicker();
    }

    /// <summary>
    /// Fills LtrTicker with the expiring documents inside a window of BulletinBeforeDays before
    /// today to BulletinAfterDays after today, followed by the active bulletins.
    /// </summary>
    private void updateTicker()
    {
        string textt = "";

        // Sets username before the level-3 filter below uses it.
        username = Session["UserNm"].ToString();

        int before = 0; int after = 0;
        // The link is hidden for DMS users above level 1. For everyone else it is shown only when
        // the current path contains "setup.aspx", and that check is case-sensitive.
        if (Session["STYPE"].ToString() == "DMS" && Convert.ToInt32(Session["UserLavel"]) > 1)
        {
            lnkbulletin.Visible = false;
        }
        else if (Request.AppRelativeCurrentExecutionFilePath.ToString().Contains("setup.aspx"))
        {
            lnkbulletin.Visible = true;
        }
        else
        {
            lnkbulletin.Visible = false;
        }
        // TMPL sessions read their own AssId row, while other session types take the first row of
        // the whole table.
        CmdText = "SELECT * FROM tbl_DMS_MiscSettings ";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " where AssId=" + Session["ASSID"].ToString();
        DataTable dt = null;
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];
        
        if(dt.Rows.Count>0)
        {
            before = dmsutil.cInt32(dt.Rows[0]["BulletinBeforeDays"].ToString());
            after = dmsutil.cInt32(dt.Rows[0]["BulletinAfterDays"].ToString());
        }
        else
        {
            // With no settings row the window is 7 days on each side. For example, 7 and 7 cover
            // today minus 7 days through today plus 7 days.
            before = 7; after = 7;
        }

        // The bounds are formatted as dd/MMM/yyyy below, so the time of day is dropped and both
        // ends are compared by date only.
        DateTime now = System.DateTime.Now;
        DateTime from = now.AddDays(before * -1);


        DateTime now1 = System.DateTime.Now;
        DateTime to = now1.AddDays(after);

        CmdText = "SELECT *,LevelDescription FROM tbl_DMS_DocumentMain,tbl_DMS_DocLevel1 where tbl_DMS_DocLevel1.LevelId=tbl_DMS_DocumentMain.Doc_Type AND Doc_Validity=2 and Doc_ExpiryDate>='" + from.ToString("dd/MMM/yyyy") + "' and Doc_ExpiryDate<='" + to.ToString("dd/MMM/yyyy") + "' and Doc_ExpiryDate IS NOT NULL ";

        if (Session["STYPE"].ToString() != "DMS" && Session["STYPE"].ToString() != "LOCAL" && Convert.ToInt32(Session["UserLavel"].ToString()) == 3)
        {
            CmdText = CmdText +" and (Doc_UserId= " + userid + " or Doc_ClientAccessAll=1 or (Doc_ClientAccess=1 and Doc_Clientid='" + username.Replace("'", "''") + "' ) )";
        }
        else if (Session["STYPE"].ToString() == "DMS")
            CmdText = CmdText + " and Doc_UserId= " + userid;
        else if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and Doc_AssId=" + Session["ASSID"].ToString();
        CmdText = CmdText + " and tbl_DMS_DocLevel1.UserId=" + tuserid + " order by Doc_ExpiryDate";


        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        string textTI = "";
        // Entries are numbered from 1 and the stored text is HTML-encoded before it is wrapped in
        // red bold markup.
        if (dt.Rows.Count > 0)
        {
            textt = "&nbsp;#&nbsp;&nbsp;&nbsp;&nbsp;Following Documents are Expiring (Title/Subject/Doc. Type):-&nbsp;&nbsp;";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                textTI = "&nbsp;&nbsp;<b><FONT COLOR='red'>" + Convert.ToString(i + 1) + ". " + HttpUtility.HtmlEncode(dt.Rows[i]["Doc_Title"].ToString().Trim()) + "/" + HttpUtility.HtmlEncode(dt.Rows[i]["Doc_Sub"].ToString().Trim()) + "/" + HttpUtility.HtmlEncode(dt.Rows[i]["LevelDescription"].ToString().Trim()) + " </b></FONT> On Date: " + dmsutil.cDate(dt.Rows[i]["Doc_ExpiryDate"]).ToString("dd-MMM-yyyy") + " :: ";
                textt = textt + textTI;
            }
        }

        CmdText = "SELECT * FROM tbl_DMS_bulletin where isAct=1 ";
        if (Session["STYPE"].ToString() == "TMPL")
            CmdText = CmdText + " and AssId=" + Session["ASSID"].ToString();
        if (Session["SoftLevel"].ToString() == "Express")
            dt = obj.GetDataSetExpress(CmdText).Tables[0];
        else
            dt = obj.GetDataSetCompact(CmdText).Tables[0];

        // The bulletin numbering starts again at 1 after the document list.
        if (dt.Rows.Count > 0)
        {
            textt = textt + "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;#Alerts:->&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;";
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // An entry becomes a link only when IsLinkUrl accepts its URL; the href is
                // attribute-encoded and opens in a new window. Any other entry is shown as plain
                // text.
                if (dt.Rows[i]["bulUrl"].ToString() != "" && IsLinkUrl(dt.Rows[i]["bulUrl"].ToString()))
                {
                    textTI = "&nbsp;&nbsp;<a href='" + HttpUtility.HtmlAttributeEncode(dt.Rows[i]["bulUrl"].ToString()) + "' target='_blank'><b><FONT COLOR='black'>" + Convert.ToString(i + 1) + ". " + HttpUtility.HtmlEncode(dt.Rows[i]["bulText"].ToString().Trim()) + " </FONT></b></a>";
                }
                else
                {
                    textTI = "&nbsp;&nbsp;<b><FONT COLOR='black'>" + Convert.ToString(i + 1) + ". " + HttpUtility.HtmlEncode(dt.Rows[i]["bulText"].ToString().Trim()) + " </b></FONT> ";

                }

                textt = textt + textTI;

            }
        }
        
        // When there are no documents and no bulletins, textt is empty and the ticker is cleared.
        LtrTicker.Text = textt;
        
    }

    private static bool IsLinkUrl(string url)
    {
        Uri uri;
        if (!Uri.TryCreate(url.Trim(), UriKind.RelativeOrAbsolute, out uri))
            return false;
        // A relative string that contains a colon is refused.
        if (!uri.IsAbsoluteUri)
            return url.IndexOf(':') < 0;
        return uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps;
    }



}
