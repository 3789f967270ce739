/*
 * Lists user accounts from QType 4 sorted by name, binding only on first load; a missing or empty
 * result leaves the repeater unbound.
 */
using System;
using System.Data;
using System.Web.UI;
using CalriMex.CommFunctions;

public partial class MailManager_Setup_frmUserAccount : System.Web.UI.Page
{
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = MM.getDcn();
        if (!IsPostBack)
        {
            FillUserList();
        }
    }

    private void FillUserList()
    {
        DataSet ds = dcn.FillDataset("usp_mail_SetupAccounts", "@QType", 4);

        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataView dv = ds.Tables[0].DefaultView;
            dv.Sort = "Name";

            rptList.DataSource = dv;
            rptList.DataBind();
        }
    }
}
