/*
 * Streams a Word document that an earlier step stored in session under "CLBT" back to the browser
 * as a .doc attachment named from the DocName query value. Only the first, non-postback request
 * writes it, and the bytes must already be in session.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class ClientLetters_FrmCLReportAX : System.Web.UI.Page
{
    dataConnSQL dcn = new dataConnSQL();
    private string DocName = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Request.QueryString["DocName"] != null) DocName = Request.QueryString["DocName"].ToString();
        if (!IsPostBack) openFromFormMaster();
    }

    private void openFromFormMaster()
    {
        byte[] file = (byte[])Session["CLBT"];

        // prepare response
        Response.Clear();
        Response.ContentType = "application/msword";
        Response.AddHeader("Content-Disposition", "attachment; filename=\"" + DocName.Trim() + ".doc\"");
        Response.Flush();
        Response.OutputStream.Write(file, 0, file.Length);
        Response.End();
    }
}
