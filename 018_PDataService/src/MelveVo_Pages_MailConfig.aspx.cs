/*
 * Lets a signed-in user view and change the outgoing mail setup stored for them in
 * tbl_dms_MailConfig. Page_Load checks the session, opens the data connection and, on first load,
 * runs LoadConfig, which creates a default row if none exists and shows the stored address and
 * activation state. The button and link handlers switch which inputs are shown or editable, then
 * write the row through SaveUpdateConfig: mode 1 stores SMTP details, and mode 2 resets them and
 * issues a new activation code. BttnVerify_Click relies on that code, which SaveUpdateConfig
 * leaves in gActivationCode, to build an encrypted activation link that it mails to the entered
 * address.
 */
using System;
using System.Configuration;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Net;
using System.Net.Mail;
using CalriMex.CommFunctions;
using System.IO;
using System.Security.Cryptography;

public partial class MelveVo_MailConfig : System.Web.UI.Page
{
    protected ScriptManager Scr;
    protected HtmlGenericControl spnStatus;
    protected UpdateProgress Upgr;
    protected HtmlGenericControl dvInfo;
    protected HtmlGenericControl dvUpInfo;
    protected Label LblEMail;
    protected TextBox TxtEMail;
    protected Label LblUserName;
    protected TextBox TxtUserName;
    protected Label LblPassword;
    protected TextBox TxtPassword;
    protected Label LblMailServer;
    protected TextBox TxtMailServer;
    protected Label LblPort;
    protected TextBox TxtPort;
    protected Label LblSSL;
    protected CheckBox ChkSSL;
    protected Button BttnTestConn;
    protected Button BttnVerify;
    protected Button BttnChange;
    protected Button BttnChangeSMTP;
    protected Button BttnSave;
    protected Button BttnClear;
    protected HtmlGenericControl dvDownInfo;
    protected LinkButton lnkSMTPSetup;
    protected LinkButton lnkDefaultSetup;
    protected HtmlGenericControl dvSMTPInfo;
    protected UpdatePanel Upnl;
    protected HtmlGenericControl Contant11;

