/*
 * Handles a forgotten password in two ways, chosen by the typed user id. For admin in any letter
 * case, a remote web service first sends a one-time code using the CMS credentials from
 * CMSSettings, and a second click validates that code and writes a new encrypted password for user
 * 1. For any other user the numeric id is looked up and OfficeUserLocal emails a reset link. Both
 * admin steps go through getCMSValidateResponse, and a reply starting with R01~ counts as success.
 */
using System;
using CalriMex;
using System.Linq;

using System.Web;

using System.Web.UI;
using System.Web.UI.WebControls;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

public partial class CalriMex_ForgetBELVANEX : System.Web.UI.Page
{
    private static RemoteCertificateValidationCallback _validationCallback;
    protected void Page_Load(object sender, EventArgs e)
    {

    }
    /// <summary>
    /// Calls UpdateAdminPassword with tilde-separated parameter names and values and passes replies
    /// starting with ENC through FQSDecrypt. Any exception is turned into its message, which
    /// callers show like a normal reply.
    /// </summary>
    private static string getCMSValidateResponse(string UserId,string Belvanex,string ReqType,string OTP)
    {
        try
        {
            CalriMex.CommFunctions.frontEndFunctions fn = new CalriMex.CommFunctions.frontEndFunctions();
            string sWebServiceURI = "http://licence.vendor-portal.example/webservice.asmx/";
            string _sResponse = CalriMex.CoSettings.sendWebServiceRequest(sWebServiceURI, "UpdateAdminPassword", "UserId~Belvanex~ReqType~OTP", UserId, Belvanex, ReqType, OTP);
            if (_sResponse.StartsWith("ENC"))
            {
                _sResponse = fn.FQSDecrypt(_sResponse);
            }
            return _sResponse;
        }
        catch (Exception ex)
        {
            return ex.Message;
        }
    }
    protected void btnSendRequest_Click(object sender, EventArgs e)
    {
        if (txtUserId.Text.ToLower().Equals("admin"))
        {
            try
            {
                // Allows TLS 1.0, 1.1 and 1.2 for outgoing requests; if setting that combination
                // throws, only TLS 1.0 is used.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
            }
            catch (Exception ex)
            {
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls;
            }
            RemoteCertificateValidationCallback prevValidator = ServicePointManager.ServerCertificateValidationCallback;
            if (_validationCallback == null)
                _validationCallback = new RemoteCertificateValidationCallback(AuthorizeCertificate);
            // Delegate.Combine appends AuthorizeCertificate to any validator already set. For a
            // multicast delegate returning bool, the caller sees the result of the last delegate
            // invoked.
            ServicePointManager.ServerCertificateValidationCallback = (RemoteCertificateValidationCallback)Delegate.Combine(prevValidator, _validationCallback);
            string _sResponse = getCMSValidateResponse(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword, "otprequest", "");
            // On success the reply goes to Label2, and the user id panel is swapped for the OTP
            // panel.
            if (_sResponse.StartsWith("R01~"))
            {
                Label2.Text = _sResponse;
                pnluser.Visible = false;
                pnlOTP.Visible = true;
            }
            else
            {
                Label1.Text = _sResponse;
            }
        }
        else
        {
            CalriMex.CoUserSettings co_UserSetting = new CalriMex.CoUserSettings();
            int userId = co_UserSetting.getUserId(txtUserId.Text);
            if (userId > 0)
            {
                // Scheme, host and any non-default port of the current request, passed so the
                // mailed link points back to this site.
                string sBaseUrl = Request.Url.GetLeftPart(UriPartial.Authority);
                bool bResetBelvanex = false;
                string err = "";
                try
                {
                    bResetBelvanex = OfficeUserLocal.SendPasswordResetMail(userId, sBaseUrl);
                }
                catch (Exception ex)
                {
                    err = ex.Message;
                }
                // The framework error about a blank 'address' parameter becomes a readable note.
                // Any text in OfficeUserLocal.sMailSendErr is then appended and CRLF pairs are
                // removed.
                if (err.Contains("The parameter 'address' cannot "))
                {
                    err = "Email Address in User Management is blank";
                }
                err = err + OfficeUserLocal.sMailSendErr;
                err = err.Replace("\r\n", "");
                if (bResetBelvanex)
                {
                    // On success an alert names the address held in OfficeUserLocal.sMailAdd and
                    // then moves to Default.aspx one folder up.
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Your Password Reset link successfully sent on your email id.:" + OfficeUserLocal.sMailAdd + "'); location.href='../Default.aspx';", true);
                }
                else
                {
                    Label1.Text = err;
                }
            }
            else
            {
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid User ID');", true);
            }
        }
    }
    /// <summary>
    /// Accepts a server certificate only when no SSL policy errors were reported.
    /// </summary>
    private static bool AuthorizeCertificate(object sender1, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
    { return sslPolicyErrors == SslPolicyErrors.None; }

    protected void btnOTPValidate_Click(object sender, EventArgs e)
    {
        // Only the admin path has an OTP step, so for any other user id this click does nothing.
        if (txtUserId.Text.ToLower().Equals("admin"))
        {
            string _sResponse = getCMSValidateResponse(CalriMex.CMSSettings.CmsUserId, CalriMex.CMSSettings.CmsPassword, "otpvalidate", txtOTP.Text);
            if (_sResponse.StartsWith("R01~"))
            {
                // After a valid code, user 1 gets the encrypted form of the text admin as
                // password, plus a key made of the first 5 hex digits of a new GUID. The session
                // is then cleared and abandoned, and the procedure's row count is shown after the
                // message.
                byte[] belvanex = OfficeUserLocal.Encrypt("admin");
                CalriMex.CommFunctions.dataConnSQL dc = new CalriMex.CommFunctions.dataConnSQL(0, 0);
                Guid newToken = Guid.NewGuid();
                string sKey = newToken.ToString().Replace("-", "").Substring(0, 5);
                int re = dc.ExecNonQry("uspUpdatePassword", "@UserId~@Password~@getAdminId~@skey", Convert.ToInt16(1), belvanex, 1,sKey);
                Session.Clear();
                Session.Abandon();
                Label2.Text = "Successfully Changed" + re.ToString();
            }
            else
            {
                Label2.Text = _sResponse;
            }
        }
        
    }
}
