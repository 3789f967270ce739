/*
 * Shows the GST portal captcha and submits the user's answer. On first load it calls LoginGst with
 * the uid and pass request values. It then reads the captcha image stream from session key
 * GST_CaptchaImg, embeds it as a base64 GIF data URL and removes the session entry. The continue
 * button passes the typed text to WithCaptchaLoginGstProcess and calls the client function
 * closeLoginGstwithoutOTP with the result, while Page_Error replaces any unhandled error with a
 * fixed message.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using System.IO;


public partial class ChallanRegister_GSTCaptcha : System.Web.UI.Page
{

    /// <summary>
    /// A new instance is built for every request, so the postback's captcha check runs on a
    /// different object from the one that ran LoginGst.
    /// </summary>
    ClsIMP_GST_Site objgstOA = new ClsIMP_GST_Site();
    NameValueCollection nvc;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.Server);

        nvc = new NameValueCollection(Request.Params);
        if (!IsPostBack)
        {

            objgstOA.LoginGst(nvc["uid"], nvc["pass"]);

            System.IO.MemoryStream obj1 = new System.IO.MemoryStream();
            // If the session entry is missing, obj1 is null and ToArray throws, which Page_Error
            // turns into the fixed message.
            obj1 = (System.IO.MemoryStream)Session["GST_CaptchaImg"];
            byte[] imgBytes = obj1.ToArray();
            string strData = System.Convert.ToBase64String(imgBytes);
            img_gstcaptcha.ImageUrl = "data:image/gif;base64," + strData;

            Session.Remove("GST_CaptchaImg");
        }

    }
    protected void btn_continue_Click(object sender, EventArgs e)
    {
        if (objgstOA.WithCaptchaLoginGstProcess(txt_gstcaptcha.Text))
        {
            this.Page.ClientScript.RegisterStartupScript(typeof(Page), "closeform", "closeLoginGstwithoutOTP(true);", true);
        }
        else
        {
            this.Page.ClientScript.RegisterStartupScript(typeof(Page), "closeform", "closeLoginGstwithoutOTP(false);", true);
        }
    }

    protected void Page_Error(object sender, EventArgs e)
    {
        Exception ex = Server.GetLastError();
        string msg = "This facility not available, wait for updation.";
        Server.ClearError();
        Response.Write("<center><br/><br/><strong>" + msg + "</strong></center>");
    }
}
