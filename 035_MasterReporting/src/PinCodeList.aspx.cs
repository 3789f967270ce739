/*
 * Code-behind that declares an area drop-down, two buttons and a form, with an empty Page_Load, so
 * it adds no server-side logic.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Master_Forms_PinCodeList : System.Web.UI.Page
{
    protected DropDownList DdlArea;
    protected Button Button2;
    protected Button Button1;
    protected HtmlForm form1;

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
