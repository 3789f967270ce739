/*
 * Handles asynchronous requests from a mail-compose screen. A plain "Func_id=3" query returns a
 * configured sender address, mode 1 echoes a resolved URL, and any other request sends one
 * message. To send, it decrypts the query string and the posted body and pulls each field out of
 * the body by the markers around it. It then logs the message as a tblMail row, may update the
 * party's stored addresses, builds the body and attachments, and sends through MailManagement. The
 * MailUtil in Session["Co_Mail"] supplies the HTML flag, sender, HTML body and attachment folder,
 * and every failure reply starts with "E01 ".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CoMailer;
using CalriMex.CommFunctions;
using System.Data.Common;


public partial class Master_Forms_Ajex_SendMailcompose : System.Web.UI.Page
{
    private string sGuid;
    private string sCodeNo;
    private int nAddressId;

    /// <summary>
    /// Compose state for this send. It is taken from Session["Co_Mail"] when present, so a body and
    /// attachments prepared earlier in the session are reused; otherwise it is built from the
    /// client code and GUID.
    /// </summary>
    private MailUtil _Mail;
    private dataConnSQL dcn;
    /// <summary>
    /// Holds the last recipient validation failure found in BtnSend; when non-empty the send is
    /// abandoned and the text is stored on the logged mail row.
    /// </summary>
    public string sErrorMsg = "";
    private frontEndFunctions fnf;
    private System.Collections.Specialized.NameValueCollection Qry;
    private string ReqStr;
    private MailManagement _SendMail;
    private string responseJSON = string.Empty;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);
        dcn = new dataConnSQL(0, 0);
        fnf = new frontEndFunctions();

        int FuncId = 0;
        // Checked against the raw query string, so this lookup answers before any decryption or
        // body reading takes place.
        if (Request.QueryString["Func_id"] != null && Request.QueryString["Func_id"].ToString() == "3")
        {
            string TxtemailId = "0";
            DataSet Ds3 = dcn.FillDataset("usp_mst_useremail", "@qtype~@mailtype", 101, 2);
            if (Ds3 != null && Ds3.Tables.Count > 0 && Ds3.Tables[0].Rows.Count > 0)
            {
                DataRow dr = Ds3.Tables[0].Rows[0];
                TxtemailId = dr["emailid"].ToString();
                // An address containing gmail.com, in any letter case, is reported as "1" instead
                // of the address; with no row the reply stays "0".
                if (TxtemailId.ToLower().Contains("gmail.com"))
                {
                    TxtemailId = "1";
                }

            }
            Response.Write(TxtemailId);
            return;
        }
        Qry = fnf.FQSDecrypt(Request.QueryString);
        string sBody = string.Empty;
        using (System.IO.Stream str = Request.InputStream)
        {
            System.IO.StreamReader sr = new System.IO.StreamReader(str);
            sBody = sr.ReadToEnd();
        }
        // The body arrives URL-escaped and encrypted; it is unescaped first, then decrypted into
        // the ampersand-joined field string that BtnSend parses.
        ReqStr = fnf.FQSDecrypt(Uri.UnescapeDataString(sBody));

        // The decrypted query string takes precedence; a body that decrypts to exactly "Func_id=1"
        // is the only other way to select mode 1.
        if (Qry["Func_id"] != null)
        {
            FuncId = Convert.ToInt16(Qry["Func_id"].ToString());
        }
        else
        {
            if (ReqStr == "Func_id=1")
            {
                FuncId = 1;
            }
        }

        if (FuncId == 1)
        {
            string sUrl = "";
            if (Qry["Send"] != null)
            {
                sUrl = ResolveClientUrl(Qry["Send"]);
            }
            Response.Write(sUrl);
            return;
        }

        sCodeNo = Qry["CodeNo"] ?? "";
        sGuid = Qry["GuId"] ?? "";
        // Convert.ToInt32 turns a missing AddressId into 0, which later selects the party's
        // default address.
        nAddressId = Convert.ToInt32(Qry["AddressId"]);

        _SendMail = new MailManagement();
        if (Session["Co_Mail"] != null)
        {
            _Mail = (MailUtil)Session["Co_Mail"];
        }
        else
        {
            _Mail = new MailUtil(sCodeNo, sGuid);
        }

        BtnSend(ReqStr);
    }

    /// <summary>
    /// Doubles each single quote so the value can sit inside a quoted SQL literal; null becomes an
    /// empty string.
    /// </summary>
    private static string SqlText(string value)
    {
        return (value ?? "").Replace("'", "''");
    }

    /// <summary>
    /// Stores the raw error on the tblMail row identified by NewEid and the client code, then
    /// returns a copy for the "E01 " reply with line breaks turned into spaces and quotes doubled.
    /// </summary>
    private string UpdateError(string Error, string NewEid)
    {
        dcn.ExecNonQryText("UPDATE tblMail SET [Error] = '" + SqlText(Error) + "' WHERE Eid = " + NewEid + " AND Client_id = '" + SqlText(sCodeNo) + "'");
        Error = Error.Replace("\r\n", " ");
        Error = Error.Replace("'", "''");

        return Error;
    }

    /// <summary>
    /// Returns the text after "&amp;fndstr=" up to the next "&amp;nextfndstr=", or to the end when
    /// nextfndstr is blank or not found. A match at index 0 counts as absent, so every field must
    /// follow other text. Example: "x&amp;TxtSub=Hi&amp;TxtHeader=H" with TxtSub and TxtHeader
    /// gives p = 1 and fr = "Hi&amp;TxtHeader=H", which is cut at 2 to return "Hi". A value that
    /// itself contains the next marker is truncated there.
    /// </summary>
    private string getQrystrfromReqStr(string ReqStr, string fndstr, string nextfndstr)
    {
        string retstr = "";
        string fr = "";
        fndstr = "&" + fndstr + "=";
        if (nextfndstr.Trim() != "")
        {
            nextfndstr = "&" + nextfndstr + "=";
        }
        int p = ReqStr.IndexOf(fndstr);
        if (p > 0)
        {
            fr = ReqStr.Substring(p + fndstr.Length);
            if (nextfndstr.Trim() != "")
            {
                p = fr.IndexOf(nextfndstr);
                if (p != -1)
                {
                    fr = fr.Substring(0, p);
                }
            }
            retstr = fr;
        }
        return retstr;
    }

    private void BtnSend(string ReqStr)
    {
        string sErr = "";
        string TxtSendMe, ChkSend2, ChkSend1, ChkUpdate2, ChkUpdate1, TxtTol, TxtCC, TxtSub, TxtHeader, TxtMsg, TxtMsgHTML, TxtFooter;
        TxtSendMe = ChkSend2 = ChkSend1 = ChkUpdate2 = ChkUpdate1 = TxtTol = TxtCC = TxtSub = TxtHeader = TxtMsg = TxtMsgHTML = TxtFooter = "";
        // Each field ends where the name of the field after it begins, so the body must carry them
        // in this order: TxtEmail1, TxtEmail2, TxtEmail3_TxtLst, TxtSub, TxtHeader,
        // TxtMessageBody, TxtFooter, PnlBodyHtml, ChkUpdate1, ChkUpdate2, ChkSend1, ChkSend2.
        // ChkSend2 has no terminator and runs to the end.
        ChkUpdate1 = getQrystrfromReqStr(ReqStr, "ChkUpdate1", "ChkUpdate2") ?? "";
        ChkUpdate2 = getQrystrfromReqStr(ReqStr, "ChkUpdate2", "ChkSend1") ?? "";
        ChkSend1 = getQrystrfromReqStr(ReqStr, "ChkSend1", "ChkSend2") ?? "";
        ChkSend2 = getQrystrfromReqStr(ReqStr, "ChkSend2", "") ?? "";
        TxtSendMe = getQrystrfromReqStr(ReqStr, "TxtEmail1", "TxtEmail2") ?? "";
        TxtTol = getQrystrfromReqStr(ReqStr, "TxtEmail2", "TxtEmail3_TxtLst") ?? "";
        TxtCC = getQrystrfromReqStr(ReqStr, "TxtEmail3_TxtLst", "TxtSub") ?? "";
        TxtSub = getQrystrfromReqStr(ReqStr, "TxtSub", "TxtHeader") ?? "";
        TxtHeader = getQrystrfromReqStr(ReqStr, "TxtHeader", "TxtMessageBody") ?? "";
        TxtMsg = getQrystrfromReqStr(ReqStr, "TxtMessageBody", "TxtFooter") ?? "";
        TxtFooter = getQrystrfromReqStr(ReqStr, "TxtFooter", "PnlBodyHtml") ?? "";
        TxtMsgHTML = getQrystrfromReqStr(ReqStr, "PnlBodyHtml", "ChkUpdate1") ?? "";



        // Raises the request timeout to its maximum, so sending with attachments is not cut off by
        // the page's execution limit.
        Server.ScriptTimeout = int.MaxValue;
        // At least one of the three address fields must be non-blank; otherwise nothing is logged
        // or sent.
        if (string.IsNullOrEmpty(TxtTol.Trim()) && string.IsNullOrEmpty(TxtCC.Trim()) && string.IsNullOrEmpty(TxtSendMe.Trim()))
        {
            sErr = "Please mm enter email address.";
            Response.Write("E01 " + sErr);
            return;
        }
        try
        {
            string NewEid = "";
            try
            {
                // Logs the message before any sending and returns its identity as NewEid, which
                // UpdateError uses to attach later failures to this row. In HTML mode the posted
                // PnlBodyHtml text is stored with isHtml 1. The sender falls back from
                // _Mail.MailFrom to the MailFrom query value, then to "Tax".
                NewEid = dcn.ExecSclrQryText(
                       "INSERT INTO tblMail (Email1, Email2, CC, [Subject], Header, Body, Footer, Guid, Client_id, isHtml, MailFrom) "
                     + "VALUES ('" + SqlText(TxtSendMe) + "','" + SqlText(TxtTol) + "','" + SqlText(TxtCC) + "','" + SqlText(TxtSub) + "','" + SqlText(TxtHeader) + "','"
                     + ((_Mail.IsHtmlBody) ? TxtMsgHTML.Replace("'", "''") : SqlText(TxtMsg)) + "','" + SqlText(TxtFooter) + "','" + SqlText(sGuid) + "','" + SqlText(sCodeNo) + "', " + ((_Mail.IsHtmlBody) ? "1" : "0") + ", '" + SqlText((string.IsNullOrEmpty(_Mail.MailFrom)) ? ((Qry["MailFrom"] != null) ? Qry["MailFrom"] : "Tax") : _Mail.MailFrom) + "'); SELECT Scope_Identity()");
                if (!string.IsNullOrEmpty(dcn.LastError))
                {
                    sErr = dcn.LastError;
                    Response.Write("E01 " + sErr);
                    return;
                }
            }
            catch (Exception e1)
            {
                sErr = e1.Message;
                Response.Write("E01 " + sErr);
                return;
            }

            // The party address update is built only from checked boxes whose address passes
            // Comm.isValidEmail; an unchecked or invalid address is left out without an error.
            bool UpdateAdd = false;
            string UpdQry = "UPDATE pmadd SET ";
            if (ChkUpdate1.Trim().ToLower() == "true" && !string.IsNullOrEmpty(TxtSendMe.Trim()) && Comm.isValidEmail(TxtSendMe.Trim()))
            {
                UpdQry += "mailid1 = '" + SqlText(TxtSendMe.Trim()) + "'";
                UpdateAdd = true;
            }
            if (ChkUpdate2.Trim().ToLower() == "true" && !string.IsNullOrEmpty(TxtTol.Trim()) && Comm.isValidEmail(TxtTol.Trim()))
            {
                UpdQry += ((UpdateAdd) ? ", " : "") + "mailid2 = '" + SqlText(TxtTol.Trim()) + "'";
                UpdateAdd = true;
            }
            if (UpdateAdd)
            {
                // An AddressId of zero or less targets the party's default address row instead of
                // a specific one.
                if (nAddressId <= 0)
                {
                    UpdQry += " WHERE CodeNo = '" + SqlText(sCodeNo) + "' AND IsDefault = 1";
                }
                else
                {
                    UpdQry += " WHERE CodeNo = '" + SqlText(sCodeNo) + "' AND addressid = '" + nAddressId.ToString() + "'";
                }
                dcn.ExecNonQryText(UpdQry);
                if (!string.IsNullOrEmpty(dcn.LastError))
                {
                    sErr = UpdateError(dcn.LastError, NewEid);
                    Response.Write("E01 " + sErr);
                    return;
                }
            }

            _SendMail.MailSubject = TxtSub;
            string BodMess = "";
            // CRLF pairs are replaced before lone LF, so "a\r\nb" becomes "a<br>b" rather than
            // keeping a stray carriage return.
            TxtFooter = TxtFooter.Replace("\r\n", "<br>");
            TxtFooter = TxtFooter.Replace("\n", "<br>");
            TxtMsg = TxtMsg.Replace("\r\n", "<br>");
            TxtMsg = TxtMsg.Replace("\n", "<br>");
            // Plain mode wraps three parts in a fixed template: the header, followed by two breaks
            // only when non-blank, then the bold message and the styled footer. HTML mode sends
            // _Mail.Body from the session object, not the posted PnlBodyHtml, with a trailer
            // appended.
            if (!_Mail.IsHtmlBody)
            {
                BodMess = "<html><head></head><body style=\"margin: 0px; font-family: Arial, Helvetica, sans-serif; font-size: 12px;\"><div style=\"border: #d1edf9 1px solid; text-align: justify; line-height: 18px; margin: 5px; padding:5px; float: left; background-color: #eef7fc; color: #484647\"><div style=\"padding-left: 30px; width: 100%; padding-right: 30px\">"
                    + ((!string.IsNullOrEmpty(TxtHeader.Trim())) ? TxtHeader + "<BR><BR>" : "")
                    + "<b>" + TxtMsg.Replace("\r\n", "<BR>") + "</b><BR><BR><BR><BR><BR><BR><span style=\"color: maroon\"><strong><em>" + TxtFooter.Replace("\r\n", "<br />") + "</em></strong></span><BR><BR></div></div>" + "<span style=\"color: gray; font-size:9px; text-align:right; width: 100%;\">Sent via <a style=\"color: gray;text-decoration:none \" href='http://www.office-online.example' target='_blank'>CalriMex Online</a></span></body></html>";
            }
            else
            {
                BodMess = _Mail.Body;
                BodMess += "<html><BR><BR><span style=\"color: gray; font-size:9px; text-align:right; width: 100%;\">Sent via <a href='http://www.office-online.example' target='_blank'>CalriMex Online</a></span></html>";
            }
            _SendMail.MailBody = BodMess;
            string[] files = new string[0];
            // Every file in the compose working folder becomes an attachment; a missing folder
            // means none.
            if (System.IO.Directory.Exists(_Mail.WorkingPath))
            {
                files = System.IO.Directory.GetFiles(_Mail.WorkingPath);
            }
            foreach (string filePath in files)
            {
                _SendMail.AddAttachment(filePath, null);
            }
            // The To address is set only when ChkSend1 is checked. An invalid address here, in
            // Email2 or in any CC entry records an error, and the send stops once all checks have
            // run.
            if (ChkSend1.Trim().ToLower() == "true" && !string.IsNullOrEmpty(TxtSendMe.Trim()))
            {
                if (Comm.isValidEmail(TxtSendMe.Trim()))
                {
                    _SendMail.MailToAddress = TxtSendMe.Trim();
                }
                else
                {
                    sErrorMsg = "Invalid Email1 address.";
                }
            }
            string MailCC = "";
            if (ChkSend2.Trim().ToLower() == "true" && !string.IsNullOrEmpty(TxtTol.Trim()))
            {
                if (Comm.isValidEmail(TxtTol.Trim()))
                {
                    MailCC = TxtTol.Trim();
                }
                else
                {
                    sErrorMsg = "Invalid Email2 address.";
                }
            }
            string[] sCCs = TxtCC.Split(new char[2] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (sCCs.Length > 0)
            {
                foreach (string sCC in sCCs)
                {
                    if (Comm.isValidEmail(sCC.Trim()))
                    {
                        MailCC += "," + sCC;
                    }
                    else
                    {
                        sErrorMsg = "Invalid Carbon Copy Email address.";
                    }
                }
            }
            if (!string.IsNullOrEmpty(sErrorMsg))
            {
                sErr = UpdateError(sErrorMsg, NewEid);
                Response.Write("E01 " + sErr);
                return;
            }
            if (MailCC != "")
            {
                if (MailCC.StartsWith(","))
                {
                    MailCC = MailCC.Substring(1);
                }
                _SendMail.CC = MailCC;
            }
            // A failed send stores MailManagement's error text on the logged row; exceptions
            // caught below are reported but not stored.
            if (!_SendMail.SendMail())
            {
                sErr = UpdateError(_SendMail.sMailSendingErr, NewEid);
                Response.Write("E01 " + sErr);
                return;
            }
        }
        catch (Exception e)
        {
            sErr = e.Message;
            Response.Write("E01 " + sErr);
            return;
        }

        // The session compose state is cleared only on success, so a failed attempt keeps the
        // prepared body and attachments for a retry.
        Session["Co_Mail"] = null;
        sErr = "Email has been send successfully.";
        Response.Write(sErr);
    }
}
