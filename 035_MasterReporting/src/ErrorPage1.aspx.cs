/*
 * Shows the DataTable left in session under TblError1 once, then removes it so later loads bind
 * nothing; the import button runs GetChallan before any postback.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Master_OfficeAssistance_ErrorPage1 : System.Web.UI.Page
{
   protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            GridView1.DataSource = (DataTable)Session["TblError1"];
            GridView1.DataBind();
            Session.Remove("TblError1");
        }
        BtnImport.Attributes.Add("onclick", "return GetChallan();");

    }
}
