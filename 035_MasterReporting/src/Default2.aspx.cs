/*
 * Writes the HTML string held in the session key "html" into the response on every load; a missing
 * value writes nothing.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Windows.Forms;
using CalriMex;
using System.ComponentModel.Design; 

public partial class Master_OfficeAssistance_Default2 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Write(Convert.ToString(Session["html"]));
    }
    
}
