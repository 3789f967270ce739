/*
 * User control that exposes a JsFunction property kept in its hidden field hdnJsFunc, so the host
 * page's value is posted back.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

public partial class MailManager_Filter_AdvFilter : System.Web.UI.UserControl
{

    public string JsFunction
    {
        get
        {
            return hdnJsFunc.Value;
        }
        set
        {
            hdnJsFunc.Value = value;
        }
    }

    protected void Page_Load(object sender, EventArgs e)
    {

    }
}
