/*
 * Builds and sends one HTML email over SMTP. The server, port, SSL flag and login come either from
 * a stored email setting row (parameterless constructor) or from constructor arguments. Every
 * constructor ends in setMailFromCredential, which creates the MailMessage and SmtpClient that the
 * attachment methods, the SendMail overloads and Dispose all share. Callers set subject, body,
 * recipients, CC/BCC and attachments, then call a SendMail overload. Each overload funnels into
 * SendMails, which fills in the sender, appends a footer and optional embedded image, sends, logs
 * the outcome and returns true only when Send did not throw.
 */
using System;
using System.Linq;

namespace CalriMex.CoMailer
{
    using System.Data;
    using System.Net.Mail;
    using System.Net;
    using System.IO;

    public class MailManagement : IDisposable
    {
        string _sMailBody = string.Empty;
        string _sMailSubject = string.Empty;

        System.Net.Mail.MailAddress _MailFrom;
        System.Net.Mail.MailAddress _MailTo;

        public string sMailAddressFrom = string.Empty;
        public string sMailDisplayName = string.Empty;
        public string sMailFooter = string.Empty;
        string _sCCAdd = string.Empty;
        string _sBCCAdd = string.Empty;

        /// <summary>
        /// The message keeps its To entries and attachments across SendMail calls on the same
        /// instance; nothing here clears them between sends.
        /// </summary>
        public MailMessage _MailMessage;
        /// <summary>
        /// Reset to "" when the client is set up and filled only when Send throws, so it is meant
        /// to be read after a false return.
        /// </summary>
        public string sMailSendingErr;
        NetworkCredential SmtpCredential;
        SmtpClient smClient;

        /// <summary>
        /// Consulted only when sMailFooter is empty; the footer then comes from the setup table
        /// instead.
        /// </summary>
        public bool addSetupFooter;
        /// <summary>
        /// Set to true only when a non-blank user name reaches setMailFromCredential; otherwise it
        /// keeps its default false, for example when no stored email setting row was found.
        /// </summary>
        public bool isOutGoingSettingAvailable;


        public MailManagement()
        {
            CommFunctions.frontEndFunctions FQ = new CommFunctions.frontEndFunctions();
            // When no row comes back, every value below keeps its empty or zero default, so the
            // client is built with an empty host and user name and isOutGoingSettingAvailable
            // stays false.
            DataRow DrEmailSetting = CoSettings.getEmailSetting(2);
            string sMailFrom = ""; string sPassword = ""; int iPort = 0;
            string smtpserver = ""; bool ssl = false;
            if (DrEmailSetting != null)
            {
                sMailFrom = DrEmailSetting["emailid"].ToString();
                sPassword = DrEmailSetting["belvanex"].ToString();
                // The stored password is decrypted with FQSDecrypt before it becomes the SMTP
                // credential.
                sPassword = FQ.FQSDecrypt(sPassword);

                sMailDisplayName = DrEmailSetting["DisplayName"].ToString();

                // Provider values of 5 or more take the server, SSL flag and port from the row
                // itself; lower values look up a preset through Email.ServerInfo instead.
                if (Convert.ToInt16(DrEmailSetting["mailprovider"]) >= 5)
                {

                    smtpserver = DrEmailSetting["mailserver"].ToString();
                    ssl = Convert.ToBoolean(DrEmailSetting["sslsupport"]);
                    if (!string.IsNullOrEmpty(DrEmailSetting["port"].ToString()))
                    {
                        // A blank or non-numeric port leaves iPort at 0, which
                        // setMailFromCredential treats as keeping the SmtpClient's default port.
                        int.TryParse(DrEmailSetting["port"].ToString(), out iPort);
                    }
                }
                else
                {
                    Email.SMTPServerInfo EmailInfo = Email.ServerInfo.GetSMTPServerInfo(Convert.ToInt16(DrEmailSetting["mailprovider"]));
                    smtpserver = EmailInfo.SMTPServer;
                    iPort = EmailInfo.SMTPServerPort;
                    ssl = EmailInfo.useSSL;
                }
            }

            // This constructor never sets sMailAddressFrom, so SendMails later uses the login name
            // as the sender address.
            setMailFromCredential(sMailFrom, sPassword, smtpserver, ssl, iPort);

        }

