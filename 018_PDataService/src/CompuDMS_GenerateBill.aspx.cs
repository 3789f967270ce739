/*
 * Streams a generated bill for a transaction. When both TxnId and BillType are non-empty, the
 * bytes from dmsutil.GenerateBill become the whole response and the request ends; otherwise a
 * short invalid-access HTML page is returned.
 */
using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Common;

public partial class CompuDMS_GenerateBill : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Caching is disabled so each bill request reaches the server.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        if (Request.Params["TxnId"] != null && Request.Params["TxnId"].Length > 0 &&
            Request.Params["BillType"] != null && Request.Params["BillType"].Length > 0)
        {
            dmsutil objdmsutil = new dmsutil();
            byte[] bt = objdmsutil.GenerateBill(Request.Params["BillType"], Request.Params["TxnId"]);
            Response.ClearContent();
            Response.Clear();
            Response.BinaryWrite(bt);
            Response.Flush();
            Response.End();
            return;
        }
        Response.Flush();
        Response.Clear();
        Response.Write("<html><body style=\"font-family: Arial; font-size: 9pt\"><center><b>Invalid Access Of Url.</b></center></body></html>");
    }
}
