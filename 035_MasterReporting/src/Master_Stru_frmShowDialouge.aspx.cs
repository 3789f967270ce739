/*
 * Shows the page named in the pagepath query string inside the IFrm frame.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_Stru_frmShowDialouge : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        // Relative paths only; a leading // would name another host, so src is then left unset.
        if (Uri.IsWellFormedUriString(Request.QueryString["pagepath"], UriKind.Relative) && !Request.QueryString["pagepath"].StartsWith("//"))
            IFrm.Attributes.Add("src", Request.QueryString["pagepath"].ToString());
    }
}
