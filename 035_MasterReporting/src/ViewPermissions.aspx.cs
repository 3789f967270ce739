/*
 * Shows one list for a user: main software features, that user's groups, or the users visible to
 * them, chosen by ddlListType and optionally narrowed by ddlUserType. The user comes from the
 * encrypted query string's Loguserid or else the session. The list is rebuilt on every load,
 * postbacks included, and hdnListType records which kind is bound ("1", "2" or "3").
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Web.Profile;
using CalriMex;
using System.Data.SqlClient;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Linq;
using System.Net.Mail;
using CommFunctions = CalriMex.CommFunctions;

public partial class CalriMex_UserManagement_ViewPermissions : System.Web.UI.Page
{
    int UsId = 1;
    CommFunctions.dataConnSQL dcn;
    CommFunctions.frontEndFunctions frn;
    CoUserSettings coUser;
    CoUserSettings.seTtings sUserSetting;
    System.Collections.Specialized.NameValueCollection q;
    protected void Page_Load(object sender, EventArgs e)
    {

        dcn = new CommFunctions.dataConnSQL(0,0);
        frn = new CommFunctions.frontEndFunctions(2);
        coUser = new CoUserSettings();
        q = frn.FQSDecrypt(Request.QueryString);
        if (q["Loguserid"] == null)
        {
            UsId = Convert.ToInt32(Session["UserId"]);
        }
        else
        {
            UsId = Convert.ToInt32(q["Loguserid"]);
        }

        // Settings are set for the id before they are read back into sUserSetting, which the fill
        // methods depend on.
        coUser.setUserSetting(UsId);
        sUserSetting = coUser.getUserSetting(UsId);
        FillListData();
    }
    private void FillListData()
    {
        ddlUserType.Enabled = true;
        // Features have no user type, so the type filter is reset and locked for that list.
        if (ddlListType.SelectedValue == "1")
        {
            ddlUserType.SelectedIndex = 0;
            ddlUserType.Enabled = false;
            FillSoftware(lstData);
            return;
             }
        if (ddlListType.SelectedValue == "2")
        {
            FillGroups(UsId);
            return;
        }
        if (ddlListType.SelectedValue == "3")
        {

            FillUsers();
        }
    }

    /// <summary>
    /// Filters the user list by appending clauses to one RowFilter string; the first clause has no
    /// "and". For type 2 the result is " userlevel&lt;99  and userlevel=2".
    /// </summary>
    private void FillUsers()
    {

        DataTable dt = OfficeUserLocal.getUserList(sUserSetting.UserId);

        DataView dv = dt.DefaultView;
        dv.Sort = "userlevel,buildingname,username";
        DataTable dtCopied = new DataTable("users");
        dtCopied.Columns.Add("LoginId");
        dtCopied.Columns.Add("UserName");
        dv.RowFilter = dv.RowFilter + " userlevel<99 ";
        if (ddlUserType.SelectedValue != null && ddlUserType.SelectedValue != "0")
        {
            // Types 3 and 4 both mean level-3 users, split by whether BuildingName is
            // 'EmployeeUser'.
            if (ddlUserType.SelectedValue == "3" || ddlUserType.SelectedValue == "4")
            {
                if (ddlUserType.SelectedValue == "3")
                {

                    dv.RowFilter = dv.RowFilter + " and BuildingName<>'EmployeeUser' and userlevel=3";
                }
                else
                {
                    dv.RowFilter = dv.RowFilter + " and BuildingName='EmployeeUser' and userlevel=3";
                }
            }
            else
            {
                dv.RowFilter = dv.RowFilter + " and userlevel=" + ddlUserType.SelectedValue;
            }
        }
        if (!CoSettings.IsTMPLApplicable && !CoSettings.IsOnline)
        {
            dv.RowFilter = dv.RowFilter + " and userlevel<>3";
        }
        // In expiry mode a level-1 viewer sees users up to level 2 plus system-defined level-3
        // users only.
        if (CoSettings.IsTMPLApplicable)
        {
            if (sUserSetting.UserLavel == 1)
            {
                dv.RowFilter = dv.RowFilter + " and (userlevel<=2 or (userlevel=3 and sysdefined=1))";
            }
        }
        lstData.DataTextField = "UserName";
        lstData.DataValueField = "UserId";
        // This sort replaces the earlier one, so the list is ordered by name alone.
        dv.Sort = "UserName";
        lstData.DataSource = dv;
        lstData.DataBind();
        hdnListType.Value = "3";
    }

    private void FillGroups(int iUserId)
    {
        int iId = 0;
        iId = sUserSetting.UserId;
        // A user that is not system-defined lists groups under its owner's id.
        if (sUserSetting.SysDefined == 0)
        {
            iId = sUserSetting.OwnerId;
        }
        DataSet sdt = dcn.FillDataset("uspUserInGroup", "@Qtype~@userid~@logid",6, iUserId,iId);
        DataView dv = sdt.Tables[0].DefaultView;
        if (ddlUserType.SelectedValue != null && ddlUserType.SelectedValue != "0")
        {
            dv.RowFilter = "Grouplavel=" + ddlUserType.SelectedValue;
        }
        // The later sort overrides this one, so groups show ordered by name.
        dv.Sort = "Grouplavel,GroupName";
        lstData.DataTextField = "GroupName";
        lstData.DataValueField = "GroupId";
        dv.Sort = "GroupName";

        lstData.DataSource = dv;
        lstData.DataBind();
        hdnListType.Value = "2";
    }

    private void FillSoftware(ListBox ddlSoftwareMaster)
    {
        // Items are cleared first so rebinding on each postback does not append duplicates.
        ddlSoftwareMaster.Items.Clear();
        DataSet sdt = new DataSet();
        sdt = dcn.FillDataset("select * from tbl_co_sw_features where FeatureType='Main'", CommandType.Text);
        ddlSoftwareMaster.DataTextField = "FeatureName";
        ddlSoftwareMaster.DataValueField = "FID";
        ddlSoftwareMaster.DataSource = sdt;
        ddlSoftwareMaster.DataBind();
        hdnListType.Value = "1";
    }
}
