/*
 * Maintains the list of IP addresses allowed for the signed-in user's AssId, all through the
 * stored procedure uspUserIPPermission: Qtype 1 lists, 2 adds, 3 deletes. Page_Load needs a
 * session user id and loads that user's settings, and only a first (non-postback) request fills
 * the grid. Adding and deleting both end in a redirect to this page, so the next request is a
 * plain GET and FillGrid rebinds the list from the database.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex;
using CalriMex.CommFunctions;

public partial class CalriMex_UserManagement_AllowedIPInput : System.Web.UI.Page
{
    #region Fields
    private CoUserSettings cUs;
    private CoUserSettings.seTtings cUss;
    private int iUserId;
    private dataConnSQL dcn;
    private frontEndFunctions frn;
    #endregion
    #region Events
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null || DBNull.Value.Equals(Session["UserId"]))
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "refreshMain();", true);
            // Returning here leaves dcn, cUss and the other fields unset, so the rest of the load
            // does not run for a request without a user id.
            return;
        }
        iUserId = Convert.ToInt32(Session["UserId"]);
        frn = new frontEndFunctions(2);
        dcn = new dataConnSQL(0,0);
        cUs = new CoUserSettings();
        cUss = new CoUserSettings.seTtings();
        cUss = cUs.getUserSetting(iUserId);

        LblResult.Text = "";
        frn.ManagePageKeyDown(Page);
        if (!IsPostBack)
        {
            FillGrid();
        }
    }
    #endregion

    #region Function
    private void FillGrid()
    {
        DataSet ds = dcn.FillDataset("uspUserIPPermission", "@Assid~@Qtype", cUss.AssId, 1);
        grvIPList.DataSource = ds;
        grvIPList.DataBind();
        txtIPAddress.Text = "";
        // The limit is read from the bound grid's row count. For example, 10 stored addresses give
        // 10 rows, so the add button is disabled and the message is shown.
        if (grvIPList.Rows.Count >= 10)
        {
            BtnAddIP.Enabled = false;
            LblResult.Text = "Only 10 IP Addresses allowed to Enter";
        }
    }
    #endregion
    #region Event
    protected void BtnAddIP_Click(object sender, EventArgs e)
    {
        dcn.ExecNonQry("uspUserIPPermission", "@Assid~@IPAddress~@Qtype", cUss.AssId, txtIPAddress.Text, 2);
        SetGrid();
    }
    protected void grvIPList_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        GridViewRow Row =  grvIPList.Rows[e.RowIndex];
        if (Row.FindControl("hdnIncId") != null)
        {
            HiddenField hdnInc = (HiddenField)Row.FindControl("hdnIncId");
            LblResult.Text = hdnInc.Value;
            // The row's key is read from its hidden field hdnIncId and sent as @incId, so the
            // delete does not depend on the AssId.
            dcn.ExecNonQry("uspUserIPPermission", "@incId~@Qtype", hdnInc.Value, 3);
            SetGrid();
        }
    }
    private void SetGrid()
    {
        // Redirecting instead of rebinding makes the reload a non-postback request, so Page_Load
        // calls FillGrid again and the list reflects the insert or delete.
        Response.Redirect("AllowedIPInput.aspx");
    }
    #endregion
}
