/*
 * Callers without a session UserId get HTTP 401. Any other caller gets fixed session values for
 * the keys other pages read, such as SoftLevel and SoftType, plus a fresh DmsGuid, and is then
 * redirected to Default.aspx with fixed search parameters.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;


public partial class MelveVo_Default3 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
        {
            // Response.End stops the request here, so none of the session values below are set.
            Response.StatusCode = 401;
            Response.End();
            return;
        }
        Session["STYPE"] = "DMS";
        Session["UserLavel"] = "1";
        Session["SoftLevel"] = "Express";
        Session["DMSLicUpTo"] = "2016";
        Session["SpaceAllowed"] = 50.0;
        Session["SoftType"] = "OFFLINE";
        Guid requestid = Guid.NewGuid();
        string rId = requestid.ToString();
        Session["DmsGuid"] = rId;
        Session["DLPartyCode"] = "A-076";

        Response.Redirect("Default.aspx?SearchPage=Y&fromdl=Y&DLDocid=458&DLAssYear=2016-17");
    }
}
