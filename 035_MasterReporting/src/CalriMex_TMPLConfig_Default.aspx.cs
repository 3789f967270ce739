/*
 * Runs a sign-in page in two phases. On the first, non-postback request it compares a stored
 * user-management version with the code's version and, when the code's is higher, creates a system
 * administrator group, a system administrator user in it, and an Administrator group owned by that
 * user. It then reads the online/offline mode and, in offline mode, fills the session with "admin"
 * rights and calls the client's proceed() without any sign-in. On a sign-in postback it finds the
 * user by user name and corporate ID and checks the password, active state, expiry and, for plain
 * users, IP limits. It then loads feature rights, writes the session and redirects by user type
 * and settings. The connection field is built in Page_Load, which runs before the click handler,
 * so both phases use it.
 */
using System;
using System.Web;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data;
using System.Web.UI.WebControls;

public class CalriMex_TMPLConfig_Default : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected TextBox txtUsername;
    protected TextBox txtPassword;
    protected TextBox txtCarporateid;
    protected Label lblStatus;
    protected Button btnSignIn;
    protected HtmlForm form1;

    protected DefaultProfile Profile
    {
        get { return (DefaultProfile)Context.Profile; }
    }

    protected HttpApplication ApplicationInstance
    {
        get { return Context.ApplicationInstance; }
    }
    dataConnSQL dc;
    frontEndFunctions frn;
    OfficeUserLocal OUL;
    CoUserSettings.seTtings sSet;
    CoUserSettings coUser;
    protected void Page_Load(object sender, EventArgs e)
    {
        dc = new dataConnSQL(SQLDatabase.COMFUNC);
        frn = new frontEndFunctions(frontEndFunctions.DataBases.COMPUDATA);
        OUL = new OfficeUserLocal();
        sSet = new CoUserSettings.seTtings();
        coUser = new CoUserSettings();
        // The onclick returns whatever ChkLoginPass returns, so a false result stops the browser
        // from posting back to btnSignIn_Click.
        btnSignIn.Attributes.Add("onclick", "return ChkLoginPass('" + txtUsername.ClientID + "','" + txtPassword.ClientID + "')");
        this.Session["ValidADM"] = true;
        this.Session["ValidOTP"] = true;
        // Setup and the offline check run only on the first request; postbacks go straight to the
        // click handler.
        if (!IsPostBack)
        {
            CheckMode();
        }
    }

    private void SetInstallation()
    {
        int CFyear = 2009;
        int ID = OfficeUserLocal.UserManagementVersion;
        CFyear = UserPermission.DeploymentYear;
        // Parameter names in the "~" list match the values by position: SoftCategory 0, LogSys 1,
        // PrmSys 0, CFYear, CAYear as CFYear + 1, and umVersion as the code's version.
        string sysdesc = dc.ExecSclrQry("usp_mast_user_setup", "@SoftCategory~@LogSys~@PrmSys~@CFYear~@CAYear~@umVersion", 0, 1,0, CFyear, CFyear + 1, ID);
        // Seeding runs only when the code's version is higher than the returned one; for example,
        // 3 against a stored 2 seeds, while 3 against 3 does nothing.
        if(ID>Convert.ToInt32(sysdesc))
            setTMPLConfiguration();
    }
    private void setTMPLConfiguration()
    {
        #region "System Administrator"

        int GroupId = 0;
        int AdminId = 0;
        // The order matters because each call uses the ID returned by the one before it: the root
        // group (owner 0, level -1), then the user placed in that group, then the Administrator
        // group owned by that user.
        GroupId = CreateGroup("System Administrator", 0, -1);
        AdminId = CreateUser("Sys_Admin", "System Administrator", System.Configuration.ConfigurationManager.AppSettings["TMPLSysAdminPassword"], -1, 0, GroupId, 0, 0, true);
        CreateGroup("Administrator", AdminId, 1);

        #endregion
    }
    public int CreateGroup(string sGroupName, int iOwnerId, int iGroupLavel)
    {
        // Query type 2 is sent with the group's name, owner and level, and the returned scalar is
        // parsed as the group's ID.
        string QId = dc.ExecSclrQry("usp_Coo_User_GetGroups", "@QType~@GroupName~@isDeactive~@GroupOwner~@groupLavel",2, sGroupName, false, iOwnerId, iGroupLavel);
        return Convert.ToInt32(QId);
    }


    /// <summary>
    /// The password is encrypted before it is passed to AddUser; SysDefined is sent as 1 for
    /// system-defined users and 2 for all others.
    /// </summary>
    public int CreateUser(string sUserID, string FullName, string sBelvanex, int iUserLevel, int iOwnerId, int defaultGroupId, int AssId, int SubAssId, bool isSysDefined)
    {
        int SystemDefined = 2;
        if (isSysDefined)
        {
            SystemDefined = 1;
        }
        string QId = dc.ExecSclrQry("AddUser", "@username~@password~@FirstName~@UserLevel~@ParentId~@DefaultGroupId~@AssId~@SubAssId~@SysDefined",
            sUserID, OfficeUserLocal.Encrypt(sBelvanex), FullName, iUserLevel, iOwnerId, defaultGroupId, AssId, SubAssId, SystemDefined);
        return Convert.ToInt32(QId);
    }

    public void CheckMode()
    {
        dc = new dataConnSQL(SQLDatabase.COMFUNC);
        SetInstallation();
        DataSet dsMode = dc.FillDataset("IsOnLine");
        if (dsMode != null && dsMode.Tables.Count > 0 && dsMode.Tables[0].Rows.Count > 0)
        {
            DataTable dtMode = dsMode.Tables[0];
            // A matching category value ends the check with no session changes and no script.
            if (dtMode.Rows[0]["Soft_Catgry"].ToString() == "122329")
                return;
            // The compare ignores case, so "False", "false" and "FALSE" all choose offline mode.
            if (dtMode.Rows[0]["Log_sys"].ToString().ToUpper() == "FALSE".ToUpper())
            {
                OUL = new OfficeUserLocal();
                System.Web.HttpContext.Current.Session["Log_sys"] = dtMode.Rows[0]["Log_sys"].ToString();
                Session["SoftType"] = "OFFLINE";
                OUL.SetUserRights("admin");
                Session["userid"] = OUL.UserId;
                Session["UserLavel"] = OUL.UserType;
                Session["COfficeRights"] = OUL.OfficeRights;
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "proceed();", true);
            }
        }
    }
    protected void btnSignIn_Click(object sender, EventArgs e)
    {
        int UserId = 0;
        // When no row comes back, the whole block is skipped and control reaches the combined
        // invalid-combination message at the end.
        DataSet dsUser = dc.FillDataset("GetUser", "@UserName~@CarporateId", txtUsername.Text, txtCarporateid.Text);
        if (dsUser != null && dsUser.Tables.Count > 0 && dsUser.Tables[0].Rows.Count > 0)
        {
            UserId = Convert.ToInt32(dsUser.Tables[0].Rows[0]["userid"]);
            sSet = coUser.getUserSetting(UserId);
            // The stored password is a byte array that is decrypted and then compared with the
            // typed text using String.Equals, which is ordinal and case-sensitive.
            string p = OfficeUserLocal.Decrypt((byte[])dsUser.Tables[0].Rows[0]["password"]);
            if (!p.Equals(txtPassword.Text))
            {
                lblStatus.Text = "Invalid Password";
                return;
            }
            // The checks run in this order: password, active, expired, then IP. The first one that
            // fails sets the label and stops the sign-in.
            if (!sSet.isActive)
            {
                lblStatus.Text = "Your Account has been deactivated!. Please contact administrator";
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Your Account has been deactivated!. Please contact administrator');", true);
                return;
            }
            if (sSet.isExpired)
            {
                lblStatus.Text = "Your Account has been Expired!. Please contact administrator";
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Your Account has been Expired!. Please contact administrator');", true);
                return;
            }
            // Only users at the User level are checked against IP limits, and only when their
            // limits turn restriction on.
            if (sSet.UserLavel == (int)OfficeUserLocal.UserLevel.User)
            {
                UserLimits uslimits = new UserLimits(sSet.UserId);
                if (uslimits.IPRistrict)
                {
                    if (!uslimits.checkForValidIP(sSet.UserId))
                    {
                        lblStatus.Text = "You have not permitted to Run CalriMex outside Office";
                        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('You have not permitted to Run CalriMex outside Office');", true);
                        return;
                    }
                }

            }
            string rights = "";
            DataSet dsRight = dc.FillDataset("usp_coo_UserFeatureRights", "@userid~@Softwareid~@QryType~@IsOnline",
                            UserId, 0, 2, CoSettings.IsOnline);
            // Rights come from the first column of the first row; when no row comes back, the
            // session gets an empty string.
            if (dsRight != null && dsRight.Tables.Count > 0 && dsRight.Tables[0].Rows.Count > 0)
            {
                rights = dsRight.Tables[0].Rows[0][0].ToString();
            }
            System.Web.HttpContext.Current.Session["Log_sys"] = "True";
            sSet = coUser.getUserSetting(UserId);
            Session["SoftType"] = "ONLINE";
            Session["userid"] = sSet.UserId;
            // The association ID is stored only when TMPL applies; otherwise the session gets 0.
            if (CoSettings.IsTMPLApplicable)
            {
                Session["user_assid"] = sSet.AssId;
            }
            else
            {
                Session["user_assid"] = 0;
            }
            Session["UserLavel"] = sSet.UserLavel;
            Session["COfficeRights"] = rights;
            Session["IsPlan16"] = "F";
            UserPermission.UsLicAppVar = null;
            UserPermission.SetLicenceInSession();

            // Employee-level users whose BuildingName equals "EmployeeUser" (case ignored) go to
            // the employee page. Response.Redirect(url) ends the response, so the later redirect
            // is not reached.
            if (sSet.UserLavel == (int)OfficeUserLocal.UserLevel.Employee && sSet.droUserDetail["BuildingName"].ToString().ToUpper() == "EmployeeUser".ToUpper())
            {
                Response.Redirect("~/PayRoll/Employee/EmployeeInfo.aspx?frpg=def");
                //Not to do Invoice redirect for Employee
            }
            else
            {
                if (CoSettings.IsInvoiceApplicable)
                {
                    // The ticks value makes every redirect URL unique.
                    Response.Redirect("~/CalriMexV2/partyselection.aspx?swId=21&_=" + DateTime.Now.Ticks);
                    return;
                }
            }

            Response.Redirect("~/Master/Forms/frmSwitchBoard.aspx");
            return;
        }
        // Reached only when the user name and corporate ID lookup returns no row.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid User ID / Carporation ID / Password Combination');", true);
        lblStatus.Text = "Invalid User ID / Carporation ID / Password Combination";
    }
}
