/*
 * Shows a table of errors that an earlier request left in session state under "TblError". On the
 * first load it binds that DataTable to GridView1 and then removes it from session, so a refresh
 * or a later visit does not show the same rows again. The response is marked non-cacheable. The
 * import button's client click runs the GetChallan script function, whose return value can cancel
 * the postback.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.Function;
using System.Web.Profile;

public partial class Master_OfficeAssistance_Forgot_Belvanex_Status : System.Web.UI.Page
{
    protected GridView GridView1;
    protected Button BtnImport;
    protected HtmlForm form1;

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)(this.Context.Profile);
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }    
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
        if (!IsPostBack)
        {
            GridView1.DataSource = (DataTable)(Session["TblError"]);
            GridView1.DataBind();



            Session.Remove("TblError");
        }
        BtnImport.Attributes.Add("onclick", "return GetChallan();");
    }
}
