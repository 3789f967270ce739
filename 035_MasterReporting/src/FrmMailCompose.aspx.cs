/*
 * Serves a page for composing and sending an email to a party. A GetEmailList request returns the
 * emails of every party's default address as JSON and stops there. Any other request decrypts the
 * query string and reuses the mail object in Session["Co_Mail"], or builds one from CodeNo and
 * GuId. The form is then filled either from a saved tblMail row (when Eid is given) or from the
 * mail object and the party's address row. Sending first inserts a tblMail row, may write the
 * entered addresses back to pmadd, builds the HTML body, attaches the files in the mail's working
 * folder and sends, storing any later failure on that row through UpdateError.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.IO;
using Microsoft.VisualBasic;
using System.Data;
using CalriMex.CoMailer;
using CalriMex.CommFunctions;
using System.Configuration;
using Newtonsoft.Json;
public partial class Master_Forms_FrmMailCompose : System.Web.UI.Page
{

    #region "Variable Declaration"
    /// <summary>
    /// Message for the user, set by send and validation failures and by a one-shot error taken from
    /// Session["MailErr"].
    /// </summary>
    public string sErrorMsg = "";
    private string sGuid;
    private string sCodeNo;
    string Eid;
    string EType;
    /// <summary>
    /// Address row to use; zero or below means the party's default address.
    /// </summary>
    int nAddressId;
    private string responseJSON = string.Empty;

    /// <summary>
    /// Mail being composed; its WorkingPath folder holds the uploaded attachments that BtnSend
    /// attaches and Cancel or lnkSend delete.
    /// </summary>
    private CalriMex.CoMailer.MailUtil _Mail;
    private dataConnSQL dcn;
    private frontEndFunctions fnf;
    /// <summary>
    /// Qry holds the decrypted query values, while ReqStr holds the same query decrypted as one
    /// string and passed on to the attachment frame, the settings link and the sent-mail page.
    /// </summary>
    NameValueCollection Qry;
    string ReqStr;
    MailManagement _SendMail;
    #endregion

    #region "Events"

    protected void Page_Load(object sender, EventArgs e)
    {
        // Server-only cacheability tells clients not to cache the response.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        dcn = new dataConnSQL(0, 0);
        // When the raw Cancel value names frmRepMailgst2A.aspx, the send button and both links are
        // hidden.
        if ((Request.QueryString["Cancel"] != null) && Request.QueryString["Cancel"].ToString().Contains("frmRepMailgst2A.aspx"))
        {
            BtnSend.Visible = false;
            lnkSett.Visible = false;
            lnkSend.Visible = false;
        }

        // JSON branch: it writes its result and ends the response before any decryption or form
        // setup runs.
        if ((Request.QueryString["GetEmailList"] != null))
        {
            string qry;
            Response.Clear();
            Response.Flush();
            try
            {
                // Two temp tables are built, one from mailid1 and one from mailid2 renamed to
                // mailid1. Each keeps the first row per CodeNo and addressid among default
                // addresses with a non-empty mail and an empty changedt, excluding codes like
                // 'ZZXX%'. Because of the UNION ALL, a party with both mails appears twice.
                qry = "WITH ct AS ( SELECT tbla.CodeNo, tblp.name, tbla.mailid1, ROW_NUMBER() OVER( PARTITION BY tbla.CodeNo, tbla.addressid ORDER BY tbla.codeno DESC) AS rownum FROM pmnam tblp JOIN pmadd tbla ON tbla.CodeNo = tblp.codeno AND tbla.IsDefault = 1 AND tbla.mailid1 != '' WHERE tblp.codeno NOT LIKE 'ZZXX%' AND ISNULL(tblp.changedt, '') = '' AND tbla.IsDefault = 1 AND tbla.mailid1 != '' ) SELECT DISTINCT ct.CodeNo, ct.name, ct.mailid1 into #t1 FROM ct WHERE ct.rownum = 1 ORDER BY codeno ;WITH ct AS ( SELECT tbla.CodeNo, tblp.name, tbla.mailid2, ROW_NUMBER() OVER( PARTITION BY tbla.CodeNo, tbla.addressid ORDER BY tbla.codeno DESC) AS rownum FROM pmnam tblp JOIN pmadd tbla ON tbla.CodeNo = tblp.codeno AND tbla.IsDefault = 1 AND tbla.mailid2 != '' WHERE tblp.codeno NOT LIKE 'ZZXX%' AND ISNULL(tblp.changedt, '') = '' AND tbla.IsDefault = 1 AND tbla.mailid2 != '' ) SELECT DISTINCT ct.CodeNo, ct.name, ct.mailid2 mailid1 into #t2 FROM ct WHERE ct.rownum = 1 ORDER BY codeno ;select * from(\tselect * from #t1 union all select * from #t2) tba order by codeno;" + 
            "drop table #t1;drop table #t2";
                using (System.Data.DataSet ds = dcn.FillDataset(qry, System.Data.CommandType.Text))
                {
                    ds.Tables[0].TableName = "clientdata";
                    DataSet rds = new DataSet();
                    // Only the first result table is copied into a fresh DataSet, so the JSON
                    // carries just the clientdata table, as {"clientdata":[...]}.
                    rds.Tables.Add(ds.Tables[0].Copy());
                    JsonSerializerSettings jsSettings = new JsonSerializerSettings();
                    jsSettings.Formatting = Formatting.None;
                    jsSettings.NullValueHandling = NullValueHandling.Include;
                    responseJSON = JsonConvert.SerializeObject(rds, jsSettings);
                    // Success is wrapped as {"status":"success","data":...}, while an exception
                    // puts its message in data with status failed.
                    responseJSON = "{ \"status\":\"success\", \"data\": " + responseJSON + " }";
                }
            }
            catch (Exception ex)
            {
                responseJSON = "{\"status\":\"failed\", \"data\":\"" + ex.Message + "\"}";
            }
            writeToEnd(responseJSON);
            return;
        }

        fnf = new frontEndFunctions();
        Qry = fnf.FQSDecrypt(Request.QueryString);
        ReqStr = fnf.FQSDecrypt(Uri.UnescapeDataString(Request.QueryString.ToString()));
        // After saving settings the user comes back here; each '=' of the re-encrypted query is
        // swapped for '__' inside the GoTo value.
        lnkSett.PostBackUrl = "~/Master/Licence/FrmUserEmailSettings.aspx?iMailType=2&GoTo=~/Master/Forms/FrmMailCompose.aspx?" + fnf.FQSEncrypt(ReqStr).Replace("=", "__");
        _SendMail = new MailManagement();

        if (!_SendMail.isOutGoingSettingAvailable)
        {
            // Runs on every load while no outgoing setting exists; confirming the prompt clicks
            // the settings link in the browser.
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "if (window.confirm(\"Outgoing Setting Not Available. Press 'Ok' for setting else 'Cancel'\")) { document.getElementById('" + lnkSett.ClientID + "').click(); } ", true);
        }

        Eid = Qry["Eid"] ?? "";
        sCodeNo = Qry["CodeNo"] ?? "";
        sGuid = Qry["GuId"] ?? "";
        EType = Qry["EType"] ?? "";

        // Convert.ToInt32 turns a missing AddressId into 0, which later selects the default
        // address; a non-numeric value throws.
        nAddressId = Convert.ToInt32(Qry["AddressId"]);

        if (EType == "Forward")
        {
            body1.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#ffeaea");
        }
        else if (EType == "Reminder")
        {
            body1.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#f5fff5");
        }
        else
        {
            body1.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#fffafa");
        }

        // A mail already in Session["Co_Mail"] is reused; otherwise a new one is built for this
        // party and GuId.
        if (Session["Co_Mail"] != null)
        {
            _Mail = (CalriMex.CoMailer.MailUtil)Session["Co_Mail"];
        }
        else
        {
            _Mail = new MailUtil(sCodeNo, sGuid);
        }

        if (!IsPostBack)
        {
            // With an Eid the fields come from the saved tblMail row; without one they come from
            // the party's address and the mail object.
            if (!string.IsNullOrEmpty(Eid))
            {
                getSendEmailDetail();
            }
            else
            {
                SetEmailAddress();
                TxtSub.Text = _Mail.Subject;
                // Plain-text mails fill the header, body and footer boxes and hide the HTML row;
                // HTML mails show the body as markup and hide the text row.
                if (!_Mail.IsHtmlBody)
                {
                    TxtHeader.Text = _Mail.Header;
                    TxtMessageBody.Text = _Mail.Body;
                    TxtFooter.Text = _Mail.Footer;
                    trHtml.Visible = false;
                }
                else
                {
                    PnlBodyHtml.InnerHtml = _Mail.Body;
                    trText.Visible = false;
                }
            }

            //Get Mail Footer For Global Setting
            string MailFooter = "";
            // A non-blank global footer overrides any footer set above, including one from a saved
            // mail.
            MailFooter = dcn.ExecSclrQryText("select mailfooter from tblmast_setup");
            if (MailFooter.Trim() != "")
            {
                TxtFooter.Text = MailFooter;
            }

            // An error left in session is shown once and then cleared.
            if (Session["MailErr"] != null)
            {
                sErrorMsg = Session["MailErr"].ToString();
                Session["MailErr"] = null;
            }

            Emails();

            // A raw mailidsend parameter replaces the recipients found above, clears Email2 and
            // hides btnCode.
            if ((Request.QueryString["mailidsend"] != null))
            {
                TxtEmail1.Text = Request.QueryString["mailidsend"].ToString();
                TxtEmail2.Text = "";
                btnCode.Visible = false;
            }
        }
        // Set on every request, postbacks included, so the attachment frame always gets the
        // decrypted query.
        ifrm.Attributes.Add("src", "frmmailattachment.aspx?" + ReqStr);
        // Choosing a file clicks BtnAttach, so the upload happens at once.
        FileUpload1.Attributes.Add("onchange", "document.getElementById('" + BtnAttach.ClientID + "').click();");
    }

    /// <summary>
    /// Replaces any buffered output with content and ends the response, so no code after the call
    /// runs for this request.
    /// </summary>
    private void writeToEnd(string content)
    {
        Response.Clear();
        Response.Write(content);
        Response.End();
    }

    /// <summary>
    /// Binds the CC choices. Option "1" lists the mails of every party sharing the current party's
    /// grpno, and any other value lists every non-empty mailid1 or mailid2 in pmadd; UNION removes
    /// duplicates across both columns.
    /// </summary>
    private void Emails()
    {
        DataSet Ds = null;
        if (RdoEmailLstOpt.SelectedValue == "1")
        {
            Ds = dcn.FillDataset("DECLARE @GrpNo VARCHAR(10) SELECT @GrpNo = grpno FROM pmnam WHERE codeno = '" + SqlText(sCodeNo) + "' SELECT mailid1 AS Emails FROM pmadd WHERE ISNULL(mailid1, '') <> '' AND CodeNo IN (SELECT codeno FROM pmnam WHERE grpno = @GrpNo) UNION SELECT mailid2 AS Emails FROM pmadd WHERE ISNULL(mailid2, '') <> '' AND CodeNo IN (SELECT codeno FROM pmnam WHERE grpno = @GrpNo) ORDER BY Emails", CommandType.Text);
        }
        else
        {
            Ds = dcn.FillDataset("SELECT mailid1 AS Emails FROM pmadd WHERE ISNULL(mailid1, '') <> '' UNION SELECT mailid2 AS Emails FROM pmadd WHERE ISNULL(mailid2, '') <> '' ORDER BY Emails", CommandType.Text);
        }

        TxtEmail3.DataSource = Ds;
        TxtEmail3.DataValueField = "Emails";
        TxtEmail3.DataTextField = "Emails";
        TxtEmail3.DataBind();
    }

    private void getSendEmailDetail()
    {
        // Indexing Rows[0] below throws when no row matches this Client_id and Eid.
        DataSet Ds = dcn.FillDataset("SELECT Email1, Email2, CC, [Subject], Header, Body, Footer, SendDate, Guid, ISNULL(isHtml, 0) AS isHtml FROM tblMail WHERE Client_id = '" + SqlText(sCodeNo) + "' AND Eid = '" + SqlText(Eid) + "'", CommandType.Text);
        if (!Page.IsPostBack)
        {
            TxtEmail1.Text = Ds.Tables[0].Rows[0]["Email1"].ToString();
            TxtEmail2.Text = Ds.Tables[0].Rows[0]["Email2"].ToString();
            TxtEmail3.Text = Ds.Tables[0].Rows[0]["CC"].ToString();

            TxtSub.Text = Ds.Tables[0].Rows[0]["Subject"].ToString();
            if (EType == "Reminder")
            {
                // Reminders get a "Reminder : " prefix before the break tags in the subject become
                // newlines.
                TxtSub.Text = "Reminder : " + TxtSub.Text;
            }
            TxtSub.Text = TxtSub.Text.Replace("<br>", "\n");
            TxtSub.Text = TxtSub.Text.Replace("<br />", "\n");

            bool isHtml = false;
            // TryParse accepts only "True"/"False" text, as a bit column gives; any other value
            // leaves isHtml false.
            Boolean.TryParse(Ds.Tables[0].Rows[0]["isHtml"].ToString(), out isHtml);
            _Mail.IsHtmlBody = isHtml;

            if (!isHtml)
            {
                // Stored text parts carry <br> variants and bold tags, which are turned back into
                // newlines or removed for the text boxes; the footer is loaded unchanged.
                TxtHeader.Text = Ds.Tables[0].Rows[0]["Header"].ToString();
                TxtHeader.Text = TxtHeader.Text.Replace("<br>", "\n");
                TxtHeader.Text = TxtHeader.Text.Replace("<br />", "\n");
                TxtHeader.Text = TxtHeader.Text.Replace("<br/>", "\n");
                TxtHeader.Text = TxtHeader.Text.Replace("<b>", "");
                TxtHeader.Text = TxtHeader.Text.Replace("<b>", "");
                TxtHeader.Text = TxtHeader.Text.Replace("</b>", "");
                TxtMessageBody.Text = Ds.Tables[0].Rows[0]["Body"].ToString();
                TxtMessageBody.Text = TxtMessageBody.Text.Replace("<br>", "\n");
                TxtMessageBody.Text = TxtMessageBody.Text.Replace("<br />", "\n");
                TxtMessageBody.Text = TxtMessageBody.Text.Replace("<br/>", "\n");
                TxtMessageBody.Text = TxtMessageBody.Text.Replace("<b>", "");
                TxtMessageBody.Text = TxtMessageBody.Text.Replace("</b>", "");
                TxtFooter.Text = Ds.Tables[0].Rows[0]["Footer"].ToString();
                trHtml.Visible = false;
            }
            else
            {
                PnlBodyHtml.InnerHtml = Ds.Tables[0].Rows[0]["Body"].ToString();
                trText.Visible = false;
            }

            // A saved primary address hides btnCode.
            if (TxtEmail1.Text.Trim() != "")
            {
                btnCode.Visible = false;
            }
        }
    }

    /// <summary>
    /// Shows the party code and name, then reads mailid1 and mailid2 from either the default
    /// address with the highest addressid or the given addressid. Only addresses passing
    /// Comm.isValidEmail are used; if mailid1 fails but mailid2 passes, mailid2 goes into Email1.
    /// </summary>
    private void SetEmailAddress()
    {
        DataRow dr = dcn.FillDeductorData(sCodeNo);
        if (dr != null)
        {
            LblPartyCode.Text = sCodeNo;
            LblPartyName.Text = dr["Name"].ToString();
        }
        DataSet dsEmail = null;

        if (!string.IsNullOrEmpty(sCodeNo))
        {
            if (nAddressId <= 0)
            {
                dsEmail = dcn.FillDataset("SELECT ISNULL (p.mailid1, '') AS mailid1, ISNULL (p.mailid2, '') AS mailid2 FROM pmadd p WHERE p.IsDefault = 1 AND p.CodeNo = '" + SqlText(sCodeNo) + "' AND p.addressid = (SELECT MAX(addressid) FROM pmadd WHERE IsDefault = p.IsDefault AND CodeNo = p.CodeNo)", CommandType.Text);
            }
            else
            {
                dsEmail = dcn.FillDataset("SELECT ISNULL (p.mailid1, '') AS mailid1, ISNULL (p.mailid2, '') AS mailid2 FROM pmadd p WHERE p.CodeNo = '" + SqlText(sCodeNo) + "' AND p.addressid = " + nAddressId.ToString(), CommandType.Text);
            }
        }

        if (dsEmail != null && dsEmail.Tables.Count > 0 && dsEmail.Tables[0].Rows.Count > 0)
        {
            dr = dsEmail.Tables[0].Rows[0];
            string sEmailaddress = null;

            sEmailaddress = dr["mailid1"].ToString().Trim();
            if (Comm.isValidEmail(sEmailaddress))
            {
                TxtEmail1.Text = sEmailaddress;
            }

            sEmailaddress = dr["mailid2"].ToString().Trim();
            if (Comm.isValidEmail(sEmailaddress))
            {
                if (!string.IsNullOrEmpty(TxtEmail1.Text.Trim()))
                {
                    TxtEmail2.Text = sEmailaddress;
                }
                else
                {
                    TxtEmail1.Text = sEmailaddress;
                }
            }
        }
    }

    /// <summary>
    /// The tblMail row is inserted before any address check, so each later failure can be stored on
    /// it; its new Eid comes from SCOPE_IDENTITY.
    /// </summary>
    protected void BtnSend_Click(object sender, EventArgs e)
    {
        // Lifts the script timeout to its maximum for the send.
        Server.ScriptTimeout = int.MaxValue; 
        // Stops only when all three address boxes are blank; nothing is saved then.
        if (string.IsNullOrEmpty(TxtEmail1.Text.Trim()) && string.IsNullOrEmpty(TxtEmail2.Text.Trim()) && string.IsNullOrEmpty(TxtEmail3.Text.Trim()))
        {
            sErrorMsg = "Please enter email address.";
            return;
        }
        try
        {
            string NewEid = "";
            try
            {
                // HTML mails store PnlBodyHtml.InnerHtml instead of the text box. MailFrom falls
                // back from the mail object to the MailFrom query value and then to "Tax".
                NewEid = dcn.ExecSclrQryText("INSERT INTO tblMail (Email1, Email2, CC, [Subject], Header, Body, Footer, Guid, Client_id, isHtml, MailFrom) VALUES ('" + SqlText(TxtEmail1.Text) + "','" + SqlText(TxtEmail2.Text) + "','" + SqlText(TxtEmail3.Text) + "','" + SqlText(TxtSub.Text) + "','" + SqlText(TxtHeader.Text) + "','" + ((_Mail.IsHtmlBody == false) ? SqlText(TxtMessageBody.Text) : PnlBodyHtml.InnerHtml.Replace("'", "''")) + "','" + SqlText(TxtFooter.Text) + "','" + SqlText(sGuid) + "','" + SqlText(sCodeNo) + "', " + ((_Mail.IsHtmlBody == false) ? "0" : "1") + ", '" + SqlText((string.IsNullOrEmpty(_Mail.MailFrom))? ((Qry["MailFrom"] != null) ? Qry["MailFrom"] : "Tax"): _Mail.MailFrom) + "'); SELECT Scope_Identity()");
                // A database error is shown and ends the send.
                if (!string.IsNullOrEmpty(dcn.LastError))
                {
                    sErrorMsg = dcn.LastError;
                    return;
                }
            }
            catch (Exception ex)
            {
            }

            // An UPDATE is built only for checked boxes with valid addresses, and the comma is
            // added only when mailid1 is already set. For example, only ChkUpdate2 with a valid
            // Email2 gives "UPDATE pmadd SET mailid2 = '...'". Without an AddressId, every default
            // address row of the party is updated.
            bool isUpdateRequired = false;
            string sQry = "UPDATE pmadd SET ";
            if (ChkUpdate1.Checked && !string.IsNullOrEmpty(TxtEmail1.Text.Trim()))
            {
                if (Comm.isValidEmail(TxtEmail1.Text.Trim()))
                {
                    sQry = sQry + "mailid1 = '" + SqlText(TxtEmail1.Text.Trim()) + "'";
                    isUpdateRequired = true;
                }
            }
            if (ChkUpdate2.Checked && !string.IsNullOrEmpty(TxtEmail2.Text.Trim()))
            {
                if (Comm.isValidEmail(TxtEmail2.Text.Trim()))
                {
                    sQry = sQry + ((!isUpdateRequired) ? "" : ", ") + "mailid2 = '" + SqlText(TxtEmail2.Text.Trim()) + "'";
                    isUpdateRequired = true;
                }
            }
            if (isUpdateRequired)
            {
                if (nAddressId <= 0)
                {
                    sQry = sQry + " WHERE CodeNo = '" + SqlText(sCodeNo) + "' AND IsDefault = 1";
                }
                else
                {
                    sQry = sQry + " WHERE CodeNo = '" + SqlText(sCodeNo) + "' AND addressid = '" + nAddressId.ToString() + "'";
                }
                dcn.ExecNonQryText(sQry);
                if (!string.IsNullOrEmpty(dcn.LastError))
                {
                    sErrorMsg = UpdateError(dcn.LastError, NewEid);
                    return;
                }
            }

            _SendMail.MailSubject = TxtSub.Text;
            string strMail = "";
            // Text mails are wrapped in a styled HTML template: the header with two breaks, the
            // bold body, six breaks, then the footer in maroon italics. CRLF becomes a break in
            // the body and footer, but not in the header.
            if (!_Mail.IsHtmlBody)
            {
                strMail = "<html><head></head><body style=\"margin: 0px; font-family: Arial, Helvetica, sans-serif; font-size: 12px;\">"
                + "<div style=\"border: #d1edf9 1px solid; text-align: justify; line-height: 18px; margin: 5px; padding:5px; float: left; background-color: #eef7fc; color: #484647\"><div style=\"padding-left: 30px; width: 100%; padding-right: 30px\">"
                + ((!string.IsNullOrEmpty(TxtHeader.Text.Trim())) ? TxtHeader.Text + "<BR><BR>" : "")
                + "<b>" + TxtMessageBody.Text.Replace("\r\n", "<BR>")
                + "</b><BR><BR><BR><BR><BR><BR>"
                + "<span style=\"color: maroon\"><strong><em>" + TxtFooter.Text.Replace("\r\n", "<br />")
                + "</em></strong></span><BR><BR>"
                + "</div></div><span style=\"color: gray; font-size:9px; text-align:right; width: 100%;\">Sent via <a style=\"color: gray;text-decoration:none \" href='http://www.officemailer.example' target='_blank'>CalriMex Online</a></span></body></html>";
            }
            else
            {
                // HTML mails send _Mail.Body with a signature fragment appended.
                strMail = _Mail.Body;
                strMail = strMail + "<html><BR><BR><span style=\"color: gray; font-size:9px; text-align:right; width: 100%;\">Sent via <a href='www.officemailer.example' target='_blank'>CalriMex Online</a></span></html>";
            }
            _SendMail.MailBody = strMail;

            // Every file in the working folder is attached; a missing folder means no attachments.
            string[] files = new string[0];
            if (Directory.Exists(_Mail.WorkingPath))
            {
                files = Directory.GetFiles(_Mail.WorkingPath);
            }
            foreach (string filename in files)
            {
                _SendMail.AddAttachment(filename, null);
            }

            // Only a checked, valid Email1 becomes the To address. Invalid addresses set sErrorMsg
            // but checking goes on, so the last error found is the one kept.
            if (ChkSend1.Checked && !string.IsNullOrEmpty(TxtEmail1.Text.Trim()))
            {
                if (Comm.isValidEmail(TxtEmail1.Text.Trim()))
                {
                    _SendMail.MailToAddress = TxtEmail1.Text.Trim();
                }
                else
                {
                    sErrorMsg = "Invalid Email1 address.";
                }
            }

            string strCc = "";
            if (ChkSend2.Checked && !string.IsNullOrEmpty(TxtEmail2.Text.Trim()))
            {
                if (Comm.isValidEmail(TxtEmail2.Text.Trim()))
                {
                    strCc = TxtEmail2.Text.Trim();
                }
                else
                {
                    sErrorMsg = "Invalid Email2 address.";
                }
            }

            // CC entries are split on commas or semicolons. Email2 and each valid entry are joined
            // with commas, and a leading comma is cut later. For example, an empty Email2 with
            // "a@x;b@y" gives ",a@x,b@y", then "a@x,b@y".
            string[] emails = TxtEmail3.Text.Split(new char[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries);
            if (emails.Length > 0)
            {
                foreach (string item in emails)
                {
                    if (Comm.isValidEmail(item.Trim()))
                    {
                        strCc = strCc + ","+item;
                    }
                    else
                    {
                        sErrorMsg = "Invalid Carbon Copy Email address.";
                    }
                }
            }

            // Any address error is stored on the saved row and stops the send.
            if (!string.IsNullOrEmpty(sErrorMsg))
            {
                sErrorMsg = UpdateError(sErrorMsg, NewEid);
                return;
            }
            if (strCc != "")
            {
                if (strCc.StartsWith(","))
                {
                    strCc = strCc.Substring(1);
                }
                _SendMail.CC = strCc;
            }
            // A failed send stores the mailer's error on the saved row.
            if (!_SendMail.SendMail())
            {
                sErrorMsg = UpdateError(_SendMail.sMailSendingErr, NewEid);
                return;
            }
        }
        catch (Exception ex)
        {
        }

        // With a Send target the browser goes there after the alert; otherwise the window closes.
        // Both paths clear the session mail.
        if (Qry["Send"] != null)
        {
            Session["Co_Mail"] = null;
            string js = "alert('Email has been send successfully.'); window.location.href='" + ResolveClientUrl(Qry["Send"]) + "'";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "js", js, true);
        }
        else
        {
            Session["Co_Mail"] = null;
            string js = "alert('Email has been send successfully.'); window.close();";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "js", js, true);
        }
    }

    /// <summary>
    /// Deletes the uploaded files while sending is enabled, then returns to the Cancel target or
    /// closes the window.
    /// </summary>
    protected void BtnCancel_Click(object sender, EventArgs e)
    {
        try
        {
            if (BtnSend.Enabled && Directory.Exists(_Mail.WorkingPath))
            {
                string[] files = Directory.GetFiles(_Mail.WorkingPath);
                foreach (string filename in files)
                {
                    if ((File.Exists(filename)))
                    {
                        File.Delete(filename);
                    }
                }
            }
        }
        catch (Exception ex)
        {
        }

        if (Qry["Cancel"] != null)
        {
            Session["Co_Mail"] = null;
            frontEndFunctions fnf = new frontEndFunctions();
            // For these two targets the part after '?' is decrypted before redirecting. A target
            // without '?' makes IndexOf return -1, and Substring then throws.
            if (Qry["Cancel"].ToString().Contains("frmRepMailgst2A.aspx") || Qry["Cancel"].ToString().Contains("ChallanEntry.aspx"))
            {
                string url = Qry["Cancel"].ToString();

                string qStr = "";
                int i = url.IndexOf("?");
                url = url.Substring(0, i);
                qStr = fnf.FQSDecrypt(Qry["Cancel"].ToString().Substring(i + 1));
                Response.Redirect( url + "?" + qStr, false);
            }
            else
            {
                Response.Redirect(Qry["Cancel"].ToString(), false);
            }
        }
        else
        {
            Session["Co_Mail"] = null;
            string js = "window.close();";
            Page.ClientScript.RegisterStartupScript(this.GetType(), "js", js, true);
        }
    }

    /// <summary>
    /// Rejects only .exe and .bat extensions, whatever their case; any other file is passed to
    /// _Mail.AddFile.
    /// </summary>
    protected void BtnAttach_Click(object sender, EventArgs e)
    {
        string fileExtn = Path.GetExtension(FileUpload1.FileName);
        switch (fileExtn.ToLower())
        {
            case ".exe":
            case ".bat":
                sErrorMsg = "Exe or Bat files are not allowed.";
                return;
            default:
                break;
        }
        _Mail.AddFile(FileUpload1.FileBytes, FileUpload1.FileName);
    }

    /// <summary>
    /// Deletes the whole working folder, clears the session mail and opens the sent-mail list with
    /// the same decrypted query.
    /// </summary>
    protected void lnkSend_Click(object sender, EventArgs e)
    {
        try
        {
            if (BtnSend.Enabled && Directory.Exists(_Mail.WorkingPath))
            {
                Directory.Delete(_Mail.WorkingPath, true);
            }
        }
        catch (Exception ex)
        {
        }
        Session["Co_Mail"] = null;
        Response.Redirect("FrmMailSent.aspx?" + ReqStr, false);
    }

    #endregion

    #region "Other Methods"

    /// <summary>
    /// Stores the error on the tblMail row for NewEid, then returns it with each CRLF turned into a
    /// space and each single quote doubled.
    /// </summary>
    private string UpdateError(string Error, string NewEid)
    {
        dcn.ExecNonQryText("UPDATE tblMail SET [Error] = '" + SqlText(Error) + "' WHERE Eid = " + NewEid + " AND Client_id = '" + SqlText(sCodeNo) + "'");
        Error = Error.Replace("\r\n", " ");
        Error = Error.Replace("'", "''");
        return Error;
    }

    /// <summary>
    /// Doubles single quotes for use inside a SQL string literal, so O'Neil becomes O''Neil; null
    /// stays null.
    /// </summary>
    private static string SqlText(string value)
    {
        return (value == null) ? null : value.Replace("'", "''");
    }

    #endregion

    /// <summary>
    /// Rebinds the CC list when the list option changes.
    /// </summary>
    protected void RdoEmailLstOpt_SelectedIndexChanged(object sender, EventArgs e)
    {
        Emails();
    }

    protected void lnkSett_Click(object sender, EventArgs e)
    {
        // Same target as the link's PostBackUrl set in Page_Load.
        Response.Redirect("~/Master/Licence/FrmUserEmailSettings.aspx?iMailType=2&GoTo=~/Master/Forms/FrmMailCompose.aspx?" + fnf.FQSEncrypt(ReqStr).Replace("=", "__"), false);
    }
}
