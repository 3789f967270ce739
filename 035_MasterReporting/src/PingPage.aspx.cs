/*
 * Answers with plain text PASS when the session still holds SwPath, UserId, FinancialYear and
 * SoftType, and Fail when any of them is missing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_ImportMasters_PingPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["SwPath"] != null && Session["UserId"] != null 
            && Session["FinancialYear"] != null && Session["SoftType"] != null )
        {
            Response.Write("PASS");
        }
        else
        {
            Response.Write("Fail");
        }
    
    }
}
