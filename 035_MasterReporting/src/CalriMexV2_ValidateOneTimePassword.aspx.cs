/*
 * Enrols and checks a one-time-password second factor for the user in Session["userid"]. While
 * that user's secstatus is not 1, Page_Load shows a QR image. A second request to this page with
 * getqr=1 serves the image, creating and storing a secret key on first use. The validate button
 * checks the typed code against that key, marks the user enrolled, sets Session["ValidOTP"] and
 * redirects to the url in the encrypted query string.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.IO;
using System.Data.SqlClient;
using System.Collections.Specialized;
using CalriMex;
using System.Data;
using System.Web.SessionState;

public class CalriMexV2_ValidateOneTimePassword : System.Web.UI.Page, IRequiresSessionState
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    DataSet ds;
    string sky;
    protected TextBox txtPassword;
    protected Button btnValidate;
    protected Button btnCancel;
    protected System.Web.UI.WebControls.Image imgQr;
    protected Label lblStatus;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Cleared on every load, postbacks included, so only a successful validate click in the
        // same request sets it again.
        Session["ValidOTP"] = null;
        dcn = new CalriMex.CommFunctions.dataConnSQL();
        if (Session["userid"]==null)
        {
            // Redirect with its default arguments ends the response, so the lookups below never
            // run without a user id.
            Response.Redirect("~/default.aspx");
        }
        ds = dcn.FillDataset("select * from tblusers where userid=" + Session["userid"].ToString(), CommandType.Text);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            sky = ds.Tables[0].Rows[0]["seckey"].ToString();
           
            if (String.IsNullOrEmpty(ds.Tables[0].Rows[0]["secstatus"].ToString()) || !ds.Tables[0].Rows[0]["secstatus"].ToString().Equals("1"))
            {
                if (Request.QueryString["getqr"] == "1")
                {
                    if (String.IsNullOrEmpty(sky))
                    {
                        this.sky = Guid.NewGuid().ToString().Replace("-", "");
                        dcn.ExecNonQryText("update tblusers set seckey='" + sky + "' where userid=" + Session["userid"].ToString());
                        
                    }

                    UserAuthenticator ua = new UserAuthenticator(CMSSettings.CmsUserId, ds.Tables[0].Rows[0]["username"].ToString(), sky);
                    MemoryStream ms = ua.GetQRCode();
                    byte[] byteImage = ms.GetBuffer();
                    Response.Clear();
                    Response.ContentType = "image/jpeg";
                    Response.AddHeader("content-disposition", "inline;filename=Captcha.jpg");
                    Response.BinaryWrite(byteImage);
                    Response.End();
                }
                else
                {
                    imgQr.Visible = true;
                    // The image points back at this page with getqr=1, so the browser's image
                    // request runs the branch above and receives the QR bytes.
                    imgQr.ImageUrl = "ValidateOneTimePassword.aspx?getqr=1";
                }
            }
        }
        lblStatus.Text = dcn.LastError;
    }
    protected void btnValidate_Click(object sender, EventArgs e)
    {
        string code = CMSSettings.CmsUserId.Substring(1, CMSSettings.CmsUserId.Length - 1);
        // Relies on ds and sky from Page_Load, which runs before this handler on the postback.
        UserAuthenticator pwvalidator = new UserAuthenticator(CMSSettings.CmsUserId, ds.Tables[0].Rows[0]["username"].ToString(), sky);
        bool valid = pwvalidator.ValidatePassword(txtPassword.Text);
        if (!valid)
        {
            Page.ClientScript.RegisterStartupScript(this.GetType(), "vlpss", "alert('Invalid OTP.');", true);
            return;
        }

        dcn.ExecNonQryText("update tblusers set secstatus=1, secdate=getdate()  where userid=" + Session["userid"].ToString());
        Session["ValidOTP"] = true;
        CalriMex.CommFunctions.frontEndFunctions derF = new CalriMex.CommFunctions.frontEndFunctions(1);

        NameValueCollection nvcDec = derF.FQSDecrypt(Request.QueryString);

        Response.Redirect("~/" + nvcDec["url"]);
    }
    protected void btnCancel_Click(object sender, EventArgs e)
    {
        Session.Clear();
        // Passing false lets the page lifecycle finish instead of ending the response at once.
        Response.Redirect("~/default.aspx", false);
    }
}
