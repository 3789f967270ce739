using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class CalriMexV2_checkheader : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        string id = Request.Headers.Get("X-Second-Header");
        string id2 = Request.Headers.Get("X-First-Header");

        Response.Clear();
        Response.Write(id + id2);
        Response.End();
    }
}
