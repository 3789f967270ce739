/*
 * Page class whose load handler runs no code.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class MailManager_Filter_test1 : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
    }
}
