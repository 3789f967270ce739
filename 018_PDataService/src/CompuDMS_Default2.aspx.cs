/*
 * Fills the session with a fixed set of DMS settings and a fresh GUID for a signed-in user, then
 * redirects to Default.aspx; anonymous requests get a 401 and nothing is stored.
 */
using System.Web.Profile;
using System.Web;
using System;

using System.Web.UI;
using System.Web.UI.WebControls;
public partial class CompuDMS_Default2 : System.Web.UI.Page
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;
    protected new DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }
    protected new HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        // Without a UserId in session, none of the values below are written.
        if (Session["UserId"] == null)
        {
            Response.StatusCode = 401;
            Response.End();
            return;
        }

        Session["DMSCodeNo"] = "R-17H";

        Session["STYPE"] = "DMS";

        Session["UserLavel"] = "1";

        Session["SoftLevel"] = "Express";

        Session["DMSLicUpTo"] = "2022";

        Session["SpaceAllowed"] = 50.0;

        Session["SoftType"] = "OFFLINE";

        // Each visit stores a new GUID, replacing any earlier DmsGuid.
        Guid g = Guid.NewGuid();

        String sGuid = g.ToString();

        Session["DmsGuid"] = sGuid;

        Response.Redirect("Default.aspx");
    }
}