        public MailManagement(string _sMailFromAddress, string _sMailDisplayName, string sUserName, string sPassword, string sSMTPClient, bool bSSLEnable, int iPort, string __sMailFooter)
        {
            // The footer gets HTML line breaks because the body is sent as HTML, e.g.
            // "Regards\r\nTeam" becomes "Regards<br/>Team"; the footer must not be null here.
            sMailFooter = __sMailFooter.Replace("\r\n", "<br/>");
            sMailAddressFrom = _sMailFromAddress;
            sMailDisplayName = _sMailDisplayName;
            setMailFromCredential(sUserName, sPassword, sSMTPClient, bSSLEnable, iPort);
        }

        public MailManagement(string _sMailFromAddress, string _sMailDisplayName, string sUserName, string sPassword, string sSMTPClient, bool bSSLEnable, int iPort)
        {
            sMailAddressFrom = _sMailFromAddress;
            sMailDisplayName = _sMailDisplayName;
            setMailFromCredential(sUserName, sPassword, sSMTPClient, bSSLEnable, iPort);
        }
        private void setMailFromCredential(string sUserName, string sPassword, string sSMTPClient, bool bSSLEnable, int iPort)
        {
            _MailMessage = new MailMessage();
            sMailSendingErr = "";
            SmtpCredential = new NetworkCredential();
            smClient = new SmtpClient();

            // These are the login values only; the sender address is kept separately in
            // sMailAddressFrom and falls back to this user name when empty.
            SmtpCredential = new NetworkCredential(sUserName, sPassword);

            smClient = new SmtpClient(sSMTPClient);
            // A port of zero or below keeps SmtpClient's own default port, e.g. a stored port of
            // "abc" parses to 0 and leaves the default.
            if (iPort > 0)
            {
                smClient.Port = iPort;
            }
            smClient.EnableSsl = bSSLEnable;
            // Default Windows credentials are only turned off when SSL is on; the explicit
            // Credentials set on the next line stay assigned either way, so turning them on is
            // left out (Mono's SmtpClient has no default credentials and refuses that setting).
            if (bSSLEnable) smClient.UseDefaultCredentials = false;
            smClient.Credentials = SmtpCredential;

            
            // Trim is called on sUserName, so the user name must not be null.
            if (sUserName.Trim() != "") { isOutGoingSettingAvailable = true; }
        }
        public string MailBody
        {
            get { return _sMailBody; }
            set { _sMailBody = value; }
        }
        public string MailSubject
        {
            get { return _sMailSubject; }
            set { _sMailSubject = value; }
        }

        /// <summary>
        /// The setter parses through the MailAddress constructor, so an empty or malformed address
        /// throws at assignment. The getter returns "" until an address is set. SendMails adds this
        /// address to To on top of any addresses passed to SendMail.
        /// </summary>
        public string MailToAddress
        {
            get
            {
                if (_MailTo == null)
                    return "";
                else
                    return _MailTo.Address.ToString();
            }
            set
            {
                _MailTo = new MailAddress(value);
            }
        }

        #region AddAttachment

        /// <summary>
        /// Adding file to the mail
        /// </summary>
        /// <param name="fileName">File that to be added.</param>
        /// <param name="mediaType">MIME(Multipurpose Internet Mail Extensions) type e.g.."application/pdf", Internet function for identifying file type including extensions.</param>
        /// <param name="sname">Name of the file that is to be displayed in attachment.</param>
        /// <returns>True/False indicating success / failure.</returns>
        public bool AddAttachment(string fileName, string sname, string mediaType)
        {
            Attachment Data = new Attachment(fileName, mediaType);
            Data.ContentDisposition.DispositionType = System.Net.Mime.DispositionTypeNames.Attachment;
            // Only the file-name part of sname is shown, so "C:\temp\Inv01.pdf" appears as
            // "Inv01.pdf".
            Data.ContentDisposition.FileName = System.IO.Path.GetFileName(sname);
            // Mono writes the disposition's file name from the attachment's Name: it gets the same name.
            Data.Name = Data.ContentDisposition.FileName;
            _MailMessage.Attachments.Add(Data);
            // Every path returns true; a missing file or bad media type surfaces as an exception
            // from the Attachment constructor instead.
            return true;
        }


        public bool AddAttachment(string fileName, string mediaType)
        {
            // No media type: the attachment's default (Mono's Attachment refuses a null one).
            Attachment Data = new Attachment(fileName, mediaType ?? System.Net.Mime.MediaTypeNames.Application.Octet);
            Data.ContentDisposition.DispositionType = System.Net.Mime.DispositionTypeNames.Attachment;
            // Here the displayed name is taken from the path of the file itself.
            Data.ContentDisposition.FileName = System.IO.Path.GetFileName(fileName);
            _MailMessage.Attachments.Add(Data);
            return true;
        }

