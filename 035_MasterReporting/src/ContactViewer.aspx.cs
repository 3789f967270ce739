/*
 * Shows one deductor record. The code from the query string is shown HTML-encoded in a label, and
 * the data row fetched for that code is bound to frmDt.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;

public partial class Master_Forms_ContactViewer : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);              
        // The value is read by position, so the first query parameter is the code whatever its
        // name, and a request with no query string fails here.
        string codeNo = Request.QueryString[0];
        LblCodeNo.Text = HttpUtility.HtmlEncode(codeNo);
        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL();        
        DataRow dr1=dcn.FillDeductorData(codeNo);
        // The row's whole parent table is bound, not just the single row.
        frmDt.DataSource = dr1.Table;
        frmDt.DataBind();
    }
}
