/*
 * Writes the HTML held in the innHtml session entry straight to the response, then removes it so a
 * reload writes nothing.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;

public partial class Epay_ChallanR_Default2 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Write(Session["innHtml"]);
        Session.Remove("innHtml");
    }
}
