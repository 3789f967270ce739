/*
 * Shows the deductor code from the query string on the page and copies session "Status" into
 * "TStatus". It wires the view button to a client import function that may cancel the postback.
 * The server click opens the 26AS report in a new window.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.SqlClient;
using System.Data.Common;

public partial class Master_OfficeAssistance_frm26as : System.Web.UI.Page
{
    string CodeNo;
    private string _DestinationFile;
    string FlNm;
    protected void Page_Load(object sender, EventArgs e)
    {
        CodeNo = Request.QueryString["CodeNo"] ?? string.Empty;
        LblPCode.Text = HttpUtility.HtmlEncode(CodeNo);
        Session["TStatus"] = Session["Status"];
        // The code is JavaScript-encoded, so quotes in it cannot break the inline script string.
        btnview.Attributes.Add("onClick", "return ImportForm26AS(2,'" + HttpUtility.JavaScriptStringEncode(CodeNo) + "')");
    }
    protected void btnview_Click(object sender, EventArgs e)
    {
        ScriptManager.RegisterStartupScript(this.Page, this.GetType(), "key", "window.open('../../tax/WordReport/frm26AS.aspx');", true);
    }
}
