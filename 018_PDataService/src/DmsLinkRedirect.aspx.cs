/*
 * Sends each request straight to DocDownLoadClientTDS.aspx with a fixed Codeno query value,
 * rendering nothing of its own.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Net.Mail;

public partial class MelveVo_PrePageLoad : System.Web.UI.Page
{
    protected HtmlForm form1;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Redirect("DocDownLoadClientTDS.aspx?Codeno=A0033A");
    }
}
