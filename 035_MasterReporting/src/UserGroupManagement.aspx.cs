/*
 * Builds a user and group management screen for the logged-in user. Page_Load loads that user's
 * settings, then sets the visibility, text and client-side onclick targets of the toolbar buttons
 * from CoSettings flags, user limits, the user's level and a setup table value. The groups grid
 * and the users grid are refilled on every request; both are filtered by the uType value from the
 * encrypted query string, and the users grid also by the requested and deactivated checkboxes.
 * Their row-bound handlers decide which rows get a setGridValue click handler and which are greyed
 * out. CheckMode reads the login system state, and BtnLoginSystem_Click toggles it using the
 * button text that CheckMode set.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;

/// <summary>
/// This is UserGroupManagement.aspx.
/// </summary>

public partial class CalriMex_UserManagement_UserGroupManagement : System.Web.UI.Page
{
    #region Declarations
    dataConnSQL dcn;
    frontEndFunctions frn;
    CalriMex.CoUserSettings coUser;
    CalriMex.CoUserSettings.seTtings sUserSetting;
    public string sLogedUserId;

    System.Collections.Specialized.NameValueCollection q; 
    
    #endregion

    #region "Page Loading"
    /// <summary>
    /// This method Page_Load is used to call methods on Page Load
    /// </summary>
    /// <param name="sender">object of p arameter</param>
    /// <param name="e">EventArgs of parameter</param>

    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(0, 0);
        frn = new frontEndFunctions(2);
        coUser = new CalriMex.CoUserSettings();
        frn.ManagePageKeyDown(this.Page);

        // The check runs after the helper objects are built, but a missing session still ends the
        // response before any user lookup.
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }

        int iUId = 1;
        // From the decrypted query only uType and open are used here; LogUserId is read from the
        // raw query string further down.
        q = frn.FQSDecrypt(Request.QueryString);
        iUId = Convert.ToInt32(Session["UserId"]);


        
        if (!IsPostBack)
        {
            // On the first request only, the frame shows HTMLPage.htm when that file exists beside
            // this page; otherwise it shows the info page for the logged-in user.
            if (System.IO.File.Exists(Server.MapPath("HTMLPage.htm")))
            {
                setIFramePage("HTMLPage.htm");
            }
            else
            {
                setIFramePage("InfoUser.aspx?Loguserid=" + iUId.ToString());
            }
            
        }

        if (q["uType"] != null)
        {
            // This runs before the item values are rewritten at the end of Page_Load, so on the
            // first request it matches against the plain type values.
            frn.findcombovalue(ddlUserType, q["uType"], true);
        }
        CheckMode();
        this.lblStatus.Text = iUId.ToString();
        
        // sUserSetting must be loaded before FillGroups, FillUsers and the row-bound handlers,
        // because all of them read it.
        coUser.setUserSetting(iUId);
        sUserSetting = coUser.getUserSetting(iUId);
        this.lblStatus.Text = "Loged UserId:<B>" + sUserSetting.UserLoginId + "<B>";
        sLogedUserId = iUId.ToString();

        FillGroups(iUId);
        FillUsers();

        // The raw LogUserId is URL-encoded and then JavaScript-string-encoded so it can sit inside
        // the single-quoted string passed to refreshMainsetPage.
        string sLogUserIdArg = HttpUtility.JavaScriptStringEncode(HttpUtility.UrlEncode(Request.QueryString["LogUserId"]));

        // Each button opens its page in the main frame through client script, and return false
        // stops the postback.
        btnCreateGroup.Attributes.Add("onclick", "refreshMainsetPage('CreateNewGroup.aspx?Loguserid=" + sUserSetting.UserId.ToString() + "');return false;");
        btnChangeBELVANEX.Attributes.Add("onclick", "refreshMainsetPage('ChangePassword.aspx?LogUserId=" + sLogUserIdArg + "&userid=" + sUserSetting.UserId.ToString() + "');return false;");
        btnAllowedIP.Attributes.Add("onclick", "refreshMainsetPage('AllowedIPInput.aspx?LogUserId=" + sLogUserIdArg + "&userid=" + sUserSetting.UserId.ToString() + "');return false;");
        BtnActiveClientUser.Attributes.Add("onclick", "refreshMainsetPage('ClientUserApplicable.aspx?LogUserId=" + sLogUserIdArg + "&userid=" + sUserSetting.UserId.ToString() + "');return false;");
        btnSetup.Attributes.Add("onclick", "refreshMainsetPage('../OTPSetup.aspx?LogUserId=" + sLogUserIdArg + "&userid=" + sUserSetting.UserId.ToString() + "');return false;");

        // The DMS and invoice blocks below can replace this onclick value, because
        // AttributeCollection.Add overwrites an existing key.
        if (q["open"] != null && q["open"] == "pop")
        {
            BtnExit.Attributes.Add("onclick", "window.close();return false;");
        }

        CalriMex.UserLimits lmt = new UserLimits(iUId);

        BtnActiveClientUser.Visible = false;        
        // The button is shown only when online and none of the TMPL, DMS or Form16 flags is set.
        if (CoSettings.IsOnline && !CoSettings.IsTMPLApplicable && !CoSettings.IsDMSApplicable && !CoSettings.IsForm16Applicable)
        {
            BtnActiveClientUser.Visible = true;
        }

        // The user-count limit from UserLimits is checked only under TMPL; in the else branch
        // creation is enabled unconditionally.
        if (CoSettings.IsTMPLApplicable)
        {
            if (lmt.CanAddUser)
            {
                btnCreateUser.Attributes.Add("onclick", "refreshMainsetPage('UserCreation.aspx?Loguserid=" + sUserSetting.UserId.ToString() + "');return false;");
                btnCreateUser.Enabled = true;
            }
            else
            {
                btnCreateUser.ToolTip = "You have Exceed  limit for User Creation";
                btnCreateUser.Enabled = false;
            }
        }
        else
        {
            btnCreateUser.Attributes.Add("onclick", "refreshMainsetPage('UserCreation.aspx?Loguserid=" + sUserSetting.UserId.ToString() + "');return false;");
            btnCreateUser.Enabled = true;
        }

        // This visibility is replaced by the block below, which also replaces the value CheckMode
        // set earlier in this request.
        if (sUserSetting.UserLavel <= 1)
        {
            btnAllowedIP.Visible = true;
        }
        else
        {
            btnAllowedIP.Visible = false;
        }

        // Net rule: the allowed-IP button shows only when online and the user's level is 1 or
        // lower, unless the invoice block below hides it.
        if (CoSettings.IsOnline)
        {
            btnAllowedIP.Visible = sUserSetting.UserLavel <= 1;
        }
        else
        {
            btnAllowedIP.Visible = false;
        }

        // A setup value of "1" shows the requested and deactivated filters; FillUsers has already
        // run above and read their Checked state.
        string sSetupClientUserCreation = dcn.ExecSclrQryText("select isnull( clientusercreation,0) from tblmast_setup");

        if (sSetupClientUserCreation.Equals("1"))
        {
            ChkRequested.Visible = true;
            ChkDeactiv.Visible = true;
            trrq.Visible = true;
        }
        else
        {
            ChkRequested.Visible = false;
            ChkDeactiv.Visible = false;
            trrq.Visible = false;
        }

        if (CoSettings.IsDMSApplicable)
        {
            BtnExit.Attributes.Add("onclick", "window.location.href='" + this.Page.ResolveUrl("~/adminaccount.aspx") + "';return false;");
        }

        // This block follows the DMS block, so when both flags are set the invoice exit target
        // wins; the tick count makes each generated URL distinct.
        if (CoSettings.IsInvoiceApplicable)
        {
            BtnExit.Attributes.Add("onclick", "window.location.href='" + this.Page.ResolveUrl("~/CalriMexV2/partyselection.aspx?swId=21&_=" + DateTime.Now.Ticks.ToString()) + "';return false;");
            BtnExit.PostBackUrl = "";

            btnAllowedIP.Visible = false;
            btnSetup.Visible = false;
            BtnActiveClientUser.Visible = false;
            btnViewPermission.Visible = false;
        }

        ddlUserType.Attributes.Add("onchange", "setTypeValue('" + ddlUserType.ClientID + "')");
        if (!IsPostBack)
        {
            // On the first request each item's value becomes an encrypted query string carrying
            // Loguserid and that item's own type, e.g. for user 5 item 3 becomes the encryption of
            // "Loguserid=5&uType=3".
            foreach (ListItem li in ddlUserType.Items)
            {
                li.Value = frn.FQSEncrypt("Loguserid=" + iUId.ToString() + "&uType=" + li.Value);
            }
        }
    }

    #endregion

    public void CheckMode()
    {
        // Reads the first row of the IsOnLine result through its own connection object; when no
        // row comes back, nothing on the page changes.
        CalriMex.CommFunctions.dataConnSQL dcn = new dataConnSQL(0, 0);
        DataSet ds = dcn.FillDataset("IsOnLine");
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    DataTable db = ds.Tables[0];

                    btnAllowedIP.Visible = false;
                    // For this category value the login toggle is hidden and the allowed-IP button
                    // is shown, though Page_Load later resets that button; for other categories
                    // the label and button text follow Log_sys.
                    if (db.Rows[0]["Soft_Catgry"].ToString() == "122329")
                    {
                        BtnLoginSystem.Visible = false;
                        btnAllowedIP.Visible = true;
                    }
                    else
                    {
                        // The comparison ignores case, so "False" and "false" both read as
                        // disabled; BtnLoginSystem_Click relies on the button text set here.
                        if (db.Rows[0]["Log_sys"].ToString().ToUpper() == "FALSE".ToUpper())
                        {
                            LblLogin.Text = "Login System is currently <B style='color:red'>Disabled</B>. <BR> Do you want to <B>Enable</B> Login System?";
                            BtnLoginSystem.Text = "Enable Login System";
                        }
                        else
                        {
                            LblLogin.Text = "Login System is currently <B style='color:green'>Enabled</B>. <BR> Do you want to <B>Disable</B> Login System?";
                            BtnLoginSystem.Text = "Disable Login System";
                        }
                    }
                }
            }
        }
    }

    private void setIFramePage(string pagePath)
    {
        this.iFrameMain.Attributes.Add("src", pagePath);
    }


    /// <summary>
    /// It sets the group creation page in the frame
    /// </summary>
    /// <param name="sender">object of p arameter</param>
    /// <param name="e">EventArgs of parameter</param>
    protected void btnCreateGroup_Click(object sender, EventArgs e)
    {
        setIFramePage("CreateNewGroup.aspx?Loguserid=" + sUserSetting.UserId.ToString());
    }

    private void FillGroups()
    {
    }

    /// <summary>
    /// This method  FillGroups is used to get details of group list
    /// </summary>
    /// <param name="iUserId">int parmater for an userid</param>
    private void FillGroups(int iUserId)
    {
        int iUid = 0;
        // Groups are fetched with the user's own id, or with the owner's id when SysDefined is 0,
        // together with the id passed in.
        iUid = sUserSetting.UserId;
        if (sUserSetting.SysDefined == 0)
        {
            iUid = sUserSetting.OwnerId;
        }
        DataSet ds = dcn.FillDataset("uspUserInGroup", "@Qtype~@userid~@logid", 6, iUserId, iUid);
        DataView dv = ds.Tables[0].DefaultView;

        // A uType that is absent or "0" shows every level; any other value keeps only that group
        // level, e.g. uType "2" gives the filter Grouplavel=2.
        if (q["uType"] != null)
        {
            if (q["uType"] != "0")
            {
                dv.RowFilter = "Grouplavel=" + q["uType"];
            }
        }

        dv.Sort = "Grouplavel,GroupName";

        grvGroups.DataSource = dv;
        grvGroups.DataBind();
    }
    private void setGridFunction()
    {
    }
    /// <summary>
    /// This method  FillUsers is used to get details of User List
    /// </summary>
    private void FillUsers()
    {
        DataTable dt = OfficeUserLocal.getUserList(sUserSetting.UserId);
        DataView dv = dt.DefaultView;
        // Users are sorted by level, then building, then name; the base filter never lists users
        // of level 99 or above.
        dv.Sort = "userlevel,buildingname,username";

        DataTable dat = new DataTable("users");
        dat.Columns.Add("LoginId");
        dat.Columns.Add("UserName");
        dv.RowFilter = " userlevel<99 ";
        if (q["uType"] != null)
        {
            if (q["uType"] != "0")
            {
                // Types 3 and 4 both mean user level 3 and are split by BuildingName, e.g. uType
                // "4" gives " userlevel<99  and BuildingName='EmployeeUser' and userlevel=3".
                if (q["uType"] == "3" || q["uType"] == "4")
                {
                    if (q["uType"] == "3")
                    {
                        dv.RowFilter = dv.RowFilter + " and BuildingName<>'EmployeeUser' and userlevel=3";
                    }
                    if (q["uType"] == "4")
                    {
                        dv.RowFilter = dv.RowFilter + " and BuildingName='EmployeeUser' and userlevel=3";
                    }
                }
                else
                {
                    dv.RowFilter = dv.RowFilter + " and userlevel=" + q["uType"];
                }
            }
        }

        // These entries are removed from application state, which every session shares, just
        // before the CoSettings flags are read.
        System.Web.HttpContext.Current.Application.Remove("IsOnline");
        System.Web.HttpContext.Current.Application.Remove("Mast_Setup");
        
        // Offline and without TMPL, level-3 users are left out.
        if (!CalriMex.CoSettings.IsTMPLApplicable && !CoSettings.IsOnline)
        {
            dv.RowFilter = dv.RowFilter + " and userlevel<>3";
        }

        if (CoSettings.IsTMPLApplicable && sUserSetting.UserLavel == 1)
        {
            // Under TMPL a level-1 user sees levels up to 2 plus only system-defined level-3
            // users.
            dv.RowFilter = dv.RowFilter + " and (userlevel<=2 or (userlevel=3 and sysdefined=1))";
        }

        // Each checkbox filter is joined with " and " when a filter already exists; the requested
        // filter also switches the sort to registration date.
        if (ChkRequested.Checked)
        {
            if (dv.RowFilter.Trim() == "")
            {
                dv.RowFilter = dv.RowFilter + " isuserrequested=1";
            }
            else
            {
                dv.RowFilter = dv.RowFilter + " and isuserrequested=1";
            }
            dv.Sort = "DtRegistration";
        }

        if (ChkDeactiv.Checked)
        {
            if (dv.RowFilter.Trim() == "")
            {
                dv.RowFilter = dv.RowFilter + " isactive=0";
            }
            else
            {
                dv.RowFilter = dv.RowFilter + " and isactive=0";
            }
        }

        grvUsers.DataSource = dv;
        grvUsers.DataBind();
    }
    protected void grvGroups_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DataRowView drv = (DataRowView)e.Row.DataItem;
            // Groups flagged isChecked are greyed and get no click handler.
            if (Convert.ToInt32(((DataRowView)e.Row.DataItem)["isChecked"]) > 0)
            {
                e.Row.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#d3d3d3");
            }
            else
            {
                // A user below level 3 cannot pick groups at or above their own level number, e.g.
                // a level-2 user sees level-1 and level-2 groups greyed and level-3 groups
                // clickable.
                if (sUserSetting.UserLavel >= Convert.ToInt32(drv["GroupLavel"]) && sUserSetting.UserLavel < 3)
                {
                    e.Row.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#d3d3d3");
                }
                else
                {
                    // The trailing 1 marks the click as a group, while user rows pass 0.
                    e.Row.Attributes.Add("onclick", "setGridValue(this,'" + drv["GroupId"].ToString() + "',1)");
                    e.Row.Attributes.Add("onmouseover", "sv(this);");
                    e.Row.Attributes.Add("onmouseout", "su(this);");
                }
            }
        }
    }

    protected void grvUsers_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            DataRowView drv = (DataRowView)e.Row.DataItem;
            // Ids are compared as strings; the user's own row stays clickable, while the owner's
            // row is greyed and gets no click handler.
            if (drv["userid"].ToString() == sUserSetting.UserId.ToString())
            {
                e.Row.Cells[0].Text = e.Row.Cells[0].Text + " [Your Self]";
                e.Row.Attributes.Add("onclick", "setGridValue(this,'" + ((DataRowView)e.Row.DataItem)["userid"].ToString() + "',0)");
                e.Row.Attributes.Add("onmouseover", "sv(this);");
                e.Row.Attributes.Add("onmouseout", "su(this);");
            }
            else if (drv["userid"].ToString() == sUserSetting.OwnerId.ToString())
            {
                e.Row.Style.Add(HtmlTextWriterStyle.BackgroundColor, "#778899");
                e.Row.Cells[0].Text = e.Row.Cells[0].Text + " [System Defined]";
                e.Row.ToolTip = "This UserId is System Defined UserId, You don't have permission to chang setting";
            }
            else
            {
                e.Row.Attributes.Add("onclick", "setGridValue(this,'" + ((DataRowView)e.Row.DataItem)["userid"].ToString() + "',0)");
                e.Row.Attributes.Add("onmouseover", "sv(this);");
                e.Row.Attributes.Add("onmouseout", "su(this);");
            }

            // Level-3 users are shown in red whichever branch above applied.
            if (drv["userlevel"].ToString().Equals("3"))
            {
                e.Row.ForeColor = System.Drawing.Color.Red;
            }
        }

    }

    private void InitializeComponent()
    {
    }

    protected void BtnLoginSystem_Click(object sender, EventArgs e)
    {
        bool bLogSys = false;
        // Page_Load has already run CheckMode in this request, so the text reflects the stored
        // state: "Enable Login System" means the system is disabled and true is written.
        bLogSys = BtnLoginSystem.Text.Equals("Enable Login System");
        dcn.ExecNonQry("uspMast_Setup", "@QType~@LogSys", 1, bLogSys);
        // Reloading with the same query string redisplays the label and button from the new stored
        // state.
        Response.Redirect("UserGroupManagement.aspx?" + Request.QueryString.ToString());
    }

    protected void btnChangeBELVANEX_Click(object sender, EventArgs e)
    {
    }
}
