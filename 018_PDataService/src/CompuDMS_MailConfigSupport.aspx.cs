/*
 * Serves three kinds of request, chosen by parameters: an SMTP settings lookup for an e-mail
 * address's domain, a live SMTP check that sends a test message, and an activation link that marks
 * a mail configuration active and returns an HTML result page. The first two write a short
 * plain-text reply. The third decrypts the query string with frontEndFunctions.FQSDecrypt, runs an
 * update through dataConnSQL and logs the query through dmsutil. Checks run in order, so
 * LoadSmtpDetail wins over CheckSMTP, and any other non-empty query string is treated as an
 * activation link.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using CalriMex.Email;
using CalriMex.CommFunctions;
using System.Net;
using System.Net.Mail;

public partial class CompuDMS_MailConfigSupport : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Buffered output is flushed and the buffer cleared before any branch writes its reply.
        Response.Cache.SetCacheability(HttpCacheability.Server);
        Response.Flush();
        Response.Clear();
        // LoadSmtpDetail must be exactly "True", since Equals here is case-sensitive.
        if (Request.Params["LoadSmtpDetail"] != null && Request.Params["LoadSmtpDetail"].Equals("True"))
        {
            string sMailAddress = Request.Params["MailId"];
            try
            {
                string strMailDomain = sMailAddress.Substring(sMailAddress.IndexOf("@") + 1, sMailAddress.LastIndexOf(".") - sMailAddress.IndexOf("@") - 1).ToLower();

                SMTPServerInfo objSMTPServerInfo;

                // Each recognized domain group maps to its own index passed to
                // ServerInfo.GetSMTPServerInfo. The reply is "Found/server/SSL flag in upper
                // case/port", separated by slashes.
                if (strMailDomain.Equals("gmail"))
                {
                    objSMTPServerInfo = ServerInfo.GetSMTPServerInfo(1);
                    Response.Write("Found/" + objSMTPServerInfo.SMTPServer + "/" + objSMTPServerInfo.useSSL.ToString().ToUpper() + "/" + objSMTPServerInfo.SMTPServerPort.ToString());
                }
                else if (strMailDomain.Equals("live") || strMailDomain.Equals("hotmail"))
                {
                    objSMTPServerInfo = ServerInfo.GetSMTPServerInfo(2);
                    Response.Write("Found/" + objSMTPServerInfo.SMTPServer + "/" + objSMTPServerInfo.useSSL.ToString().ToUpper() + "/" + objSMTPServerInfo.SMTPServerPort.ToString());
                }
                else if (strMailDomain.Equals("yahoo") || strMailDomain.Equals("ymail"))
                {
                    objSMTPServerInfo = ServerInfo.GetSMTPServerInfo(3);
                    Response.Write("Found/" + objSMTPServerInfo.SMTPServer + "/" + objSMTPServerInfo.useSSL.ToString().ToUpper() + "/" + objSMTPServerInfo.SMTPServerPort.ToString());
                }
                else if (strMailDomain.Equals("rediffmail"))
                {
                    objSMTPServerInfo = ServerInfo.GetSMTPServerInfo(4);
                    Response.Write("Found/" + objSMTPServerInfo.SMTPServer + "/" + objSMTPServerInfo.useSSL.ToString().ToUpper() + "/" + objSMTPServerInfo.SMTPServerPort.ToString());
                }
                else
                    Response.Write("NotFound");
            }
            catch
            {
                Response.Write("NotFound");
            }
        }
        else if (Request.Params["CheckSMTP"] != null && Request.Params["CheckSMTP"].Equals("True"))
        {
            string mailFrom = Request.Params["mFrom"];
            string mailUserName = Request.Params["uName"];
            string passwordMail = Request.Params["sBelvanex"];
            string mailServer = Request.Params["mServer"];
            // Convert.ToBoolean returns false when the bSSL parameter is missing.
            bool isSSLEnabled = Convert.ToBoolean(Request.Params["bSSL"]);

            string strMsg = string.Empty;

            try
            {
                // The test message is sent from and to the same mFrom address, so success shows
                // the server accepted the credentials and the sender.
                MailAddress from = new MailAddress(mailFrom, "");
                MailAddress to = new MailAddress(mailFrom);
                using (MailMessage oMail = new MailMessage(from, to))
                {
                    oMail.Subject = "DocMan Test Mail";
                    oMail.Body = "DocMan Test Mail";

                    NetworkCredential networkCredential = new NetworkCredential(mailUserName, passwordMail);
                    using (SmtpClient sMtp = new SmtpClient(mailServer))
                    {
                        sMtp.EnableSsl = isSSLEnabled;
                        sMtp.UseDefaultCredentials = false;
                        sMtp.Credentials = networkCredential;
                        sMtp.Send(oMail);
                    }
                }

                // Replies carry a code before "~": R01 when Send completed, and R02 when any step
                // in the try threw, including building a malformed address.
                strMsg = "R01~SMTP Setting Verified Successfully. Sure to save SMTP settings ?";
            }
            catch
            {
                strMsg = "R02~SMTP Setting Verification Fail. Please Check Your SMTP Settings !";
            }
            Response.Write(strMsg);
        }
        else if (Request.QueryString.Count > 0)
        {
            frontEndFunctions objfrontEndFunctions = new frontEndFunctions();
            // Activation links carry encrypted parameters, so uid, emid and actcode are read only
            // after decryption.
            NameValueCollection DeCodeValue = objfrontEndFunctions.FQSDecrypt(Request.QueryString);

            string strMessage = string.Empty;
            long emailConfigId, userId;
            // All three values must be present, and uid and emid must parse as long; otherwise the
            // plain "Invalid Use Of Url !" text is returned.
            if (!string.IsNullOrEmpty(DeCodeValue["uid"]) && !string.IsNullOrEmpty(DeCodeValue["emid"]) && !string.IsNullOrEmpty(DeCodeValue["actcode"])
                && long.TryParse(DeCodeValue["emid"], out emailConfigId) && long.TryParse(DeCodeValue["uid"], out userId))
            {
                // The ids go in as parsed numbers and the activation code has its single quotes
                // doubled. The IsActive = 0 condition means a link that was already used matches
                // no row.
                string SqryEmailConfig = "Update tbl_dms_MailConfig Set IsActive = 1, ActivationDateTime = GetDate() Where AutoId=" + emailConfigId + " And UserId=" + userId + " And ActivationCode='" + DeCodeValue["actcode"].Replace("'", "''") + "' And IsActive = 0";
                dataConnSQL ObjDataConnSQL = new dataConnSQL(12, 0);
                int irc = ObjDataConnSQL.ExecNonQryText(SqryEmailConfig);
                dmsutil objdmsutil = new dmsutil();
                // The executed statement is logged after it runs, whatever its outcome.
                objdmsutil.WriteQueryLog(SqryEmailConfig, ObjDataConnSQL);

                strMessage = "<html style=\"background-color: #fff; margin: 0px; background-repeat: repeat-x; font-family: Arial, Helvetica, sans-serif;background-position: 50% top; color: #000000; font-size: 12px;\">" +
                             "<head></head>" +
                             "<body background=\"http://www.tax-portal.example/images/bg.jpg\" style=\"background-color: #eef7fc;margin: 0px; background-repeat: repeat-x; font-family: Arial, Helvetica, sans-serif;background-position: 50% top; color: #000000; font-size: 12px;\">" +
                             "<div style=\"padding-bottom: 0px; margin: 0px auto; padding-left: 0px; width: 100%;padding-right: 0px; clear: both; padding-top: 5px;\">" +
                             "<div class=\"clearfix\" style=\"width: 100%\">" +
                             "<table cellpadding=\"0\" cellspacing=\"0\" width=\"100%\">" +
                             "<tr><td width=\"50%\" align=\"left\"><a style=\"text-decoration:none;\"  href=\"http://www.tax-portal.example\" target=\"_blank\" ><img style=\"cursor: pointer; border:none 0px;\" src=\"http://docs-portal.example/img/docman_logo.png\" /></a></td><td width=\"50%\" align=\"right\"><img src=\"http://docs-portal.example/img/companylogo.jpg\" width=\"181\" height=\"50\" /></td></tr>" +
                             "</table></div>" +
                             "<div style=\"text-align: justify; border-left: #d1edf9 1px solid;line-height: 18px; background-color: #eef7fc; margin-top: 5px; width: 100%; float: left; color: #484647\">" +
                             "<div style=\"padding-left: 30px; width: 100%; padding-right: 30px;\">";
                // The outcome picks the message. No error and zero rows means nothing is pending,
                // for example a link clicked twice. No error with rows updated means success, and
                // any LastError gives the failure text.
                if (ObjDataConnSQL.LastError == null && irc == 0)
                {
                    strMessage = strMessage + "<br><br><b>Dear Member, No E-Mail address registration is pending on your account. Process terminated !</b>";
                }
                else if (ObjDataConnSQL.LastError == null && irc > 0)
                {
                    strMessage = strMessage + "<br><br><b>Dear Member, Your E-Mail address registration is successfully completed.</b>";
                }
                else
                {
                    strMessage = strMessage + "<b>Error Code : 1431231<br><br>E-Mail address registration failed !</b>";
                }



                // The sign-off and footer are appended in all three outcomes, closing the body and
                // html tags.
                strMessage = strMessage + "<br><br><br>With Regards" +
                "<BR><span style=\"color: maroon\"><strong><em>DocMan</em></strong></span>";

                strMessage = strMessage + "<br><br><br>This is a system generated email. Please do not reply to this e-mail." +
                "<BR>For any queries contact us through  <a href='http://www.docs-portal.example/ContactUs.aspx'>www.docs-portal.example/ContactUs.aspx</a> On behalf of DocMan.</body></html>";
            }
            else
                strMessage = "Invalid Use Of Url !";

            Response.Write(strMessage);
        }
        // Response.End also runs when no branch matched, leaving an empty reply after the earlier
        // Clear.
        Response.End();
    }
}
