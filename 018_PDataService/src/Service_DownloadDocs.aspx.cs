/*
 * Exposes the document download run as a page: each request runs DocumentDownloader once and
 * writes its text output as the whole response.
 */
using System;
using System.Web;
using System.Net.Mail;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex;
using CalriMex.CommFunctions;


public partial class RenlarelDMS_Service_downloadDocs : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string Output = string.Empty;

        DocumentDownloader dl = new DocumentDownloader();
        // The output text from the run is written verbatim as the response body after the buffer
        // is cleared.
        dl.Start(true, out Output);

        Response.Clear();
        Response.Write(Output);
        Response.End();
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
