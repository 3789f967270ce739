/*
 * Shows one user's details and account lists for editing, chosen by the UserId query value. The
 * lists are bound only on first load, while the signature link is set on every request.
 */
using System;
using System.Data;
using System.Web.UI;
using CalriMex.CommFunctions;

public partial class MailManager_Setup_frmModifyUser : System.Web.UI.Page
{
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = MM.getDcn();

        if (!IsPostBack && Request.QueryString.Count > 0 && Request.QueryString["UserId"] != null)
        { 
            FillList(); 
        }

        // Built even without a UserId, in which case objId is empty.
        hlnkSign.NavigateUrl = "frmSignatureSetup.aspx?ActType=FILL&objId=" + Request.QueryString["UserId"] + "&objType=3&retPath=frmModifyUser.aspx?userid=" + Request.QueryString["UserId"];
    }

    private void FillList()
    {
        DataSet ds = dcn.FillDataset("usp_mail_SetupAccounts", "@QType~@UserId", 31, Request.QueryString["UserId"]);
        // Needs at least three tables: email list, user list, and the user's own row in table 2.
        if (ds != null && ds.Tables.Count > 2 && ds.Tables[2].Rows.Count > 0)
        {
            hdnUid.Value = Request.QueryString["UserId"];
            DataRow dr = ds.Tables[2].Rows[0];
            lblName.Text = dr["Name"].ToString();
            lblUserId.Text = dr["UserName"].ToString();
            lblEmailId.Text = dr["Email"].ToString();

            // A level-1 user gets no lists; the panel is hidden and the method returns before
            // binding.
            if (dr["UserLevel"].ToString().Equals("1"))
            {
                Panel1.Visible = false;
                return;
            }
                
            rptEmailList.DataSource = ds.Tables[0];
            rptEmailList.DataBind();

            DataView dv = ds.Tables[1].DefaultView;

            // For level 2 or 3 the user list is narrowed to levels 2 and 3; other levels see every
            // row.
            if (dr["UserLevel"].ToString().Equals("2") || dr["UserLevel"].ToString().Equals("3"))
                dv.RowFilter = "UserLevel in (2,3)";

            rptUserList.DataSource = dv;
            rptUserList.DataBind();
        }
    }
}
