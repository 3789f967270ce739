/*
 * Serves the compose-mail page and two request types that reply with plain text instead of the
 * page. With actType RESENDMAIL it requeues and processes a stored mail. With SENDMAIL it writes
 * the posted HTML under the sender's outbox folder and moves the page's attachments beside it. It
 * then saves the message as a draft or outbox entry, may send it at once, and may update the
 * party's stored address. Otherwise Page_Load fills the sender lists and prefills the form, either
 * from a MailUtil in session (sType 210) or from stored mails through setMail. It then adds the
 * signature and copies the attachments of forwarded mails.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Web.Services;
using CalriMex.Function;
using System.IO;
using HtmlAgilityPack;
using CalriMex.ProcessMail;
using Newtonsoft.Json;
using CalriMex;
using CalriMex.CoMailer;

public partial class MailManager_frmSendMail : System.Web.UI.Page
{
    #region Private Datas

    /// <summary>
    /// Copy of the query string, read by Page_Load, setUtilMail, getSendEmailDetail and
    /// getMailTabel.
    /// </summary>
    private NameValueCollection q;
    private dataConnSQL dcn;
    private string sType;
    /// <summary>
    /// Signature text set by FillMailFrom, which runs only on first load, so it stays empty on
    /// postbacks.
    /// </summary>
    private string sSignature = "";
    /// <summary>
    /// Filled by getMailTabel from setMail. Table 0 holds the mails and table 1, when present,
    /// their attachments.
    /// </summary>
    private DataSet dsMailList;
    private frontEndFunctions frn;
    /// <summary>
    /// Party code number used by getSendEmailDetail; it is set from hdnCodeNo or from the loaded
    /// mail.
    /// </summary>
    private string sCodeNo;

    #endregion
    #region Page Events
    protected void Page_Load(object sender, EventArgs e)
    {

        dcn = MM.getDcn();
        frn = new frontEndFunctions();

        q = new NameValueCollection(Request.QueryString);

        // Reset on every request; only setMail with sType 61 puts a stored message id here.
        hdnEmailUniqueId.Value = "0";

        //To Resend Mail when Send failed
        if (q.Count > 0)
        {
            if (q["actType"] != null && q["actType"] == "RESENDMAIL")
            {
                // Requeues the mail by its id and processes it at once. The caller gets only "OK",
                // and Response.End stops the rest of the page.
                MM.OutBox.AddToOutBox(Convert.ToInt32(q["mailId"]));
                ProcessOutBox objProcessOutBox = new ProcessOutBox(Server.MapPath("~/"));
                objProcessOutBox.DoProcess(Convert.ToInt32(q["mailId"]));
                Response.Clear();
                Response.Write("OK");
                Response.End();
            }

            else if (q["actType"] != null && q["actType"] == "SENDMAIL")
            {
                NameValueCollection nvcForm = new NameValueCollection(Request.Form);

                HtmlAgilityPack.HtmlDocument doc = new HtmlAgilityPack.HtmlDocument();
                string emailHtml = nvcForm["emailHtml"];
                // The posted HTML arrives encoded and is decoded before saving. Its plain text,
                // taken through HtmlAgilityPack, becomes the message's text part.
                emailHtml = Server.HtmlDecode(emailHtml);
                doc.LoadHtml(emailHtml);
                string emailText = doc.DocumentNode.InnerText;

                // The folder is built from the outbox path, the posted sender value and
                // MM.OutBox.YearMonth, so the sender text becomes part of a file path.
                string emailHtmlPath = MM.PathCombine(MM.OutBox.OutBoxPath, nvcForm["emailFrom"], MM.OutBox.YearMonth);

                string outBoxRoot = Path.GetFullPath(Server.MapPath(@"../" + MM.OutBox.OutBoxPath)).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string emailHtmlDir = Path.GetFullPath(Server.MapPath(@"../" + emailHtmlPath));
                // Both paths are made absolute and compared. A sender value that resolves outside
                // the outbox root, for example one containing "..", gets "Invalid sender address"
                // and nothing is written. The trailing separator on the root stops a sibling
                // folder whose name only begins with the same text from passing.
                if (!emailHtmlDir.StartsWith(outBoxRoot, StringComparison.OrdinalIgnoreCase))
                {
                    Response.Clear();
                    Response.Write("Invalid sender address");
                    Response.End();
                    return;
                }

                // A GUID without dashes gives each message file a unique name of 32 hex characters
                // plus ".htm".
                string resultFile = Guid.NewGuid().ToString().Replace("-", "") + ".htm";
                string emailHtmlFile = MM.PathCombine(emailHtmlPath, resultFile);

                if (Directory.Exists(Server.MapPath(@"../" + emailHtmlPath)) == false)
                {
                    Directory.CreateDirectory(Server.MapPath(@"../" + emailHtmlPath));
                }

                File.WriteAllText(Server.MapPath(@"../" + emailHtmlFile), emailHtml);

                #region Processing Attachments

                DataTable dt = MM.Att.getAttachmentList(q["pgId"]);
                DataView dv = dt.DefaultView;
                // Only rows with attType 2 are moved; other attachment rows for the page stay
                // where they are.
                dv.RowFilter = "attType=2";
                foreach (DataRowView drv in dv)
                {
                    string FileName = drv["attguid"].ToString() + ".fl";
                    string attchmentObjPath = MM.PathCombine(emailHtmlPath, MM.OutBox.AttachmentDir);
                    string OldPath = drv["filepath"].ToString();
                    string EmlFileStr = MM.PathCombine(OldPath, drv["attguid"].ToString() + ".fl");

                    if (Directory.Exists(Server.MapPath(@"../" + attchmentObjPath)) == false)
                    {
                        Directory.CreateDirectory(Server.MapPath(@"../" + attchmentObjPath));
                    }

                    string OldFile = Server.MapPath(@"../" + EmlFileStr);

                    // The stored path is switched to the outbox attachment folder before the file
                    // itself moves.
                    MM.Att.UpdateFilePath(drv["attguid"].ToString(), attchmentObjPath);

                    attchmentObjPath = Path.Combine(attchmentObjPath, FileName);

                    // Files still under a template folder are copied, overwriting any existing
                    // copy, so the template keeps its own attachment. Other files are moved.
                    if (OldPath.ToLower().Contains(@"emltemplate\") || OldPath.ToLower().Contains(@"emltemplate/"))
                    {
                        File.Copy(OldFile, Server.MapPath(@"../" + attchmentObjPath), true);
                    }
                    else
                    {
                        File.Move(OldFile, Server.MapPath(@"../" + attchmentObjPath));
                    }

                }

                #endregion

                string emailFrom = nvcForm["emailFrom"];

                // Line breaks in the sender field become semicolons and all spaces are dropped, so
                // two addresses on separate lines become one semicolon-separated string.
                emailFrom = emailFrom.Replace("\r\n", ";").Replace(" ", "");

                MM.OutBox.SentMsg objSentMsg = new MM.OutBox.SentMsg(emailFrom, nvcForm["emailTo"], emailText, emailHtmlFile, nvcForm["emailSubject"], Convert.ToInt32(nvcForm["emailStatus"]), Convert.ToInt32(nvcForm["isInstant"]), q["pgId"]);
                objSentMsg._CC = nvcForm["CC"];
                objSentMsg._BCC = nvcForm["BCC"];
                objSentMsg._codeNo = nvcForm["codeno"];
                objSentMsg._swId = nvcForm["swid"];
                objSentMsg._ReplyTo = nvcForm["ReplyTo"];

                int mailId = 0;
                // A missing or "0" EmailUniqueId leaves mailId at 0; any other value must parse as
                // an integer.
                if (nvcForm["EmailUniqueId"] != null && nvcForm["EmailUniqueId"] != "0")
                {
                    mailId = Convert.ToInt32(nvcForm["EmailUniqueId"]);
                }

                // isInstant "2" saves through SaveDraft and every other value goes to AddToOutBox.
                // Either call's return value replaces mailId.
                if (nvcForm["isInstant"] == "2")//draft
                {
                    mailId = MM.OutBox.SaveDraft(objSentMsg, mailId);
                }
                else
                {
                    mailId = MM.OutBox.AddToOutBox(objSentMsg, mailId);
                }

                string Result = "OK";

                //Call OutBox Processing
                if (Convert.ToInt32(nvcForm["isInstant"]) == 1 && mailId > 0)
                {
                    // Only isInstant 1 with a positive mailId is processed now. The reply is "OK"
                    // when the status text contains "Successfully", and otherwise the status text
                    // itself.
                    ProcessOutBox objProcessOutBox = new ProcessOutBox(Server.MapPath("~/"));
                    objProcessOutBox.DoProcess(mailId);
                    if (objProcessOutBox.MailStatusStr.Contains("Successfully"))
                    {
                        Result = "OK";
                    }
                    else
                    {
                        Result = objProcessOutBox.MailStatusStr;
                    }
                }


                if (Convert.ToInt32(nvcForm["UpdateEmail"]) == 1)
                {
                    string mailToUpdate = nvcForm["emailTo"].Replace(";", ",");
                    string[] mailIdCollect = mailToUpdate.Split(',');
                    if (mailIdCollect.Length > 0 && mailIdCollect[0].Trim() != "")
                    {
                        string clsc = " IsDefault = 1 ";
                        // A positive AddressId targets that one address row; otherwise the rows
                        // with IsDefault = 1 for the code number are updated. Single quotes are
                        // doubled in both text values, and the id is converted to an integer
                        // before it joins the SQL.
                        if (Convert.ToInt32(nvcForm["AddressId"]) > 0)
                            clsc = " addressid =" + Convert.ToInt32(nvcForm["AddressId"]);

                        string stQuery = "UPDATE pmadd SET mailid1 ='" + mailIdCollect[0].Trim().Replace("'", "''") + "'" +
                                         " where CodeNo='" + (nvcForm["codeno"] ?? "").Replace("'", "''") + "' and  " + clsc;
                        dataConnSQL objCon = new dataConnSQL();
                        objCon.ExecNonQryText(stQuery);
                    }
                }

                // The SENDMAIL reply is only the result text; Response.End stops the page from
                // rendering after it.
                Response.Clear();
                Response.Write(Result);
                Response.End();

            }

        }

        // From here on the request renders the compose form. The party row stays hidden unless
        // getSendEmailDetail shows it.
        trParty.Visible = false;
        if (q["pgId"] != null)
        {
            hdnPageId.Value = q["pgId"];
        }

        if (q["codeno"] != null)
        {
            hdnCodeNo.Value = q["codeno"];
        }

        if (q["swid"] != null)
        {
            hdnSwId.Value = q["swid"];
        }

        if (q["mailfrom"] != null)
        {
            // When mailfrom is given, it overwrites the swid value already placed in hdnSwId.
            hdnSwId.Value = q["mailfrom"];
        }

        if (!Page.IsPostBack)
        {
            // Runs before setUtilMail and setMail because they read sSignature and select items in
            // the sender lists it fills.
            FillMailFrom();
        }

        if (q["sType"] != null)
        {
            sType = q["sType"];

            // sType 210 builds the mail from the session MailUtil, "100" loads nothing, and every
            // other value loads stored mails through setMail.
            if (sType == "210")
            {
                setUtilMail();
            }
            else if (sType != "100")
            {
                setMail();
            }
        }

        dvTopPanel.CssClass = "rightpanel hc1c hb1cc hre1ply";

        if (!Page.IsPostBack)
        {
            // The signature is not added for 61 or 210; setUtilMail adds it itself, and only when
            // the footer is empty.
            if (q["sType"] != "61" && q["sType"] != "210")
            {
                setSignature();
            }

            if (hdnPageId.Value == "")
            {
                hdnPageId.Value = Guid.NewGuid().ToString().Replace("-", "");
            }

            // Attachments of the loaded mails are registered under the page id only when none
            // exist yet, so a reload does not add them twice. Only types 31, 32, 33 and 61 copy
            // them, taken from table 1.
            if (!MM.Att.isAttAlreadyExist(hdnPageId.Value) && dsMailList != null)
            {
                if (sType == "31" || sType == "32" || sType == "33" || sType == "61")
                {
                    if (dsMailList.Tables.Count >= 2 && dsMailList.Tables[1].Rows.Count > 0)
                    {
                        foreach (DataRow dr in dsMailList.Tables[1].Rows)
                        {
                            MM.Att.AddAttachment(hdnPageId.Value, dr);
                        }
                    }
                }
            }
        }
    }
    #endregion
    #region Class Function

    /// <summary>
    /// Loads the accounts the current user may use through usp_mail_ViewAccounts_Permitted. Both
    /// lists are fed from one DataView over table 0. The From list keeps accounts with pObjType 1
    /// and OutgoingUse 1, and the Reply-To list, bound after the view is refiltered, keeps every
    /// pObjType 1 account. DataBind has already copied the first set of items, so refiltering
    /// leaves the From list unchanged.
    /// </summary>
    private void FillMailFrom()
    {

        DataSet dsAccounts = dcn.FillDataset("usp_mail_ViewAccounts_Permitted", "@Qtype~@UserId", 2, MM.iUserId);

        if (dsAccounts != null && dsAccounts.Tables.Count > 0 && dsAccounts.Tables[0].Rows.Count > 0)
        {
            DataView DVguest = dsAccounts.Tables[0].DefaultView;
            DVguest.RowFilter = "pObjType=1 and OutgoingUse=1";
            ddlMailFrom.DataTextField = "accountWithName";
            ddlMailFrom.DataValueField = "objName";
            ddlMailFrom.DataSource = DVguest;
            ddlMailFrom.DataBind();

            DVguest.RowFilter = "pObjType=1";
            ddlMailReplyTo.DataTextField = "accountWithName";
            ddlMailReplyTo.DataValueField = "objName";
            ddlMailReplyTo.DataSource = DVguest;
            ddlMailReplyTo.DataBind();
        }

        // With no usable account, a placeholder item with an empty value is added. Otherwise table
        // 2 may preselect a default account in both lists when defaultSelectedType is "1".
        if (ddlMailFrom.Items.Count <= 0)
        {
            ddlMailFrom.Items.Add(new ListItem("No Email ID Available", ""));
        }
        else if (dsAccounts.Tables.Count > 2 && dsAccounts.Tables[2].Rows.Count > 0 &&
            dsAccounts.Tables[2].Rows[0]["defaultSelectedType"].ToString() == "1")
        {
            frn.findcombovalue(ddlMailFrom, dsAccounts.Tables[2].Rows[0]["MailId"].ToString(), true);
            frn.findcombovalue(ddlMailReplyTo, dsAccounts.Tables[2].Rows[0]["MailId"].ToString(), true);
        }
        // Table 1 supplies the signature; a DBNull value is ignored.
        if (dsAccounts.Tables.Count >= 2 &&
            dsAccounts.Tables[1].Rows.Count > 0 &&
            !dsAccounts.Tables[1].Rows[0]["signText"].Equals(DBNull.Value))
        {
            sSignature = dsAccounts.Tables[1].Rows[0]["signText"].ToString();
        }
    }

    private void setSignature()
    {
        // Three line breaks go above the signature, leaving room to type above it; the existing
        // content stays below.
        dvContent.InnerHtml = "<br/><br/><br/>" + sSignature + dvContent.InnerHtml;
    }

    /// <summary>
    /// Builds the message from the MailUtil object kept in session under "Co_Mail". Header, body
    /// and footer are each added when not empty, followed by breaks. The signature is used only
    /// when the footer is empty, so Header "H", an empty Body and Footer, and signature "S" give
    /// "H&lt;br/&gt;&lt;br/&gt;S".
    /// </summary>
    private void setUtilMail()
    {
        CalriMex.CoMailer.MailUtil util = (CalriMex.CoMailer.MailUtil)Session["Co_Mail"];
        sCodeNo = hdnCodeNo.Value;

        txtSubject.Text = util.Subject;
        string content = "";
        if (util.Header != "")
        {
            content += util.Header + "<br/><br/>";
        }
        if (util.Body != "")
        {
            content += util.Body + "<br/><br/>";
        }
        if (util.Footer != "")
        {
            content += util.Footer + "<br/>";
        }
        else if (sSignature != "")
        {
            content += sSignature;
        }
        hdnSwId.Value = util.MailFrom;


        // Both values go to hdnCancelPath, so when Send and Cancel are both given, the Cancel path
        // is the one kept.
        if (q["Send"] != "")
        {
            hdnCancelPath.Value = ResolveClientUrl(q["Send"]);
        }

        if (q["Cancel"] != "")
        {
            hdnCancelPath.Value = ResolveClientUrl(q["Cancel"]);
        }

        dvContent.InnerHtml = content;

        // Must run after sCodeNo is read from hdnCodeNo, since the party label and the address
        // lookup use it.
        getSendEmailDetail();

        if (hdnPageId.Value == "")
        {
            hdnPageId.Value = Guid.NewGuid().ToString().Replace("-", "");
        }

        // Each file listed by the MailUtil is registered as an uploaded attachment of this page,
        // with its physical path and the site root path.
        DataTable dt = util.FilesDetail();
        if (dt != null && dt.Rows.Count > 0)
        {
            foreach (DataRow dr in dt.Rows)
            {
                MM.Att.AddUploadedAttachment(hdnPageId.Value, HttpContext.Current.Server.MapPath(dr["FPath"].ToString()), HttpContext.Current.Server.MapPath("../"));
            }
        }
    }

    /// <summary>
    /// Shows the party row with its code and name, then fills txtMailTo from the party's address
    /// record. Every exception is caught and ignored, so fields set before a failure keep their
    /// values.
    /// </summary>
    private void getSendEmailDetail()
    {
        try
        {
            // This local connection hides the page's dcn field for the whole method.
            dataConnSQL dcn = new dataConnSQL();

            DataRow dr = dcn.FillDeductorData(sCodeNo);

            trParty.Visible = true;
            if (dr != null)
            {
                lblParty.Text = "[" + sCodeNo + "] ";
                lblParty.Text += dr["Name"].ToString();
            }

            int iAddressId;
            // A missing or non-numeric AddressId leaves iAddressId at 0, which selects the
            // default-address query.
            int.TryParse(q["AddressId"], out iAddressId);

            DataSet dsAddress = null;

            if (!string.IsNullOrEmpty(sCodeNo))
            {
                string safeCodeNo = sCodeNo.Replace("'", "''");
                if (iAddressId <= 0)
                {
                    // Among the default rows for the code number, only the one with the highest
                    // addressid is read.
                    dsAddress = dcn.FillDataset("SELECT ISNULL (p.mailid1, '') AS mailid1, ISNULL (p.mailid2, '') AS mailid2 FROM pmadd p WHERE p.IsDefault = 1 AND p.CodeNo = '" + safeCodeNo + "' AND p.addressid = (SELECT MAX(addressid) FROM pmadd WHERE IsDefault = p.IsDefault AND CodeNo = p.CodeNo)", CommandType.Text);
                }
                else
                {
                    dsAddress = dcn.FillDataset("SELECT ISNULL (p.mailid1, '') AS mailid1, ISNULL (p.mailid2, '') AS mailid2 FROM pmadd p WHERE p.CodeNo = '" + safeCodeNo + "' AND p.addressid = " + iAddressId, CommandType.Text);
                }
            }

            hdnAddressId.Value = iAddressId.ToString();

            if (dsAddress != null && dsAddress.Tables.Count > 0 && dsAddress.Tables[0].Rows.Count > 0)
            {
                dr = dsAddress.Tables[0].Rows[0];
                string sEmail = null;
                sEmail = dr["mailid1"].ToString().Trim();
                // Each of the two addresses is kept only if Comm.isValidEmail accepts it; two
                // valid ones are joined with a comma.
                if (Comm.isValidEmail(sEmail))
                    txtMailTo.Text = sEmail;

                sEmail = dr["mailid2"].ToString().Trim();
                if (Comm.isValidEmail(sEmail))
                {
                    if (!string.IsNullOrEmpty(txtMailTo.Text.Trim()))
                        txtMailTo.Text += "," + sEmail;
                    else
                        txtMailTo.Text = sEmail;
                }
            }
        }
        catch { }
    }

    /// <summary>
    /// Prefills the form from the mails returned by getMailTabel. sType decides how recipients,
    /// subject and body are built, and afterwards the sender lists and party details are set.
    /// </summary>
    private void setMail()
    {
        getMailTabel();

        if (dsMailList != null && dsMailList.Tables.Count > 0 && dsMailList.Tables[0].Rows.Count > 0)
        {
            string strFrom = "";
            string strSubject = "";
            string strMsg = "";
            string strSwId = "";

            string strCC = "";
            string strBcc = "";
            string emailFrom = "";
            string ReplyTo = "";

            if (sType == "21")
            {
                DataRow dr = dsMailList.Tables[0].Rows[0];

                strFrom = dr["emailfrom"].ToString();
                strSubject = dr["emailsubject"].ToString();
                // "Re: " is added only when the subject does not already start with "Re:", so
                // repeated replies do not stack prefixes.
                if (!strSubject.StartsWith("Re:"))
                {
                    strSubject = "Re: " + strSubject;
                }
                // emailhtmlfile is relative to the site root, one level up. When the file is
                // missing, only the separator heading is shown.
                string MailPath = @"../" + dr["emailhtmlfile"].ToString();
                if (File.Exists(Server.MapPath(MailPath)))
                {
                    strMsg = File.ReadAllText(Server.MapPath(MailPath));
                }
                strMsg = @"<Br/><Br/>================= Original Mail Content ===================<Br/><Br/>" + strMsg;
                hdnCodeNo.Value = dr["CodeNO"].ToString();
                sCodeNo = hdnCodeNo.Value;
            }
            else if (sType == "22")
            {
                DataRow dr = dsMailList.Tables[0].Rows[0];

                // Sender, CC and BCC are joined into the To field with commas, each with its own
                // semicolons turned into commas.
                strFrom = dr["emailfrom"].ToString().Replace(";", ",");
                strFrom = strFrom + "," + dr["CC"].ToString().Replace(";", ",");
                strFrom = strFrom + "," + dr["BCC"].ToString().Replace(";", ",");

                strSubject = dr["emailsubject"].ToString();
                if (!strSubject.StartsWith("Re:"))
                {
                    strSubject = "Re: " + strSubject;
                }
                string MailPath = @"../" + dr["emailhtmlfile"].ToString();
                if (File.Exists(Server.MapPath(MailPath)))
                {
                    strMsg = File.ReadAllText(Server.MapPath(MailPath));
                }
                strMsg = @"<Br/><Br/>================= Original Mail Content ===================<Br/><Br/>" + strMsg;
                hdnCodeNo.Value = dr["CodeNO"].ToString();
                sCodeNo = hdnCodeNo.Value;
            }
            else if (sType == "23")
            {
                // Senders of every listed mail are joined, and Substring(1) drops only the leading
                // comma, so senders "a" and "b" give " a, b".
                foreach (DataRow dr in dsMailList.Tables[0].Rows)
                {
                    strFrom = strFrom + ", " + dr["emailfrom"].ToString();
                }
                strFrom = strFrom.Substring(1);

                strSubject = "";
                if (!strSubject.StartsWith("Re:"))
                {
                    strSubject = "Re: " + strSubject;
                }

            }
            else if (sType == "31")
            {
                DataRow dr = dsMailList.Tables[0].Rows[0];

                strFrom = "";
                strSubject = dr["emailsubject"].ToString();
                if (!strSubject.StartsWith("Re:"))
                {
                    // Any subject not already starting with "Re:" gets "Fwd: " in front; the To
                    // field is left empty.
                    strSubject = "Fwd: " + strSubject;
                }
                string MailPath = @"../" + dr["emailhtmlfile"].ToString();
                strMsg += "<Br/><Br/>================= Original Mail Content ===================";
                strMsg += "<Br/>From : " + dr["emailfrom"].ToString() + " on " + dr["emailDate"].ToString() +
                    "<Br/><Br/>";
                if (File.Exists(Server.MapPath(MailPath)))
                {
                    strMsg = strMsg + File.ReadAllText(Server.MapPath(MailPath)); ;
                }

            }
            else if (sType == "32")
            {
                // Every listed mail is appended in order, each under its own heading with sender
                // and date.
                foreach (DataRow dr in dsMailList.Tables[0].Rows)
                {
                    string MailPath = @"../" + dr["emailhtmlfile"].ToString();
                    strMsg += "<Br/><Br/>================= Original Mail Content ===================";
                    strMsg += "<Br/>From : " + dr["emailfrom"].ToString() + " on " + dr["emailDate"].ToString() +
                        "<Br/><Br/>";
                    if (File.Exists(Server.MapPath(MailPath)))
                    {
                        strMsg = strMsg + File.ReadAllText(Server.MapPath(MailPath)); ;
                    }
                }

                strSubject = "";
                if (!strSubject.StartsWith("Re:"))
                {
                    strSubject = "Fwd: " + strSubject;
                }

            }
            else if (sType == "51")
            {
                DataRow dr = dsMailList.Tables[0].Rows[0];
                // To and subject are taken unchanged from the stored mail, with no prefix.
                strFrom = dr["emailTo"].ToString();
                strSubject = dr["emailsubject"].ToString();
                string MailPath = @"../" + dr["emailhtmlfile"].ToString();
                if (File.Exists(Server.MapPath(MailPath)))
                {
                    strMsg = File.ReadAllText(Server.MapPath(MailPath));
                }
            }
            else if (sType == "61")
            {
                DataRow dr = dsMailList.Tables[0].Rows[0];
                strFrom = dr["emailTo"].ToString();
                strSubject = dr["emailsubject"].ToString();
                string MailPath = @"../" + dr["emailhtmlfile"].ToString();

                strCC = dr["CC"].ToString();
                strBcc = dr["BCC"].ToString();
                emailFrom = dr["emailFrom"].ToString();
                ReplyTo = dr["ReplyTo"].ToString();

                // Only this type fills hdnEmailUniqueId, CC, BCC, the sender and Reply-To from the
                // stored mail.
                hdnEmailUniqueId.Value = dr["emailuniqueid"].ToString();

                if (File.Exists(Server.MapPath(MailPath)))
                {
                    strMsg = File.ReadAllText(Server.MapPath(MailPath));
                }
            }
            txtMailTo.Text = strFrom;
            txtSubject.Text = strSubject;
            txtCC.Text = strCC;
            txtBCC.Text = strBcc;
            // Sender and Reply-To are first matched by text. A non-null emailid on the first mail
            // then selects by value and overrides that match.
            frn.findcombotext(ddlMailFrom, emailFrom, true);
            frn.findcombotext(ddlMailReplyTo, ReplyTo, true);
            if (!dsMailList.Tables[0].Rows[0]["emailid"].Equals(DBNull.Value))
            {
                strSwId = dsMailList.Tables[0].Rows[0]["emailid"].ToString();
                if (ddlMailFrom.Items.FindByValue(strSwId) != null)
                {
                    // The selection is cleared first so the DropDownList does not end up with two
                    // selected items.
                    ddlMailFrom.SelectedIndex = -1;
                    ddlMailFrom.Items.FindByValue(strSwId).Selected = true;
                }
                if (ddlMailReplyTo.Items.FindByValue(strSwId) != null)
                {
                    ddlMailReplyTo.SelectedIndex = -1;
                    ddlMailReplyTo.Items.FindByValue(strSwId).Selected = true;
                }
            }
            dvContent.InnerHtml = strMsg;
        }
        // Unless sCodeNo is the empty string, the party row and address lookup run, including when
        // no mails were loaded.
        if (sCodeNo != "")
        {
            getSendEmailDetail();
        }
    }

    private void getMailTabel()
    {
        // Query type 3 loads the mails whose ids come from the mailList query value, for the
        // current user.
        dsMailList = dcn.FillDataset("usp_mail_GetEmailList", "@QType~@emailUniqueIds~@LogedUserId",3,q["mailList"],MM.iUserId);
    }
    #endregion
}
