/*
 * Page shown when a session has expired. Its login link sends the user to a logout page when the
 * IsDMSApplicable setting is on, and otherwise to the master switchboard form.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class MelveVo_SessionExpire : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }

    protected void lnklogin_ServerClick(object sender, EventArgs e)
    {
        if (CalriMex.CoSettings.IsDMSApplicable)
            Response.Redirect("GotoDocMan.aspx?ActionType=Logout");
        else
            Response.Redirect("../Master/Forms/FrmSwitchBoard.aspx");
    }
}
