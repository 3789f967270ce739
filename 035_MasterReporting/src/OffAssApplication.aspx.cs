/*
 * Guards a page on its first load: a financial year must be in session, and it is copied into a
 * hidden field along with the software id; otherwise the user goes back to the start page. Exit
 * decrypts the query string and returns to the form it names, or opens party selection.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using CalriMex.Function;
using System.Data.SqlClient;
using AjaxControlToolkit;
using ICSharpCode.SharpZipLib;
using Ionic.Zip;
public partial class Master_Forms_OffAssApplication : System.Web.UI.Page
{
    /// <summary>
    /// locate for reading querystrings
    /// </summary>
    QueryStringEncryption Request1;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Browsers and proxies are told not to cache the page, so each visit fetches it fresh.
        Response.CacheControl = "no-cache";
        Response.AddHeader("Pragma", "no-cache");
        Response.Expires = 0;

        if (!Page.IsPostBack)
        {
            // A missing or empty financial year sends the user to the start page before the
            // software id is read.
            if (Session["FinancialYear"] != "" && Session["FinancialYear"] != null)
            {                
                HdnSelectedYear.Value = Convert.ToString(Session["FinancialYear"]);
            }
            else
            {
                Response.Redirect("~/Default.aspx");
            }
            HdnSoftId.Value = Convert.ToString(HttpContext.Current.Session["SoftwareId"]);
        }
    }

    protected void BtnAdd_Click(object sender, EventArgs e)
    {

    }
    protected void BtnEdit_Click(object sender, EventArgs e)
    {

    }
    protected void BtnDelete_Click(object sender, EventArgs e)
    {

    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        Request1 = new QueryStringEncryption(Request.QueryString.ToString());
        // Without an ExitForm entry, party selection is opened with an encrypted query naming this
        // form to open and software selection to exit to.
        if (Request1.QueryString["ExitForm"] == null)
        {
            Response.Redirect("~/Master/Forms/frmSelectParty.aspx?" + CalriMex.Function.QueryStringEncryption.EncryptQueryString("FormName=~//master//forms//OffAssApplication.aspx&ExitForm=~//master//forms//softwareSelection.aspx"));
        }
        else
        {
            Response.Redirect(Request1.QueryString["ExitForm"]);
        }
    }
}
