/*
 * On first load hands BttnRegister and the value 12 to SecurityCheckWindow; postbacks skip that
 * call. The cancel button redirects to SetupDefault.aspx.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using Newtonsoft;
using Newtonsoft.Json;

public partial class MelveVo_FrmDmsRegistration : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            frontEndFunctions fun = new frontEndFunctions();
            fun.SecurityCheckWindow(BttnRegister, 12);
        }
    }
    protected void BttnCancel_Click(object sender, EventArgs e)
    {
        Response.Redirect("SetupDefault.aspx");
    }
}
