/*
 * Guards the setup page: a session without UserId is redirected to SessionExpire.aspx, and every
 * response is sent with no-cache headers.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class MelveVo_SetupDefault : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
            Response.Redirect("SessionExpire.aspx");

        Response.Cache.SetCacheability(HttpCacheability.NoCache);
    }
}