        /// <summary>
        /// Added File to the mail.
        /// </summary>
        /// <param name="contentStream">Stream of the file to be added.</param>
        /// <param name="name">Name of the file that is to be displayed in attachment.</param>
        /// <param name="mediaType">MIME(Multipurpose Internet Mail Extensions) type e.g.."application/pdf", Internet function for identifying file type including extensions.</param>
        /// <returns>True/False indicating success / failure.</returns>
        public bool AddAttachment(Stream contentStream, string name, string mediaType)
        {
            // The stream is read when the message is sent, not here, so it has to stay open until
            // SendMail returns; Dispose releases it with the message.
            Attachment Data = new Attachment(contentStream, name, mediaType);
            Data.ContentDisposition.DispositionType = System.Net.Mime.DispositionTypeNames.Attachment;
            Data.ContentDisposition.FileName = System.IO.Path.GetFileName(name);
            _MailMessage.Attachments.Add(Data);
            return true;
        }

        #endregion

        #region Sendmail

        /// <summary>
        /// Sending mail to address
        /// </summary>
        /// <param name="sMailToAddress">To Address to whom the mail has to be sent.</param>
        /// <returns>True/False indicating success / failure in sending mail.</returns>
        public bool SendMail(string sMailToAddress)
        {

            // MailAddressCollection.Add(string) accepts a comma-separated list, so one string may
            // carry several recipients.
            _MailMessage.To.Add(sMailToAddress);
            return SendMails();
        }
        public bool SendMail(string[] sMailToAddress)
        {
            // Each element is added in the same way, so a null or malformed entry throws before
            // anything is sent.
            foreach (string sMailid in sMailToAddress)
            {
                _MailMessage.To.Add(sMailid);
            }
            return SendMails();
        }
        public bool SendMail(MailAddressCollection MailToAddress)
        {
            foreach (MailAddress MailId in MailToAddress)
            {
                _MailMessage.To.Add(MailId);
            }
            return SendMails();
        }
        /// <summary>
        /// Sending Mail.
        /// </summary>
        /// <returns>True/False indicating success / failure in sending mail.</returns>
        public bool SendMail()
        {
            // Sends to whatever is already set: MailToAddress, earlier To entries, CC and BCC.
            return SendMails();
        }

        /// <summary>
        /// Add CC address.
        /// </summary>
        public string CC
        {
            // Only one value is kept, and a later assignment replaces it; SendMails adds it as a
            // comma-separated list, which gives several CC recipients.
            set { _sCCAdd = value; }
        }

        /// <summary>
        /// Add BCC address.
        /// </summary>
        public string BCC
        {
            set { _sBCCAdd = value; }
        }