    /// <summary>
    /// Read from the session on every request in Page_Load; every query on this page filters on it.
    /// </summary>
    private int UserId;
    private dataConnSQL dc;
    private frontEndFunctions frn;
    /// <summary>
    /// Holds the last SQL batch built by any handler, and the same text is passed to the query log
    /// after it runs.
    /// </summary>
    private string sQry = string.Empty;
    /// <summary>
    /// Set only by SaveUpdateConfig in mode 2 and read by BttnVerify_Click in the same request, so
    /// the save must happen before the link is built.
    /// </summary>
    private string gActivationCode=string.Empty;

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)Context.Profile;
        }
    }

    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return Context.ApplicationInstance;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {
        // Redirect with a single argument ends the response, so the conversion below only runs
        // when a user id is present.
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");
        UserId = Convert.ToInt32(Session["UserId"]);
        // Created on every request before any handler runs, because all handlers and LoadConfig
        // use dc.
        dc = new dataConnSQL(12, 0);
        // Runs only on the first request; on postbacks the visibility and enabled state set by the
        // handlers carry over in view state instead of being reset here.
        if (!IsPostBack) LoadConfig();
        // Runs on every request, postbacks included.
        SetCtrlAttribs();
    }

    protected void BttnVerify_Click(object sender, EventArgs e) // Send E-Mail Of Verification
    {
        frn = new frontEndFunctions();
        MailAddress to;
        // Parsing the address first rejects a malformed entry before anything is saved; the
        // parser's message goes into the tooltip.
        try
        {
            to = new MailAddress(TxtEMail.Text);
        }
        catch (Exception E)
        {
            dvInfo.InnerHtml = "E-Mail Account Verfication Mail Sending Failed !";
            dvInfo.Attributes.Add("title", E.Message);
            return;
        }
        // Mode 2 clears the SMTP fields, marks the row inactive and fills gActivationCode; it
        // returns the row's AutoId, or 0 on error, and in that case SaveUpdateConfig has already
        // shown the error text.
        int iTransId = SaveUpdateConfig("2"); // Save/Update EMail Config
        if (iTransId <= 0) return;
        string MailTo = TxtEMail.Text;
        string Subject = "EMail-Id Registration";
        // GetLeftPart with UriPartial.Path drops any query string, so only the scheme, host and
        // path remain.
        string sPath = Request.Url.GetLeftPart(UriPartial.Path);
        sPath = sPath.Replace(@"\", "/");
        string suffix = "?";
        // The user id, the row's AutoId and the activation code form the query string, which
        // FQSEncrypt encrypts as a whole before it is appended after the question mark.
        string actlink = sPath + suffix + (frn.FQSEncrypt("uid=" + UserId.ToString() + "&emid=" + iTransId.ToString() + "&actcode=" + gActivationCode));
        // The link targets MailConfigSupport.aspx by swapping the page name in the current path.
        actlink = actlink.Replace("MailConfig.aspx", "MailConfigSupport.aspx");
        string body = "<html style=\"background-color: #fff; margin: 0px; background-repeat: repeat-x; font-family: Arial, Helvetica, sans-serif;background-position: 50% top; color: #000000; font-size: 12px;\"><head><title>DocMan (E-Mail Activation)</title></head><body background=\"http://www.vendor-site.example/images/bg.jpg\" style=\"background-color: #fff;margin: 0px; background-repeat: repeat-x; font-family: Arial, Helvetica, sans-serif;background-position: 50% top; color: #000000; font-size: 12px;\"><div style=\"padding-bottom: 0px; margin: 0px auto; padding-left: 0px; width: 100%;padding-right: 0px; clear: both; padding-top: 5px;\"><div class=\"clearfix\" style=\"width: 100%\"><table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\"><tr><td width=\"50%\" align=\"left\"><a style=\"text-decoration:none;\"  href=\"http://www.vendor-site.example\" target=\"_blank\" ><img style=\"cursor: pointer; border:none 0px;\" src=\"http://dms-portal.example/img/docman_logo.png\" /></a></td><td width=\"50%\" align=\"right\"><img src=\"http://dms-portal.example/img/partnerlogo.jpg\" width=\"181\" height=\"50\" /></td></tr></table></div><div style=\"border-bottom: #d1edf9 1px solid; text-align: justify; border-left: #d1edf9 1px solid;line-height: 18px; background-color: #eef7fc; margin-top: 5px; width: 100%; float: left;border-top: #d1edf9 1px solid; border-right: #d1edf9 1px solid; color: #484647\"><div style=\"padding-left: 30px; width: 100%; padding-right: 30px\">";
        // The entered address and the link are HTML-encoded before they are placed in the message
        // body.
        body = body + "<BR><BR>Dear Member,<BR><BR>Thank you for Registration of EMail Address : <b>" + HttpUtility.HtmlEncode(MailTo) + "</b>";
        body = body + "<BR><BR><strong>Please <span style=\"font-size: 9pt; color: #0033ff; text-decoration: underline\"><a href='" + HttpUtility.HtmlAttributeEncode(actlink) + "' >Click Here</a></span> to activate your account</strong>";
        body = body + "<br><br><br><br><br>With Regards<BR><span style=\"color: maroon\"><strong><em>DocMan</em></strong></span>";
        body = body + "<br><br><br><br><br>This is a system generated email. Please do not reply to this E-Mail.<BR>";
        body = body + "For any queries contact us through  <a href='http://www.dms-portal.example/ContactUs.aspx'>www.dms-portal.example/ContactUs.aspx</a>";
        body = body + " On behalf of DocMan.";
        body = body + "</Body></Html>";
        MailAddress from = new MailAddress("donotreply@dms-portal.example", "DocMan");
        MailMessage message = new MailMessage(from, to);
        message.Subject = Subject;
        message.IsBodyHtml = true;
        message.Body = body;
        message.ReplyTo = new MailAddress("donotreply@dms-portal.example", "DocMan");
        // The server, credentials and SSL flag come from application state; String.Concat turns a
        // missing entry into an empty string rather than null.
        SmtpClient SmtpMail = new SmtpClient(String.Concat(HttpContext.Current.Application["SMTPServer"]));
        // Credentials are set when either the user id or the password is non-empty; otherwise the
        // client keeps its default credential behaviour.
        if (!String.IsNullOrEmpty(String.Concat(HttpContext.Current.Application["SMTPUID"])) || !String.IsNullOrEmpty(String.Concat(HttpContext.Current.Application["SMTPPWD"])))
        {
            SmtpMail.UseDefaultCredentials = false;
            NetworkCredential basicCredential = new NetworkCredential(String.Concat(HttpContext.Current.Application["SMTPUID"]), String.Concat(HttpContext.Current.Application["SMTPPWD"]));
            SmtpMail.Credentials = basicCredential;
        }
        // Only the exact string "1" enables SSL.
        SmtpMail.EnableSsl = String.Concat(HttpContext.Current.Application["SMTPSSL"]) == "1" ? true : false;
        // Clears any tooltip left by an earlier error so that a success message carries no old
        // detail.
        dvInfo.Attributes.Remove("title");
        bool OK = false;
        try
        {
            SmtpMail.Send(message);
            String LogPath = Server.MapPath("MailReg.txt");
            // Every attempt, successful or failed, appends a line to MailReg.txt in the page's
            // folder.
            File.AppendAllText(LogPath, "An Confirmation/Activation E-Mail Has Been Send To \"" + MailTo + "\" At " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss: ttt") + Environment.NewLine + Environment.NewLine);
            dvInfo.InnerHtml = "An confirmation/activation E-Mail has been send on E-Mail address entered by you.<br>Please login to your E-Mail a/c to verify E-Mail Address !";
            OK = true;
        }
        catch (Exception E)
        {
            String LogPath = Server.MapPath("MailReg.txt");
            File.AppendAllText(LogPath, "An Confirmation/Activation E-Mail Sending Failed To \"" + MailTo + "\" At " + DateTime.Now.ToString("dd/MM/yyyy hh:mm:ss: ttt") + Environment.NewLine + Environment.NewLine);
            dvInfo.InnerHtml = "E-Mail Account Verfication Mail Sending Failed !";
            // The inner exception's message is appended after a dot so that the underlying cause
            // also shows in the tooltip.
            String Msg = E.Message + ((E.InnerException != null && E.InnerException.Message != null) ? "." + E.InnerException.Message : "");
            dvInfo.Attributes.Add("title", Msg);
        }
        finally
        {
            message.Dispose();
            SmtpMail.Dispose();
        }
        // The redirect sits outside the try, so the end of request it causes is not caught by the
        // catch block above.
        if (OK)
        {
            // Reloading the page runs LoadConfig again, which now shows the pending status for the
            // new address.
            Response.Redirect("MailConfig.aspx");
        }
    }

    protected void BttnTestConn_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Unlocks every SMTP input and hides the change button; BttnSave is made visible on the server
    /// but rendered with display:none, so it is in the page yet not shown until that style changes.
    /// </summary>
    protected void ChangeSMTPConfig(object sender, EventArgs e)
    {
        EnableDisable(true, TxtEMail, TxtMailServer, TxtPassword, TxtPort, TxtUserName, ChkSSL);
        ShowHide(true, BttnTestConn, BttnSave);
        ShowHide(false, BttnChangeSMTP);
        BttnSave.Style.Add("display", "none");
    }

    /// <summary>
    /// Unlocks only the address box and swaps Change for Verify; it also adds lnkSMTPSetup to
    /// dvDownInfo's controls.
    /// </summary>
    protected void ChangeConfig(object sender, EventArgs e)
    {
        EnableDisable(true, TxtEMail);
        ShowHide(true, BttnVerify);
        ShowHide(false, BttnChange);
        dvDownInfo.Controls.Add(lnkSMTPSetup);
    }

    /// <summary>
    /// Resets the row directly in SQL to mode 2, active, with the SMTP fields cleared, taking the
    /// address from the user's profile contact (EMailId1 when non-empty, else EMailId2); unlike
    /// SaveUpdateConfig mode 2, no activation is required.
    /// </summary>
    protected void lnkDefaultSetup_Click(object sender, EventArgs e)
    {
        sQry = @"declare @EMailAddress Varchar(100) Select @EMailAddress = case when len(EMailId1) > 0 then EMailId1 else EMailId2 end From tbl_DMS_ContactMaster where UserId=" + UserId.ToString() + " And IsUserProfile=1;";
        sQry = sQry + " Update tbl_dms_MailConfig Set Mode=2, Limit=50, EMailAddress=@EMailAddress, UserName=Null, [Password]=Null, SMTPServer=Null, Port=Null, SSLSupport=0, ActivationCode=Null, IsActive=1, ActivationDateTime=GetDate() Where UserId=" + UserId.ToString();
        try
        {
            dc.ExecNonQryText(sQry);
            new dmsutil().WriteQueryLog(sQry, dc);
            Response.Redirect("MailConfig.aspx");
        }
        catch (Exception E)
        {
            dvInfo.InnerHtml = "<b>ErrorCode : 16410</b> Updation Failed. Process Terminated !";
            dvInfo.Attributes.Add("title", E.Message);
        }
    }

    /// <summary>
    /// Shows and enables every SMTP input and hides the registration buttons; the address box calls
    /// the LoadSmtpInfo client script attached in SetCtrlAttribs.
    /// </summary>
    protected void lnkSMTPSetup_Click(object sender, EventArgs e)
    {
        ShowHide(true, LblMailServer, LblPassword, LblPort, LblSSL, LblUserName, TxtMailServer, TxtPassword, TxtPort, ChkSSL, TxtUserName, BttnTestConn, BttnSave);
        ShowHide(false, BttnVerify, BttnChange, BttnChangeSMTP);
        BttnSave.Style.Add("display", "none");
        EnableDisable(true, LblEMail, LblMailServer, LblPassword, LblPort, LblSSL, LblUserName, TxtEMail, TxtMailServer, TxtPassword, TxtPort, ChkSSL, TxtUserName, BttnTestConn);
        dvUpInfo.InnerHtml = "For <b>gmail, rediff, hotmail & yahoo</b> the SMTP Server Settings will be automatically filled according to E-Mail Id Address entered by you. For other email account, please fill these details.";
        dvDownInfo.InnerHtml = "<b>Note:</b> The E-Mail will send from your E-Mail Address. You can send unlimited mail subject to the restriction imposed by your SMTP server.<br />";
    }

    /// <summary>
    /// Blanks the inputs and then saves in mode 2, so the stored address becomes Null and the row
    /// turns inactive with a fresh activation code; no mail is sent.
    /// </summary>
    protected void ClearConfig(object sender, EventArgs e)
    {
        TxtEMail.Text = string.Empty;
        TxtUserName.Text = string.Empty;
        TxtPassword.Text = string.Empty;
        TxtMailServer.Text = string.Empty;
        TxtPort.Text = string.Empty;
        ChkSSL.Checked = false;
        if (SaveUpdateConfig("2") > 0) Response.Redirect("MailConfig.aspx");
    }

    /// <summary>
    /// Mode 1 stores the SMTP details and marks the row active at once, with no verification mail.
    /// </summary>
    protected void SaveConfig(object sender, EventArgs e)
    {
        if (SaveUpdateConfig("1") > 0) Response.Redirect("MailConfig.aspx");
    }

    /// <summary>
    /// One batch inserts a default row when the user has none and then selects the row. For a "dms"
    /// session type, the address comes from the user's own profile contact, with mode 2 and active.
    /// Otherwise, the contact lookup filters only on IsUserProfile=1, and the row is created with
    /// mode 1 and inactive.
    /// </summary>
    private void LoadConfig()
    {
        sQry = String.Empty;
        sQry += " If Not Exists(Select * From tbl_dms_MailConfig Where UserId = " + UserId + ")";
        sQry += " Begin ";
        sQry += " Declare @EMailAddress Varchar(100)";
        sQry += " Select @EMailAddress = Case When Len(IsNull(EMailId1,'')) <= 0 Then EMailId2 Else EMailId1 End From tbl_DMS_ContactMaster ";
        // Session["STYPE"] must be non-null here; the comparison is trimmed and case-insensitive.
        if (Session["STYPE"].ToString().ToLower().Trim().Equals("dms"))
        {
            sQry += " Where UserId=" + UserId + " And IsUserProfile=1";
            sQry += " Insert Into tbl_dms_MailConfig(UserId, Mode, Limit, EMailAddress, UserName, [Password], SMTPServer, Port, SSLSupport, ActivationCode, IsActive, ActivationDateTime)";
            sQry += " Values(" + UserId + ", 2, 50, @EMailAddress, Null, Null, Null, Null, Null, Null, 1, GetDate())";
        }
        else
        {
            sQry += " Where IsUserProfile=1";
            sQry += " Insert Into tbl_dms_MailConfig(UserId, Mode, Limit, EMailAddress, UserName, [Password], SMTPServer, Port, SSLSupport, ActivationCode, IsActive, ActivationDateTime)";
            sQry += " Values(" + UserId + ", 1, 50, @EMailAddress, Null, Null, Null, Null, Null, Null, 0, GetDate())";
        }
        sQry += " End ";
        sQry += " Select * From tbl_dms_MailConfig Where UserId = " + UserId;
        DataSet ds = dc.FillDataset(sQry, CommandType.Text);
        // The insert-if-missing before the final select gives the user a row, so Rows[0] is that
        // user's configuration.
        DataRow rw = ds.Tables[0].Rows[0];
        TxtEMail.Text = Convert.ToString(rw["EMailAddress"]);
        dvUpInfo.InnerHtml = "Your user Id will be shown as EMail Id for the mail send by you through <b>DocMan</b>.<br />";
        dvUpInfo.InnerHtml += "You can change the EMail Id to be displayed by registering the EMail Id below. Enter the EMail Id you want to register and press Register. A verification link will be send at your EMail Id. Press the link to register the EMail Id.";
        dvDownInfo.InnerHtml = "You can send up to 50 E-Mails per week. The mails added for event through Calendar Option will be counted for the purpose of 50.<br />";

        // An inactive row shows the pending message with the stored address, HTML-encoded, and a
        // red status; an active row shows green.
        if (!Convert.ToBoolean(rw["IsActive"]))
        {
            dvInfo.InnerHtml = "Your E-Mail account activation is pending !<br />An confirmation mail has been sent to E-Mail Id <b>" + HttpUtility.HtmlEncode(Convert.ToString(rw["EMailAddress"])) + "</b>.<br />Please login to your email A/c to verify given E-Mail Address.";
            spnStatus.InnerText = "[ Pending ]";
            spnStatus.Attributes.Add("class", "red");
        }
        else
        {
            spnStatus.InnerText = "[ Configured ]";
            spnStatus.Attributes.Add("class", "green");
        }
        // The address stays locked until ChangeConfig or lnkSMTPSetup_Click unlocks it.
        EnableDisable(false, TxtEMail);
        ShowHide(true, TxtEMail, LblEMail, BttnChange);
        dvSMTPInfo.Visible = true;
    }

    private void SetCtrlAttribs()
    {
        // The master page must contain lnkMailConfig; this restyles that menu link and makes its
        // client click return false, so it does not navigate.
        HtmlAnchor lnkMailConfig = (HtmlAnchor)Page.Master.FindControl("lnkMailConfig");
        lnkMailConfig.Attributes["class"] = "SetupLeftM11";
        lnkMailConfig.Attributes.Add("onClick","return false;");
        // onbeforedeactivate fires as the address box loses focus and calls the client function
        // LoadSmtpInfo.
        TxtEMail.Attributes.Add("onbeforedeactivate", "LoadSmtpInfo();");
    }

    /// <summary>
    /// Builds a single Update followed by Select AutoId and runs it as one scalar query. Values are
    /// inlined as SQL literals: empty text becomes Null, and other text is quoted with single
    /// quotes doubled.
    /// </summary>
    private int SaveUpdateConfig(string Mode) // 1 - Save Config ,2 - Default
    {
        const string lmt = "50";
        String MailAddr = TxtEMail.Text.Equals(String.Empty) ? "Null" : "'" + TxtEMail.Text.Replace("'", "''") + "'";
        String UId = String.Empty, Belvanex = String.Empty, ServerUrl = String.Empty, ServerPort = String.Empty, SSLSupport = String.Empty, ActivationCode = String.Empty, IsActive = String.Empty;
        if (Mode == "1")
        {
            UId = TxtUserName.Text.Equals(String.Empty) ? "Null" : "'" + TxtUserName.Text.Replace("'", "''") + "'";
            // The password is encrypted with the dmstoken app setting as the key before it is
            // quoted; an empty box stores Null.
            Belvanex = TxtPassword.Text.Equals(String.Empty) ? "Null" : TxtPassword.Text;
            if (Belvanex != "Null")
            {
                Belvanex = dmsutil.Encrypt(Belvanex, ConfigurationManager.AppSettings["dmstoken"]); //Encrypt Password
                Belvanex = "'" + Belvanex + "'";
            }
            ServerUrl = TxtMailServer.Text.Equals(String.Empty) ? "Null" : "'" + TxtMailServer.Text.Replace("'", "''") + "'";
            ServerPort = TxtPort.Text.Equals(String.Empty) ? "Null" : "'" + TxtPort.Text.Replace("'", "''") + "'";
            SSLSupport = ChkSSL.Checked ? "1" : "0";
            
            ActivationCode = "Null";
            IsActive = "1";
        }
        else
        {
            String Val = "Null";
            SSLSupport = Val;
            ServerPort = Val;
            ServerUrl = Val;
            Belvanex = Val;
            UId = Val;
            // Four random bytes become eight uppercase hex characters, for example bytes 1A 2B 3C
            // 4D give "1A-2B-3C-4D" and then "1A2B3C4D" once the dashes are removed.
            byte[] codeBytes = new byte[4];
            using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(codeBytes);
            }
            ActivationCode = BitConverter.ToString(codeBytes).Replace("-", "").ToUpper();
            gActivationCode = ActivationCode;
            ActivationCode = "'" + ActivationCode + "'";
            IsActive = "0";
        }
        // ActivationDateTime is set to GetDate() only when the row is active (mode 1) and is left
        // Null while activation is pending.
        sQry = "Update tbl_dms_MailConfig Set Mode=" + Mode + ", Limit=" + lmt + ", EMailAddress=" + MailAddr + ", UserName=" + UId + ", [Password]=" +
            Belvanex + ", SMTPServer=" + ServerUrl + ", Port=" + ServerPort + ", SSLSupport=" + SSLSupport + ", ActivationCode=" + ActivationCode + ", IsActive=" + IsActive +
            ", ActivationDateTime=" + (IsActive != "1" ? "Null" : "GetDate()") + " Where UserId=" + UserId;
        sQry = sQry + " Select AutoId From tbl_dms_MailConfig Where UserId = " + UserId;
        // Returns the batch's scalar result, which is the AutoId from the trailing select.
        String TransId = dc.ExecSclrQryText(sQry);
        new dmsutil().WriteQueryLog(sQry, dc);
        int iTranId = 0;
        // A non-null LastError is shown and 0 is returned; an empty or non-numeric result also
        // gives 0 through TryParse, so callers treat any value of 0 or less as failure.
        if (dc.LastError != null) dvInfo.InnerHtml = "Error : " + dc.LastError; else Int32.TryParse(TransId, out iTranId);
        return iTranId;
    }

    /// <summary>
    /// Matches each argument's exact runtime type against TextBox, CheckBox, Label or Button;
    /// subclasses and any other control type are skipped without error.
    /// </summary>
    private void ShowHide(bool bFlag, params object[] ctrl)
    {
        for (int I = 0; I < ctrl.Length; I++)
            if (ctrl[I].GetType().Equals(new TextBox().GetType()))
                ((TextBox)ctrl[I]).Visible = bFlag;
            else if (ctrl[I].GetType().Equals(new CheckBox().GetType()))
                ((CheckBox)ctrl[I]).Visible = bFlag;
            else if (ctrl[I].GetType().Equals(new Label().GetType()))
                ((Label)ctrl[I]).Visible = bFlag;
            else if (ctrl[I].GetType().Equals(new Button().GetType()))
                ((Button)ctrl[I]).Visible = bFlag;
    }

    /// <summary>
    /// Uses the same exact-type matching as ShowHide, but sets Enabled instead of Visible.
    /// </summary>
    private void EnableDisable(bool bFlag, params object[] ctrl)
    {
        for (int I = 0; I < ctrl.Length; I++)
            if (ctrl[I].GetType().Equals(new TextBox().GetType()))
                ((TextBox)ctrl[I]).Enabled = bFlag;
            else if (ctrl[I].GetType().Equals(new CheckBox().GetType()))
                ((CheckBox)ctrl[I]).Enabled = bFlag;
            else if (ctrl[I].GetType().Equals(new Label().GetType()))
                ((Label)ctrl[I]).Enabled = bFlag;
            else if (ctrl[I].GetType().Equals(new Button().GetType()))
                ((Button)ctrl[I]).Enabled = bFlag;
    }
}
