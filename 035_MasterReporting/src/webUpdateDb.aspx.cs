/*
 * Starts on the ask view. When OfficeUserLocal reports an update error, it binds the grid of
 * failed databases. The proceed button passes the grid's client id to the client-side
 * proceedUpdation. Clicking Yes records "YES" and switches to the process view. WriteErrBlank runs
 * on every load.
 */
using System;
using CalriMex;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class CalriMex_webUpdateDb : System.Web.UI.Page
{

    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {

            mvwDt.SetActiveView(vwAskCms);
        }
        if (OfficeUserLocal.isDBUpdateErrorOccured)
        {
            filLSoftwares();
        }
        btnProceed.Attributes.Add("onclick", "return proceedUpdation('" + grvSwDetail.ClientID + "')");
        OfficeUserLocal.WriteErrBlank();
    }

    private void filLSoftwares()
    {
        DataTable dtErrDb = OfficeUserLocal.getErrorListDB();
        // The grid is bound only when at least one database is listed.
        if (dtErrDb.Rows.Count > 0)
        {
            grvSwDetail.DataSource = dtErrDb;
            grvSwDetail.DataBind();
        }
    }

    protected void btnYes_Click(object sender, EventArgs e)
    {
        hdnYesNo.Value = "YES";
        mvwDt.SetActiveView(vwProcess);
    }
    protected void btnNo_Click(object sender, EventArgs e)
    {

    }
}
