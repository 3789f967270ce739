/*
 * On first load, shows the session's Software value as the page heading; Convert.ToString gives an
 * empty heading when that key is missing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using CalriMex.CommFunctions;

public partial class Forms_FrmSoftware : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            LtrHead.Text = Convert.ToString(Session["Software"]);
        }
    }
}
