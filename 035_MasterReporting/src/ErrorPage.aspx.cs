/*
 * On first load, binds the DataTable left in Session["TblError"] to GridView1, then removes it so
 * it shows once; BtnImport's click first runs client GetChallan.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

public partial class Master_OfficeAssistance_ErrorPage : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            GridView1.DataSource = (DataTable)Session["TblError"];
            GridView1.DataBind();
            Session.Remove("TblError");
        }
        BtnImport.Attributes.Add("onclick", "return GetChallan();");
    }
}
