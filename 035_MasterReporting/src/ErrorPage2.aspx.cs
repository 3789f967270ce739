/*
 * Binds the error table that an earlier page stored in session under "TblError2" to the grid on
 * first load, then drops it from session. Every load sets the import button to run the client-side
 * GetChallan first; a false return cancels the postback.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;


public partial class Master_OfficeAssistance_ErrorPage2 : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {       
        if (!IsPostBack)
        {
            GridView1.DataSource = (DataTable)Session["TblError2"];
            GridView1.DataBind();
            // The table is removed after binding, so a later fresh load of this page finds no
            // table in session.
            Session.Remove("TblError2");
        }
        BtnImport.Attributes.Add("onclick", "return GetChallan();");
    }
}
