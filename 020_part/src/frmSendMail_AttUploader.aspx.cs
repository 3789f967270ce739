/*
 * Accepts one uploaded attachment for a page id carried in an encrypted query string. It decrypts
 * the query, takes the first posted file, and passes both with the physical path of the parent
 * folder to MM.Att.AddUploadedAttachment. A non-empty error string or any exception is appended to
 * pt.txt and sets status 500; otherwise the page completes normally.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
using CalriMex.Function;
using System.Net.Mail;

using CalriMex.Function;
using System.Collections.Specialized;



public partial class MailManager_frmSendMail_AttUploader : System.Web.UI.Page
{
    CalriMex.CommFunctions.frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new CalriMex.CommFunctions.frontEndFunctions();

        if (Request.QueryString.Count > 0)
        {
            // Only the decrypted collection is consulted, so pgId must be present after
            // decryption.
            NameValueCollection nvc = frn.FQSDecrypt(Request.QueryString);
            if (nvc["pgId"] != null)
            {
                try
                {
                    string attuniquecol = nvc["pgId"];
                    // Indexing Files[0] throws when no file was posted, and that case ends as a
                    // 500 response.
                    HttpPostedFile hp = Request.Files[0];
                     string err = MM.Att.AddUploadedAttachment(attuniquecol,hp,(System.Web.HttpContext.Current.Server.MapPath("../")));
                     if (err != "") throw new Exception(err);
                }
                catch (System.Exception exp)
                {
                    // Only the message is appended, with no separator or newline, so successive
                    // errors run together in the file.
                    System.IO.File.AppendAllText(Server.MapPath("pt.txt"), exp.Message);
                    Response.StatusCode = 500;
                }
            }
        }
    }
    
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    
    
}
