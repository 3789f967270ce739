/*
 * Shows the email-account and user-account lists to administrators, binding them only on the first
 * load. Anyone else is redirected to the mailbox.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;

public partial class MailManager_AdminSetup : System.Web.UI.Page
{
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Passes a user level of "1" or a user id of "1"; every other session is redirected.
        if (Session["UserLavel"] == null || (Session["UserLavel"].ToString() != "1" && Session["UserId"].ToString() != "1"))
            Response.Redirect("MailBox.aspx");

        dcn = MM.getDcn();

        if (!IsPostBack)
        { 
            FillAccList(); 
        }
    }

    private void FillAccList()
    {
        DataSet ds = dcn.FillDataset("usp_mail_SetupAccounts", "@QType", 3);
        // Both repeaters stay unbound when the first table has no rows, even if the second has
        // some.
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
        {
            DataView dv = ds.Tables[0].DefaultView;
            dv.RowFilter = "isVirtual is null or isVirtual=0";

            rptEmailAccList.DataSource = dv;
            rptEmailAccList.DataBind();

            rptUserAccList.DataSource = ds.Tables[1];
            rptUserAccList.DataBind();
        }
    }


}
