/*
 * Drives a two-step e-payment registration that needs a captcha. btnEpayment_Click calls
 * EpaymentBankTds with false. When the call answers "Verify Captcha", the handler keeps the
 * returned cookies, url, temp code and bank info in session, copies the captcha stream into a
 * session MemoryStream, and points Image1 back at this page. Page_Load serves that image request
 * from session once. btnVerify_epay_Click restores the state, removes it, and calls
 * EpaymentBankTds again with true and the typed code, redirecting to Default2.aspx on success.
 */
#region Using Directives

using System;
using System.IO;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using CO.EFILE;

#endregion

public partial class challan_epay_Default : System.Web.UI.Page
{
    #region "Property declaration"

    protected new System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return ((System.Web.Profile.DefaultProfile)Context.Profile);
        }
    }

    protected new HttpApplication ApplicationInstance
    {
        get
        {
            return (Context.ApplicationInstance);
         }
    }

    #endregion

    protected void Page_Load(object sender, EventArgs e)
    {
        // The whole query string must equal "WriteCaptcha_epay"; this is the URL that Image1 is
        // given below.
        if (Request.QueryString.ToString() == "WriteCaptcha_epay")
        {
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            // The new stream is replaced at once; the session value is null if it has expired or
            // was already served.
            ms = (System.IO.MemoryStream)Session["CaptchaImage_epay"];

            // Write out the contents using the ms instance
            if (ms != null)
            {
                // GetBuffer can be longer than the data it holds, so ms.Length limits the bytes
                // written.
                Response.OutputStream.Write(ms.GetBuffer(), 0, (int)ms.Length);
                Response.Flush();
            }

            // Removed after serving, so a second request for the image gets an empty body.
            Session.Remove("CaptchaImage_epay");

            // Stop further processing for particular Response
            Response.End();
        }
    }

    protected void btnEpayment_Click(object sender, EventArgs e)
    {
        Epayment obj_epayment = new Epayment();
        string strResp;
        bool bResp;
        // The first call passes false with empty payer details; only the form, bank and the two
        // trailing codes are filled.
        bResp = obj_epayment.EpaymentBankTds(false, "281", "HDFC Bank", "", "", "", "", "", "", "", "", "", "", "", "", "", "6CE", "JPRA00957F", out strResp, this.Page);

        // Only a false return with exactly "Verify Captcha" moves on to the captcha step; every
        // other result is shown with strResp.
        if(!bResp && strResp == "Verify Captcha")
        {
            Session["cookies_reg_epay"] = obj_epayment.ccCookies_reg;
            Session["last_url"] = obj_epayment.last_url;
            Session["temp_code"] = obj_epayment.temp_code;
            Session["bank_info"] = obj_epayment.bank_info;
            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            byte[] buffer = new byte[256];
            // Copies the stream in 256-byte chunks until Read returns 0.
            int count = obj_epayment.CaptchaStream.Read(buffer, 0, buffer.Length);
            while (count > 0)
            {
                ms.Write(buffer, 0, count);
                count = obj_epayment.CaptchaStream.Read(buffer, 0, buffer.Length);
            }

            obj_epayment.CaptchaStream.Close();
            ms.Position = 0;
            // An empty captcha stream ends the flow here, and no image is shown.
            if (ms.Length <= 0)
            {
                DivServerResponse.InnerHtml = "Registration Failed. <p> Error ocurred in process.";
                return;
            }

            Session["CaptchaImage_epay"] = ms;
            // The image URL points back at this page, whose Page_Load writes the session stream.
            Image1.ImageUrl = Request.Path + "?" + "WriteCaptcha_epay";
            Image1.Visible = true;
            txtCaptcha.Visible = true;
            btnVerify_epay.Visible = true;
        }
        else
        {
            DivServerResponse.InnerHtml = "Registration Failed <p>" + strResp;
        }
    }

    protected void btnVerify_epay_Click(object sender, EventArgs e)
    {
        Image1.ImageUrl = "";
        Epayment obj_epayment = new Epayment();
        obj_epayment.VerificationCode = txtCaptcha.Text;
        obj_epayment.ccCookies_reg = (System.Net.CookieContainer)Session["cookies_reg_epay"];
        // Without the saved url, temp code or bank info the second step cannot continue, so the
        // user must start again.
        if (Session["last_url"] == null || Session["temp_code"] == null || Session["bank_info"] == null)
        {
            DivServerResponse.InnerHtml = "Registration Failed <p> Session expired, please try again.";
            return;
        }
        obj_epayment.last_url = Session["last_url"].ToString();
        obj_epayment.temp_code = Session["temp_code"].ToString();
        obj_epayment.bank_info = Session["bank_info"].ToString();

        // Cleared before the second call, so a failed verification cannot be retried with the same
        // captcha state.
        Session.Remove("cookies_reg_epay");
        Session.Remove("last_url");
        Session.Remove("temp_code");
        Session.Remove("bank_info");

        string strResp;
        // The second call passes true together with the full payer details; only a true return
        // leaves this page.
        if (obj_epayment.EpaymentBankTds(true, "281", "HDFC Bank", "payer@mail.example", "Add Line1", "Add Line2", "Add Line3", "Add Line4", "Add Line5", "5550100100", "548426", "Rajasthan", "2010-11", "0021", "200", "Sample Payer", "6CE", "JPRA00957F", out strResp, this.Page))
        {
            Response.Redirect("Default2.aspx");
        }
        else
        {
            DivServerResponse.InnerHtml = "Registration Failed <p>" + strResp;
        }
    }
}
