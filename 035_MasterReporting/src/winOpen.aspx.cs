/*
 * Code-behind that declares a proceed button and a form, with an empty Page_Load, so no
 * server-side logic runs here.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Master_Forms_winOpen : System.Web.UI.Page
{
    protected Button BtnProceed;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