        /// <summary>
        /// The steps run in a fixed order. Sender and recipients come first. The footer and image
        /// come next, so the alternate view carries the final body. Then the message fields, TLS
        /// settings and the send itself. Failures in footer lookup and image embedding are
        /// swallowed, so only the send decides the return value.
        /// </summary>
        bool SendMails()
        {

            //// Loading Credential.
            if (sMailAddressFrom == "")
            {
                // An empty sender address and display name both fall back to the SMTP user name,
                // so a login U with neither set is sent from U with display name U.
                sMailAddressFrom = SmtpCredential.UserName;
            }
            if (sMailDisplayName == "")
            {
                sMailDisplayName = SmtpCredential.UserName;
            }
            // A sender that MailAddress rejects, such as an empty one when no login was
            // configured, throws here, outside the send try block, so the caller gets the
            // exception rather than false.
            _MailFrom = new MailAddress(sMailAddressFrom, sMailDisplayName);
            if (_MailTo != null)
            {
                _MailMessage.To.Add(_MailTo);
            }
            if (_sCCAdd.Trim() != "")
            {
                _MailMessage.CC.Add(_sCCAdd);
            }
            if (_sBCCAdd.Trim() != "")
            {
                _MailMessage.Bcc.Add(_sBCCAdd);
            }

            // Footer given to the mail wins over the footer from the setup.
            if (!string.IsNullOrEmpty(sMailFooter))
            {
                // MailBody itself is extended, so calling a SendMail overload twice on the same
                // instance appends the footer twice.
                MailBody = MailBody + "<br/>" + sMailFooter;
            }
            else if (addSetupFooter)
            {
                try
                {
                    // Any failure reading the setup footer, such as no table, row or column, is
                    // ignored and the body stays without it.
                    string sSetupFooter = CMSSettings.Mast_Setup().Tables[0].Rows[0]["mailfooter"].ToString();
                    sSetupFooter = sSetupFooter.Replace("\r\n", "<br/>");
                    MailBody = MailBody + "<br/>" + sSetupFooter;
                }
                catch (Exception)
                {
                }
            }

            try
            {
                // Only the first matching file returned by Directory.GetFiles is embedded; outside
                // an HTTP request HttpContext.Current is null, and that exception is swallowed, so
                // no image is added.
                string[] uploadedFiles = Directory.GetFiles(System.Web.HttpContext.Current.Server.MapPath("~/master/licence/"), "co_user_footerimage*.*");
                if (uploadedFiles.Length > 0)
                {
                    string imgFile = uploadedFiles[0];
                    if (File.Exists(imgFile))
                        _MailMessage.AlternateViews.Add(getEmbeddedImage(MailBody, imgFile));
                }
            }
            catch
            {
            }

            _MailMessage.From = _MailFrom;
            _MailMessage.Body = MailBody;
            _MailMessage.Subject = MailSubject;
            _MailMessage.IsBodyHtml = true;

            // Support for TLS protocol

            try
            {
                // SecurityProtocol is process-wide, so this affects every outgoing TLS connection
                // in the application, not just this client; if the combined value is rejected,
                // plain Tls is used.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch (Exception)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }

            // The status becomes "Success" only after Send returns; any value starting with "Fail"
            // makes the method return false.
            string sMailSentStatus = "Fail   ";

            try
            {
                // int.MaxValue milliseconds is about 24.8 days, so the client effectively never
                // times out the send.
                smClient.Timeout = int.MaxValue;
                smClient.Send(_MailMessage);
                sMailSentStatus = "Success";
                Comm.WriteLog("----------S");
                Comm.WriteLog("Status : " + sMailSentStatus + "  ");
                Comm.WriteLog("----------E");
            }
            catch (Exception ex)
            {
                sMailSentStatus = "Fail(1)";
                Comm.WriteLog("----------S");
                Comm.WriteLog("Status : " + sMailSentStatus + "  ");

                // The connection summary lists host, user, domain, port and SSL flag, with the
                // password replaced by a fixed mask.
                sMailSendingErr = smClient.Host + "-" + SmtpCredential.UserName + "-"
                    + "****" + "-" + SmtpCredential.Domain + "-"
                    + smClient.Port.ToString() + "~" + smClient.EnableSsl.ToString() + "~";



                Comm.WriteLog("Error: " + sMailSendingErr);
                Comm.WriteLog(ex.Message + "\r\n" + ex.StackTrace);
                Comm.WriteLog("----------E1");
                try
                {
                    Comm.WriteLog("----------InnerException.Message");
                    // With no inner exception, the NullReferenceException is caught and the inner
                    // details are simply skipped.
                    Comm.WriteLog(ex.InnerException.Message);

                    Comm.WriteLog("----------InnerException.StackTrace");
                    Comm.WriteLog(ex.InnerException.StackTrace);
                }
                catch (Exception)
                {

                }
                Comm.WriteLog("----------E2");

                // The connection summary is only logged; callers find the exception message and
                // stack trace in sMailSendingErr.
                sMailSendingErr = ex.Message + "\r\n" + ex.StackTrace;
            }
            Comm.WriteLog("Status -------: " + sMailSentStatus + "  ");

            if (sMailSentStatus.StartsWith("Fail"))
            {
                return false;
            }
            else
                return true;

        }

        #endregion

        /// <summary>
        /// Method to Add Embedded image to the mail
        /// </summary>
        /// <param name="sHtmlBody">HTML text of mail.</param>
        /// <param name="filePath">Path of the Image to be Embedded.</param>
        /// <returns></returns>
        AlternateView getEmbeddedImage(String sHtmlBody, String filePath)
        {
            LinkedResource inline = new LinkedResource(filePath);
            // A fresh GUID as content ID ties the cid: reference in the img tag to this one
            // resource.
            inline.ContentId = Guid.NewGuid().ToString();
            // The image tag goes after the whole HTML body, so the image shows at the end of the
            // mail.
            string sHtmlbodyTemp = sHtmlBody + "<img src='cid:" + inline.ContentId + "'/>";
            AlternateView alternateView = AlternateView.CreateAlternateViewFromString(sHtmlbodyTemp, null, System.Net.Mime.MediaTypeNames.Text.Html);
            alternateView.LinkedResources.Add(inline);
            return alternateView;
        }


        public void Dispose()
        {
            // Disposing the message also disposes its attachments and alternate views, releasing
            // files opened by AddAttachment and the linked image; every constructor creates both
            // objects.
            _MailMessage.Dispose();
            smClient.Dispose();
        }

    }
}
