/*
 * Serves the sign-in page and prepares its session. On first load, CheckMode runs SetInstallation,
 * which compares the user-management version with the stored one and, if the stored one is lower,
 * empties the user tables and re-creates two default groups and users. CheckMode may then sign in
 * as admin offline through a client script. The sign-in handler validates the credentials, applies
 * account, expiry and IP checks, fills the session and redirects by user type. The change-password
 * link reuses that handler with changeBelvanex set, which skips the session setup so that it can
 * redirect to the password page instead.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data;

using seTtings = CalriMex.CoUserSettings.seTtings;
using System.Security.Cryptography;


public partial class CalriMex_Default : System.Web.UI.Page
{
    dataConnSQL dc;
    frontEndFunctions frn;
    OfficeUserLocal OUL;
    seTtings sSet;
    CoUserSettings coUser;
    /// <summary>
    /// Set only by LnkChangeBelvanex_Click; fields are rebuilt on each request, so it is false for
    /// a plain sign-in.
    /// </summary>
    bool changeBelvanex = false;

    protected void Page_Load(object sender, EventArgs e)
    {
        dc = new dataConnSQL(0, 0);
        frn = new frontEndFunctions(2);
        OUL = new OfficeUserLocal();
        sSet = new seTtings();
        coUser = new CoUserSettings();

        // The button posts back only when the client script returns true.
        btnSignIn.Attributes.Add("onclick", "return ChkLoginPass('" + txtUsername.ClientID + "','" + txtPassword.ClientID + "')");
        
        if (CoSettings.IsDMSApplicable)
        {
            pnlDms.Visible = true;
            pnl16.Visible = false;
        }
        else
        {
            pnlDms.Visible = false;
            pnl16.Visible = true;
        }

        // CheckMode, and with it the installation check, runs only on the first GET and not on
        // postbacks.
        if (!IsPostBack)
            CheckMode();
        // The encrypted page paths have '=' replaced by '#' so they carry no '=' that would mix
        // with the key=value pairs; the whole string is then encrypted again for the sign-up link.
        string sBaseUrl = "SubmitPage=" + frn.FQSEncrypt("~/CalriMex/Form16Config/Default.aspx").Replace("=", "#") +
                        "&CancelPage=" + frn.FQSEncrypt("~/CalriMex/Form16Config/Default.aspx").Replace("=", "#") +
                        "&TopUserId=" + coUser.getUserId("admin");
        string sUrl = frn.FQSEncrypt(sBaseUrl);
        lnkSignUp.NavigateUrl = "~/MultiMarketing/FrmTransaction.aspx?" + sUrl;
    }
    private void SetInstallation()
    {
        // The 2009 default is overwritten at once; for a DeploymentYear of 2015 the procedure
        // receives CFYear 2015 and CAYear 2016.
        int iStartYear = 2009;
        int ver = OfficeUserLocal.UserManagementVersion;
        iStartYear = UserPermission.DeploymentYear;
        // Parameter names are joined by '~' and matched by position to the object array.
        string intCmd = dc.ExecSclrQry("usp_mast_user_setup", "@SoftCategory~@LogSys~@PrmSys~@CFYear~@CAYear~@umVersion",
            new object[] { 0, 1, 0, iStartYear, iStartYear + 1, ver });
        // Reset happens only when the code's version is newer than the stored result, e.g. 3
        // against "2"; an equal or newer stored value leaves the users alone.
        if (ver > Convert.ToInt16(intCmd))
            setForm16Configuration();
    }

    private void setForm16Configuration()
    {

        int iSysAdminGrpId = 0, iSysAdminUserId, iAdmGrpId = 0, iAdmUserId;
        // Tables are emptied before creation so the new IDs start fresh; each later call needs the
        // ID returned by the one before it.
        dc.ExecNonQryText("truncate table TblUsers");
        dc.ExecNonQryText("truncate table tblUserGroup");
        dc.ExecNonQryText("truncate table tblUserInGroup");
        dc.ExecNonQryText("truncate table tbluserpartypermission");
        dc.ExecNonQryText("truncate table tblUserGroupPermission");
        iSysAdminGrpId = CreateGroup("System Administrator", 0, -1);
        // Sys_Admin takes its password from the SysAdminPassword app setting, user level -1 and
        // the group just created.
        iSysAdminUserId = CreateUser("Sys_Admin", "System Administrator", System.Configuration.ConfigurationManager.AppSettings["SysAdminPassword"], -1, 0, iSysAdminGrpId,0,0,true);
        // The Administrator group is owned by Sys_Admin and has group level 1, and the admin user
        // hangs under Sys_Admin as its parent.
        iAdmGrpId = CreateGroup("Administrator", iSysAdminUserId, 1);
        iAdmUserId = CreateUser("admin", "Administrator", "admin", 1, iSysAdminUserId, iAdmGrpId,1,0,true);
    }

    public int CreateGroup(string sGroupName, int iOwnerId, int iGroupLavel)
    {
        string ID = dc.ExecSclrQry("usp_Coo_User_GetGroups", "@QType~@GroupName~@isDeactive~@GroupOwner~@groupLavel", new object[] { 2, sGroupName, false, iOwnerId, iGroupLavel });
        // Convert.ToInt16 throws OverflowException for an ID above 32767.
        return Convert.ToInt16(ID);
    }

    public int CreateUser(string sUserID,string FullName, string sBelvanex, int iUserLevel, int iOwnerId, int defaultGroupId,int AssId,int SubAssId,bool isSysDefined)
    {
        // System-defined users are stored with 1, others with 2.
        int iSysDef = 2;
        if (isSysDefined) { iSysDef = 1; }
        string ID = "0";
        // With DMS, an extra @BelvanexS value is sent: the hash of the secret followed by the user
        // ID, so equal secrets give different hashes for different users.
        if (CoSettings.IsDMSApplicable)
            ID= dc.ExecSclrQry("AddUser", "@username~@password~@FirstName~@UserLevel~@ParentId~@DefaultGroupId~@AssId~@SubAssId~@SysDefined~@BelvanexS",
            new object[] { sUserID, OfficeUserLocal.Encrypt(sBelvanex), FullName, iUserLevel, iOwnerId, defaultGroupId, AssId, SubAssId, iSysDef,getHash(sBelvanex+sUserID) });
        else
            ID = dc.ExecSclrQry("AddUser", "@username~@password~@FirstName~@UserLevel~@ParentId~@DefaultGroupId~@AssId~@SubAssId~@SysDefined", 
            new object[] { sUserID, OfficeUserLocal.Encrypt(sBelvanex), FullName, iUserLevel, iOwnerId, defaultGroupId, AssId, SubAssId, iSysDef });
        return Convert.ToInt16(ID);
    }
    /// <summary>
    /// Returns the MD5 of the bytes in Encoding.Default as 32 uppercase hex characters, since
    /// BitConverter gives "AB-CD-..." and the dashes are removed.
    /// </summary>
    private string getHash(string sVal)
    {
        string originalValue = sVal;
        MD5 md5 = new MD5CryptoServiceProvider();
        byte[] stream = System.Text.Encoding.Default.GetBytes(originalValue);
        byte[] checksum = md5.ComputeHash(stream);
        string result = BitConverter.ToString(checksum);
        return result.Replace("-", "");
    }
    public void CheckMode()
    {
        dc = new dataConnSQL(0, 0);
        SetInstallation();
        // The first row of IsOnLine decides the mode; with no rows nothing happens.
        DataSet dsData = dc.FillDataset("IsOnLine");
        if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
        {
            DataTable dtSetup = dsData.Tables[0];
            // This category value returns at once, with no offline session.
            if (dtSetup.Rows[0]["Soft_Catgry"].ToString() == "122329") return;
            else if (dtSetup.Rows[0]["Log_sys"].ToString().ToUpper() == "FALSE".ToUpper())
            {
                OUL = new OfficeUserLocal();
                HttpContext.Current.Session["Log_sys"] = dtSetup.Rows[0]["Log_sys"].ToString();
                Session["SoftType"] = "OFFLINE";
                OUL.SetUserRights("admin");
                Session["userid"] = OUL.UserId;
                Session["UserLavel"] = OUL.UserType;
                Session["COfficeRights"] = OUL.OfficeRights;
                ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "proceed();", true);
            }
        }
    }
    /// <summary>
    /// Starts true, is set false when sign-in begins, and becomes true again only when the
    /// credentials are valid, every account check passes and changeBelvanex is set.
    /// </summary>
    bool isValid = true;
    protected void btnSignIn_Click(object sender, EventArgs e)
    {
        // Cleared first so that LnkChangeBelvanex_Click sees true only after this run succeeds.
        isValid = false;
        OUL = new OfficeUserLocal();
        if (OUL.Validate(txtUsername.Value, txtPassword.Value))
        {
            sSet = coUser.getUserSetting(OUL.UserId);
            // The checks run in order: deactivated, expired, then IP restriction, which applies
            // only to level 2 users. The first failure shows a message and stops.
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
            if (sSet.UserLavel == 2)
            {
                UserLimits ulm = new UserLimits(sSet.UserId);
                if (ulm.IPRistrict && !ulm.checkForValidIP(sSet.UserId))
                {
                    lblStatus.Text = "You have not permitted to Run CalriMex outside Office";
                    ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('You have not permitted to Run CalriMex outside Office');", true);
                    return;
                }
            }

            if (!changeBelvanex)
            {
                OUL.SetUserRights(txtUsername.Value);
                HttpContext.Current.Session["Log_sys"] = "True";
                sSet = coUser.getUserSetting(coUser.getUserId(txtUsername.Value));
                Session["SoftType"] = "ONLINE";
                Session["userid"] = OUL.UserId;
                Session["UserLevel"] = OUL.UserType;
                Session["COfficeRights"] = OUL.OfficeRights;
                // Type 3 users go to a plan page, types below 3 go to the switchboard, and a type
                // above 3 gets the session values but no redirect.
                if (OUL.UserType == 3)
                {
                    // Falls back to 2010 when uspmast_setup has no rows; with currentfinyear 2023,
                    // AssYear is 2024 and FinancialYear is "2023-2024".
                    int iFinyear = 2010;
                    DataSet dsData = dc.FillDataset("uspmast_setup");
                    if (dsData != null && dsData.Tables.Count > 0 && dsData.Tables[0].Rows.Count > 0)
                    {
                        iFinyear = Convert.ToInt16(dsData.Tables[0].Rows[0]["currentfinyear"]);
                    }

                    Session["TaxUserId"] = -1;
                    Session["AssYear"] = iFinyear + 1;
                    Session["FinancialYear"] = iFinyear + "-" + (iFinyear + 1);


                    if (CoSettings.IsDMSApplicable)
                    {
                        string sRights = "";
                        int isOnline = 0;
                        if (CoSettings.IsOnline) { isOnline=1;}
                        DataSet ds = dc.FillDataset("usp_coo_UserFeatureRights", "@userid~@Softwareid~@QryType~@isOnline~@isTmplApp", new object[] { OUL.UserId, 12, 2, isOnline , CoSettings.IsTMPLApplicable });
                        if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            // Only the first column of the first row is read; with no rows the
                            // rights stay empty.
                            sRights = ds.Tables[0].Rows[0][0].ToString();
                        }

                        // Turns each '0' in the rights string into '1' before it is stored.
                        if (CoSettings.IsDMSApplicable) 
                        {sRights = sRights.Replace("0", "1");}

                        Session["SwRights"] = sRights;

                        Session["IsPlan16"] = "F";
                        Session["IsPlanDMS"] = "T";
                        // Response.Redirect ends the request here, so the later branches do not
                        // run.
                        Response.Redirect("~/melvevo/default.aspx?CodeNo=" + OUL.sForm16CodeNo + "&RefCodeNo=" + OUL.sForm16CodeNo);
                    }
                    else if (CoSettings.IsForm16Applicable)
                    {
                        Session["IsPlan16"] = "T";
                        Response.Redirect("~/Tax/Form16A/Frm16A.aspx?CodeNo=" + OUL.sForm16CodeNo + "&RefCodeNo=" + OUL.sForm16CodeNo);
                    }
                }
                else if (OUL.UserType < 3)
                {
                    Session["IsPlan16"] = "F";
                    Response.Redirect("~/Master/Forms/frmSwitchBoard.aspx");
                }
            }
            else
                isValid = true;
        }
        else
        {
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid User Name or Password!');", true);
        }
    }
    protected void LnkChangeBelvanex_Click(object sender, EventArgs e)
    {
        // With the flag set, the sign-in run performs only the validation and checks and then sets
        // isValid, without filling the session or redirecting.
        changeBelvanex = true;
        btnSignIn_Click(sender, e);
        if (isValid)
        {
            CoUserSettings cus = new CoUserSettings();
            seTtings sTtngs = new seTtings();
            // The user ID is looked up again from the typed name; no redirect happens if the
            // settings come back null.
            sTtngs = cus.setUserSetting(cus.getUserId(txtUsername.Value));
            if (sTtngs != null)
                Response.Redirect("~/calrimex/usermanagement/ChangePassword.aspx?LogUserId="
                    + sTtngs.UserId.ToString() + "&userid=" + sTtngs.UserId.ToString() + "&redirectPage=~/CalriMex/Form16Config/Default.aspx");
        }
    }
}
