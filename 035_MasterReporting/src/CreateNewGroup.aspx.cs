/*
 * Lets a signed-in user create a user group of a type their own level allows, then sends the main
 * frame to the group's edit page. Page_Load rebuilds the data helper and loads the acting user's
 * settings from the decrypted Loguserid on every request, so usSet is ready for both FillGroupType
 * and btnSave_Click. On save, the name is checked first and the insert runs only when no match is
 * found.
 */
using CalriMex;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
public partial class CalriMex_UserManagement_CreateNewGroup : System.Web.UI.Page
{
    CalriMex.CommFunctions.dataConnSQL dcn;
    CalriMex.CoUserSettings coUser;
    CalriMex.CoUserSettings.seTtings usSet;
    OfficeUserLocal oul;
    System.Collections.Specialized.NameValueCollection q;
    frontEndFunctions frn;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect with a single argument ends the response, so nothing below runs
        // without a session.
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }

        dcn = new dataConnSQL(0,0);
        coUser = new CalriMex.CoUserSettings();
        usSet = new CalriMex.CoUserSettings.seTtings();
        oul = new OfficeUserLocal();
        frn = new frontEndFunctions(2);
        q = frn.FQSDecrypt(Request.QueryString);
        usSet = coUser.getUserSetting(Convert.ToInt32( q["Loguserid"]));
        if (!IsPostBack)
        {
            FillGroupType();
        }
        frn.ManagePageKeyDown(Page);
    }
    private void FillGroupType()
    {
        rblGroupType.Items.Clear();
        // Level below 1 gets only Administrator (value 1); level 1 gets Office (2) and Employee
        // (4), plus Client (3) when online; level 3 gets only Client when online; any other level
        // gets an empty list.
        if (usSet.UserLavel <1)
        {
            rblGroupType.Items.Add(new System.Web.UI.WebControls.ListItem("Administrator", "1",true));
        }
        if (usSet.UserLavel == 1)
        {
            rblGroupType.Items.Add(new System.Web.UI.WebControls.ListItem("Office", "2",true));
        }
        if (usSet.UserLavel == 1)
        {
            rblGroupType.Items.Add(new System.Web.UI.WebControls.ListItem("Employee", "4",true));
        }
        if (CalriMex.CoSettings.IsOnline)
        {
            if (usSet.UserLavel == 1)
            {
                rblGroupType.Items.Add(new System.Web.UI.WebControls.ListItem("Client", "3",true));
            }
            if (usSet.UserLavel == 3)
            {
                rblGroupType.Items.Add(new System.Web.UI.WebControls.ListItem("Client", "3", true));
            }
        }

        // With exactly one choice, it is preselected so the user doesn't have to click it; with
        // several, none is selected.
        if (rblGroupType.Items.Count == 1)
        {
            rblGroupType.SelectedIndex = 0;
        }
    }
    /// <summary>
    /// Holds the new group id from the insert until RefreshMain builds the redirect URL from it.
    /// </summary>
    string sGid = "";
    protected void btnSave_Click(object sender, EventArgs e)
    {
         if (!isGroupExist(txtGroupName.Text.Trim()))
         {
             // Query type 2 inserts the group and returns its id as a scalar; the group type comes
             // from the selected radio value.
             sGid = dcn.ExecSclrQry("usp_Coo_User_GetGroups", "@QType~@GroupName~@isDeactive~@GroupOwner~@groupLavel", 2, txtGroupName.Text, false, usSet.UserId, rblGroupType.SelectedValue);
             RefreshMain();
         }
    }
    private void RefreshMain()
    {
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Successfully Created');refreshMainsetPage('EditGroup.aspx?GroupId=" + sGid + "&Loguserid=" + usSet.UserId.ToString() + "');", true);
    }
    /// <summary>
    /// Query type 1 of the lookup reports a match as "1" in the first cell of the first row; an
    /// empty or null result counts as no match.
    /// </summary>
    private bool isGroupExist(string sGroup)
    {
        DataSet ds = dcn.FillDataset("uspIsUserExists", "@UserName~@Qtype", sGroup, 1);
        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0 && ds.Tables[0].Rows[0][0].ToString()=="1")
        {
            System.Web.UI.ScriptManager.RegisterStartupScript(this, GetType(), this.ClientID, "alert('Group Already Exist');", true);
            return true;
        }
        return false;
        
    }
}
