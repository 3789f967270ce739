/*
 * Serves a detail editor for one user account, chosen by the decrypted query string, plus two
 * request types that answer with a short text result. With QType=1, Page_Load adds the user to a
 * group or removes it through uspUserInGroup. With QType=2, it updates one column of tblusers.
 * Both write a 1 or 0 result and end the response. Otherwise the page loads the logged-in user
 * into usSet and the viewed user into usViewSet, fills the form on first load and wires client
 * events that call saveCTValue with a column name and the viewed user id. Button handlers save
 * limits, reset two-step data, toggle activation, delete the account or redirect to permission and
 * reset pages, each keyed on usViewSet.UserId.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Collections.Specialized;
using System.Data.Common;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using CalriMex;

public partial class CalriMex_UserManagement_EditUserGroup : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        oul = new OfficeUserLocal();
        dcn = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);

        // q is the decrypted query used by the rest of the page; the QType branches below decrypt
        // it again into QueryString.
        q = frn.FQSDecrypt(Request.QueryString);

        if (Session["UserId"] == null)
        {
            // This redirect ends the request, so neither the endpoints nor the form run for a
            // session without UserId.
            Response.Redirect("~/Default.aspx");
        }

        frn.ManagePageKeyDown(Page);
        frn.SetDigitText(txtLimit);

        if (Request.QueryString.Count > 0)
        {
            NameValueCollection QueryString = frn.FQSDecrypt(Request.QueryString);
            if (QueryString.Get("QType") == "1")
            {
                Response.Clear();
                // UserId, GroupId and allow must all be present in the decrypted query, because
                // each is read with ToString before it is parsed.
                uId = Convert.ToInt32(QueryString.Get("UserId").ToString());
                fId = Convert.ToInt32(QueryString.Get("GroupId").ToString());
                bool isAllow = Convert.ToBoolean(QueryString.Get("allow").ToString());
                // Removes the session entry GetUserById plus the id, for example GetUserById42 for
                // user 42, so no held copy of that user stays in session.
                Session.Remove("GetUserById" + uId.ToString());
                int iRet = 0;
                // allow=true sends QType 3 and allow=false sends QType 4. For example, allow=false
                // for user 7 and group 3 calls uspUserInGroup with 4, 7, 3.
                if (isAllow)
                {
                    iRet = dcn.ExecNonQry("uspUserInGroup", "@QType~@userid~@GroupId", new object[] { 3, uId, fId });
                }
                else
                {
                    iRet = dcn.ExecNonQry("uspUserInGroup", "@QType~@userid~@GroupId", new object[] { 4, uId, fId });
                }

                // One or more affected rows is reported as "1", otherwise "0". Response.End stops
                // the page from going on to render the form.
                if (iRet >= 1)
                {
                    Response.Write("1");
                }
                else
                {
                    Response.Write("0");
                }
                Response.End();
            }
            else if (QueryString.Get("QType") == "2")
            {
                Response.Clear();

                // strF wraps the value in single quotes, and any quote inside the value is doubled
                // before concatenation.
                string strF = "'";
                string uval = QueryString.Get("fvalue");

                if (QueryString.Get("field") == "ExpiryDateTime")
                {
                    // Expiry values arrive with + in place of spaces. They are restored before
                    // parsing, then reformatted with the same pattern FillUserDetail uses for
                    // display.
                    if (QueryString.Get("fvalue") != "")
                    {
                        DateTime klUTC = Convert.ToDateTime(QueryString.Get("fvalue").Replace("+", " "));
                        uval = klUTC.ToString("dd-MMM-yyyy hh:mm:ss ttt");
                    }
                }

                // Example: field=email, fvalue=a'b and userid=7 produce update tblusers set
                // email='a''b' where userid=7.
                string query = "update tblusers set " + QueryString.Get("field") + "=" + strF + (uval ?? "").Replace("'", "''") + strF + " where userid=" + QueryString.Get("userid");

                // An empty ExpiryDateTime sets the column to NULL instead of writing an empty
                // quoted string.
                if (QueryString.Get("field") == "ExpiryDateTime" && QueryString.Get("fvalue") == "")
                {
                    query = "update tblusers set " + QueryString.Get("field") + "=NULL where userid=" + QueryString.Get("userid");
                }

                string field = QueryString.Get("field");
                string userid = QueryString.Get("userid");
                // The statement runs only if field is one of editableFields (a case-sensitive
                // match), userid is all digits, and the ownership test below passes. Otherwise
                // iRet stays 0 and "0" is written.
                bool isSafe = field != null && Array.IndexOf(editableFields, field) >= 0 && userid != null && Regex.IsMatch(userid, "^[0-9]+$");
                if (isSafe)
                {
                    CalriMex.CoUserSettings.seTtings logSet = new CalriMex.CoUserSettings().getUserSetting(Convert.ToInt32(Session["UserId"]), true);
                    // When the logged-in user's SysDefined is 0, their OwnerId is used in place of
                    // their own UserId.
                    int iLogId = (logSet.SysDefined == 0) ? logSet.OwnerId : logSet.UserId;
                    int iOwnerId = new CalriMex.CoUserSettings().getUserSetting(Convert.ToInt32(userid), true).OwnerId;
                    // Editable targets are the logged-in user themself, a user they own, or a user
                    // owned by iLogId. Example: logged-in UserId 5 with SysDefined 0 and OwnerId 2
                    // may edit user 9 whose OwnerId is 2.
                    isSafe = Convert.ToInt32(userid) == logSet.UserId || iOwnerId == logSet.UserId || iOwnerId == iLogId;
                }

                int iRet = isSafe ? dcn.ExecNonQryText(query) : 0;

                if (iRet >= 1)
                {
                    // The reply begins with 1 or 0, followed by the statement text and
                    // dcn.LastError.
                    Response.Write("1" + query + dcn.LastError);
                }
                else
                {
                    Response.Write("0" + query  + dcn.LastError);
                }
                // The session entry for the target user is removed whether or not the update ran.
                Session.Remove("GetUserById" + QueryString.Get("userid").ToString());
                Response.End();
            }
        }

        lnkEmail.Attributes.Add("onclick", "return editUnedit('" + lnkEmail.ClientID + "','" + txtEmail.ClientID + "')");

        // lnkResetBelvanex is hidden whenever IsDMSApplicable is set.
        if (CalriMex.CoSettings.IsDMSApplicable)
        {
            lnkResetBelvanex.Visible = false;
        }

        coUser = new CalriMex.CoUserSettings();
        usSet = new CalriMex.CoUserSettings.seTtings();
        usViewSet = new CalriMex.CoUserSettings.seTtings();

        if (CalriMex.CoSettings.IsOnline == false)
        {
            pnlSec.Visible = false;
        }

        // usSet is the logged-in user from Loguserid, and usViewSet is the viewed user from
        // userid. Both load on every request because the event handlers and strEvent read them.
        usSet = coUser.getUserSetting(Convert.ToInt32(q["Loguserid"]), true);
        usViewSet = coUser.getUserSetting(Convert.ToInt32(q["userid"]), true);
        hdnUserId.Value = q["userid"];

        // Controls are filled only on the first request, so postbacks keep the values the user
        // typed.
        if (IsPostBack == false)
        {
            FillUserDetail(usSet.UserId.ToString());
            FillGroups(usViewSet.UserId);
            setActiveDactive();
        }

        lnkViewUserManagement.Attributes.Add("onclick", "openUserManagement('userid=" + q["userid"] + "&Loguserid=" + usViewSet.UserId.ToString() + "&open=pop','uid" + q["userid"] + "125');return false;");

        // Clearing the display style shows trLimit for a system-defined user under DMS.
        if (CalriMex.CoSettings.IsDMSApplicable && usViewSet.SysDefined == 1)
        {
            trLimit.Style.Remove(HtmlTextWriterStyle.Display);
            trLimit.Style.Add(HtmlTextWriterStyle.Display, "");
        }

        // The corporate and limitation panels show only for SysDefined 1 users when TMPL or DMS
        // applies, and the corporate panel also needs UserLavel of 1 or less. Both branches set
        // the panels the same way.
        if (CalriMex.CoSettings.IsTMPLApplicable && usViewSet.SysDefined == 1)
        {
            if (usViewSet.UserLavel <= 1)
            {
                pnlCarporate.Visible = true;
            }

            pnlUserLimitation.Visible = true;
        }
        else if (CalriMex.CoSettings.IsDMSApplicable && usViewSet.SysDefined == 1)
        {
            if (usViewSet.UserLavel <= 1)
            {
                pnlCarporate.Visible = true;
            }

            pnlUserLimitation.Visible = true;
        }
        else
        {
            pnlCarporate.Visible = false;
            pnlUserLimitation.Visible = false;
        }

        tdPartyPermission.Visible = false;
        tdOfficePartyPermission.Visible = false;

        // Level 2 shows the office party permission cell and level 3 the party permission cell;
        // every other level shows neither.
        if (usViewSet.UserLavel == 2)
        {
            tdOfficePartyPermission.Visible = true;
        }
        else if (usViewSet.UserLavel == 3)
        {
            tdPartyPermission.Visible = true;
        }

        // The IP, local and all-parties checkboxes apply only to level-2 users; for any other
        // level they are unchecked and hidden.
        if (usViewSet.UserLavel != 2)
        {
            chkRistrict.Checked = false;
            chkRistrict.Visible = false;
            chkRistrictLocal.Checked = false;
            chkShowAllParties.Checked = false;
            chkRistrictLocal.Visible = false;
            chkShowAllParties.Visible = false;
        }

        // OTP is unchecked and hidden for users at level 1 or below.
        if (usViewSet.UserLavel <= 1)
        {
            chkOTP.Checked = false;
            chkOTP.Visible = false;
        }

        // Each wired event calls saveCTValue with the control's client id, a tblusers column name
        // and the viewed user id. Every column name used here appears in editableFields.
        frn.SetDateText(txtExpDate, strEvent(txtExpDate, "ExpiryDateTime"));
        txtExpTime.Attributes.Add("onkeyup", "setTimeku('" + txtExpTime.ClientID + "')");
        txtExpTime.Attributes.Add("onkeydown", "setTimekd('" + txtExpTime.ClientID + "')");
        txtExpTime.Attributes.Add("onblur", "setTimebl('" + txtExpTime.ClientID + "');" + strEvent(txtExpTime, "ExpiryDateTime"));

        LblUserName.Text = usViewSet.UserName + " [" + usViewSet.UserLoginId + "]";
        Label1.Text = usViewSet.UserLevelStr.ToString();
        txtLimit.Attributes.Add("onblur", strEvent(txtLimit, "AllowedEntity"));
        LblCurrentUserCount.Text = usViewSet.UserExist.ToString();
        txtEmail.Attributes.Add("onblur", strEvent(txtEmail, "email"));
        chkRistrict.Attributes.Add("onclick", strEvent(chkRistrict, "IPRistrict"));
        chkOTP.Attributes.Add("onclick", strEvent(chkOTP, "EnableOTP"));
        chkRistrictLocal.Attributes.Add("onclick", strEvent(chkRistrictLocal, "RistrictLocal"));
        chkShowAllParties.Attributes.Add("onclick", strEvent(chkShowAllParties, "ShowAllParties"));
        // List items have no ClientID, so the literal ids RblLimit_0 and RblLimit_1 are passed
        // through the string overload. They match only when the list renders with the client id
        // RblLimit.
        RblLimit.Items[0].Attributes.Add("onclick", strEvent("RblLimit_0", "EntityType"));
        RblLimit.Items[1].Attributes.Add("onclick", strEvent("RblLimit_1", "EntityType"));
        txtNoOfParties.Attributes.Add("onblur", strEvent(txtNoOfParties, "PartiesAllowed"));
        // The client click runs refreshMain and returns false, which cancels this button's own
        // form submission.
        btnSave.Attributes.Add("onclick", "refreshMain(); return false;");
    }

    /// <summary>
    /// Builds saveCTValue('&lt;client id&gt;','&lt;column&gt;','&lt;viewed user id&gt;'). For
    /// example, txtEmail for user 12 gives saveCTValue('&lt;txtEmail client id&gt;','email','12').
    /// </summary>
    string strEvent(Control ctRl, string sField)
    {
        string strRet = "saveCTValue('" + ctRl.ClientID + "','" + sField + "','" + usViewSet.UserId + "')";

        return strRet;
    }

    /// <summary>
    /// Same output as the Control overload, but takes a client id string for elements that have no
    /// ClientID of their own.
    /// </summary>
    string strEvent(string sCtrName, string sField)
    {
        string strRet = "saveCTValue('" + sCtrName + "','" + sField + "','" + usViewSet.UserId + "')";

        return strRet;
    }

    /// <summary>
    /// Reloads usViewSet so the button reflects the stored isActive value: an inactive user shows
    /// Enable Account in light pink, and an active one shows Disable Account in light green.
    /// btnDisableAccount_Click calls this after its update.
    /// </summary>
    private void setActiveDactive()
    {
        usViewSet = coUser.getUserSetting(Convert.ToInt32(q["userid"]), true);
        btnDisableAccount.Text = (usViewSet.isActive == false) ? "Enable Account" : "Disable Account";
        btnDisableAccount.BackColor = (usViewSet.isActive == false) ? System.Drawing.Color.LightPink : System.Drawing.Color.LightGreen;
    }

    private void FillUserDetail(string sUserId)
    {
        LblUserName.Text = sUserId;

        // Every value comes from usViewSet.droUserDetail, so Page_Load must load usViewSet before
        // calling this.
        DataRow droUsers = usViewSet.droUserDetail;
        // uId is set only in the QType=1 branch, which ends the response, so on a normal load it
        // is 0 and this call is skipped.
        if (uId > 0)
            FillGroups(uId);
        // DBNull is checked before Convert.ToDateTime, which would throw on a DBNull value.
        if (!System.DBNull.Value.Equals(droUsers["dtRegistration"]) && droUsers["dtRegistration"] != null)
        {
            DateTime currDt = Convert.ToDateTime(droUsers["dtRegistration"]);
            lblCDate.Text = currDt.ToString("dd-MMM-yyyy");
            lblCTime.Text = currDt.ToString("hh:mm:ss ttt");
        }
        if (!System.DBNull.Value.Equals(droUsers["ExpiryDateTime"]) && droUsers["ExpiryDateTime"] != null)
        {
            // The expiry is also kept in ViewState under expiryDateTime, besides being split into
            // date and time text.
            ViewState["expiryDateTime"] = Convert.ToDateTime(droUsers["ExpiryDatetime"]);
            txtExpDate.Text = Convert.ToDateTime(droUsers["ExpiryDatetime"]).ToString("dd-MMM-yyyy");
            txtExpTime.Text = Convert.ToDateTime(droUsers["ExpiryDatetime"]).ToString("hh:mm:ss ttt");
        }
        // These columns are tested only for null, so a DBNull value becomes an empty string
        // through ToString.
        if (droUsers["email"] != null)
            txtEmail.Text = droUsers["email"].ToString();
        if (droUsers["CarporateId"] != null)
            txtCarporateId.Text = droUsers["CarporateId"].ToString();
        if (droUsers["AllowedEntity"] != null)
            txtLimit.Text = droUsers["AllowedEntity"].ToString();
        if (droUsers["PartiesAllowed"] != null)
            txtNoOfParties.Text = droUsers["PartiesAllowed"].ToString();
        if (droUsers["UserAllowed"] != null)
            txtNoOfUsers.Text = droUsers["UserAllowed"].ToString();
        if (droUsers["EntityType"] != null)
            frn.findcombovalue(RblLimit, droUsers["EntityType"].ToString(), true);
        // The boolean columns skip both null and DBNull, which leaves the checkbox in its current
        // state.
        if (droUsers["ipristrict"] != null && !System.DBNull.Value.Equals(droUsers["ipristrict"]))
            chkRistrict.Checked = Convert.ToBoolean(droUsers["ipristrict"]);
        if (droUsers["RistrictLocal"] != null && !System.DBNull.Value.Equals(droUsers["RistrictLocal"]))
            chkRistrictLocal.Checked = Convert.ToBoolean(droUsers["RistrictLocal"]);
        if (droUsers["ShowAllParties"] != null && !System.DBNull.Value.Equals(droUsers["ShowAllParties"]))
            chkShowAllParties.Checked = Convert.ToBoolean(droUsers["ShowAllParties"]);
        if (droUsers["EnableOTP"] != null && !System.DBNull.Value.Equals(droUsers["EnableOTP"]))
            chkOTP.Checked = Convert.ToBoolean(droUsers["EnableOTP"]);

        // A user's own corporate id is shown first. A level-2 user without one shows the logged-in
        // user's CarporateId instead.
        if (txtCarporateId.Text.Trim() != "")
        {
            Label2.Text = "Corporation Id: " + txtCarporateId.Text;
        }
        else if (usViewSet.UserLavel == 2)
        {
            Label2.Text = "Corporation Id: " + usSet.CarporateId;
        }

        // Page_Load sets pnlCarporate's visibility again after this call, so that later setting is
        // what renders.
        pnlCarporate.Visible = false;

        isEmployeeUser = false;
        // A BuildingName of EmployeeUser hides the party permission buttons and makes FillGroups
        // filter to group level 4. Page_Load calls FillUserDetail before FillGroups, so the flag
        // is set before the filter is chosen.
        if (droUsers["BuildingName"].ToString().Equals("EmployeeUser"))
        {
            isEmployeeUser = true;
            btnEditPartyGroupPermission.Visible = false;
            BtnEditPartyPermission.Visible = false;
        }
    }

    /// <summary>
    /// The flag lives in ViewState so it survives postbacks. Convert.ToBoolean of a missing (null)
    /// entry gives false.
    /// </summary>
    private bool isEmployeeUser
    {
        get
        {
            return Convert.ToBoolean(ViewState["isEmployeeUser"]);
        }
        set
        {
            ViewState["isEmployeeUser"] = value;
        }
    }

    /// <summary>
    /// Groups come from uspUserInGroup QType 6 for iUserId and iLogId. iLogId is the logged-in
    /// user's OwnerId when SysDefined is 0 and their UserId otherwise. Rows are then filtered to
    /// the grouplavel equal to the viewed user's UserLavel, or 4 for employee users, and sorted by
    /// GroupName.
    /// </summary>
    private void FillGroups(int iUserId)
    {
        int iLogId = 0;
        iLogId = usSet.UserId;
        if (usSet.SysDefined == 0)
        {
            iLogId = usSet.OwnerId;
        }
        DataSet dsRet = dcn.FillDataset("uspUserInGroup", "@Qtype~@userid~@logid", new object[] { 6, iUserId, iLogId });
        DataView dv = dsRet.Tables[0].DefaultView;

        if (isEmployeeUser)
        {
            dv.RowFilter = "grouplavel=4";
        }
        else 
        {
            dv.RowFilter = "grouplavel=" + usViewSet.UserLavel;
        }

        dv.Sort = "GroupName";
        GvGroupEntry.DataSource = dv;
        GvGroupEntry.DataBind();
    }

    protected void btnResetTwoStepSetting_Click(object sender, EventArgs e)
    {
        // A new GUID with its hyphens removed, 32 hex characters, becomes seckey. secstatus is
        // zeroed and resetsecdate is set to the database server's current time.
        System.Guid sGU = System.Guid.NewGuid();
        string confKey = sGU.ToString().Replace("-", "");
        // userid is parsed to int and back to text before it goes into the statement.
        dcn.ExecNonQryText("update tblusers set seckey='" + confKey + "', secstatus = 0, resetsecdate = getdate() where userid=" + Convert.ToInt32(q["userid"]).ToString());
        lblReset.Text = "Successfully Reset " + dcn.LastError;
    }

    protected void BtnEditPartyPermission_Click(object sender, EventArgs e)
    {
        int iLogId = 0;
        iLogId = usSet.UserId;

        if (usSet.SysDefined == 0)
        {
            iLogId = usSet.OwnerId;
        }

        // Level 2 goes to OfficePartyPermission.aspx and level 3 to viewpartylist.aspx, each with
        // the encrypted query utype=0&codetype=1&idval=<viewed id>. For any other level urlVal
        // stays empty, so the redirect target is the query alone.
        string Q = "utype=0&codetype=1&idval=" + usViewSet.UserId;
        string urlVal = "";

        if (usViewSet.UserLavel == 2)
        {
            urlVal = "OfficePartyPermission.aspx?";
        }
        else if (usViewSet.UserLavel == 3)
        {
            urlVal = "viewpartylist.aspx?";
        }

        Q = frn.FQSEncrypt(Q);

        Response.Redirect(urlVal + Q);
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        Database cnnDB;
        cnnDB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        // Optional parameters are added only when their text box has text. The entity type is
        // added under the same txtLimit condition as the allowed-entity count, so RblLimit must
        // have a selection whenever txtLimit is filled.
        DbCommand objCMD = cnnDB.GetStoredProcCommand("uspUserModifyTmpl");
        cnnDB.AddInParameter(objCMD, "@userid", DbType.Int32, usViewSet.UserId);

        if (txtExpDate.Text.Trim() != "" && txtExpTime.Text.Trim() != "")
        {
            try
            {
                DateTime dtExpiry = Convert.ToDateTime(txtExpDate.Text + " " + txtExpTime.Text);
                cnnDB.AddInParameter(objCMD, "@expdate", DbType.DateTime, dtExpiry);
            }
            catch (Exception)
            {
                this.txtExpTime.Text = "";
                ScriptManager.RegisterStartupScript(this, GetType(), ClientID, "alert('Invalid Expiry Date Time');", true);
            }
        }

        cnnDB.AddInParameter(objCMD, "@CarporateId", DbType.String, txtCarporateId.Text);

        if (txtLimit.Text.Trim() != "")
        {
            cnnDB.AddInParameter(objCMD, "@allowedentity", DbType.Int32, txtLimit.Text);
        }

        if (txtLimit.Text.Trim() != "")
        {
            cnnDB.AddInParameter(objCMD, "@entitytype", DbType.Int32, RblLimit.SelectedItem.Value);
        }

        if (txtNoOfParties.Text.Trim() != "")
        {
            cnnDB.AddInParameter(objCMD, "@partiesallowed", DbType.Int32, txtNoOfParties.Text);
        }

        if (txtNoOfUsers.Text.Trim() != "")
        {
            cnnDB.AddInParameter(objCMD, "@userallowed", DbType.String, txtNoOfUsers.Text);
        }

        cnnDB.AddInParameter(objCMD, "@ipristrict", DbType.Boolean, chkRistrict.Checked);
        cnnDB.AddInParameter(objCMD, "@EnableOTP", DbType.Boolean, chkOTP.Checked);

        cnnDB.ExecuteNonQuery(objCMD);
        ScriptManager.RegisterStartupScript(this, GetType(), ClientID, "alert('Successfully Updated');refreshMain();", true);
    }

    protected void lnkResetBelvanex_Click(object sender, EventArgs e)
    {
        bool isResetPwE = false;
        // Server.MapPath resolves this file name relative to the current page's folder.
        isResetPwE = System.IO.File.Exists(Server.MapPath("resetpwd.email.flag"));
        // When TMPL or Form16 applies and the flag file exists, a reset-link mail is sent and the
        // method returns. Otherwise the browser goes to ResetBelvanex.aspx with the encrypted
        // viewed id, resetType=2 and the logged-in id.
        if (CalriMex.CoSettings.IsTMPLApplicable || CalriMex.CoSettings.IsForm16Applicable)
        {
            if (isResetPwE)
            {
                OfficeUserLocal.SendPasswordResetMail(usViewSet.UserId);
                ClientScript.RegisterStartupScript(GetType(), ClientID, "alert('Password Link successfully sent to user email address');", true);
                return;
            }
        }

        string eQ = frn.FQSEncrypt("userId=" + usViewSet.UserId.ToString() + "&resetType=2&LogedUserId=" + usSet.UserId.ToString());
        Response.Redirect("ResetBelvanex.aspx?" + eQ);
    }

    protected void btnEditPartyGroupPermission_Click(object sender, EventArgs e)
    {
        int iLogId = 0;
        iLogId = usSet.UserId;

        if (usSet.SysDefined == 0)
        {
            iLogId = usSet.OwnerId;
        }

        // Redirects to EditGroupPermission.htm with codetype=2 and the viewed user's id,
        // encrypted.
        string Q = "utype=0&codetype=2&idval=" + usViewSet.UserId;
        Q = frn.FQSEncrypt(Q);
        Response.Redirect("EditGroupPermission.htm?" + Q);
    }

    protected void btnDelete_Click(object sender, EventArgs e)
    {
        int isTmpl = 0;
        // @IsTmpl is 1 when TMPL applies and 0 otherwise.
        if (CalriMex.CoSettings.IsTMPLApplicable)
        {
            isTmpl = 1;
        }

        dcn.ExecNonQry("uspDeleteUser", "@UserId~@IsTmpl", new object[] {usViewSet.UserId, isTmpl});
        ScriptManager.RegisterStartupScript(this, GetType(), ClientID, "alert('Successfully Deleted');refreshMain();", true);
    }

    protected void btnDisableAccount_Click(object sender, EventArgs e)
    {
        // isActive is flipped from the value loaded on this request: an inactive user is set to 1
        // and an active one to 0. setActiveDactive then reloads the row to relabel the button.
        dcn.ExecNonQryText("update tblusers set isActive=" + ((usViewSet.isActive == false) ? "1" : "0") + " where userid=" + usViewSet.UserId.ToString());

        setActiveDactive();
    }

    /// <summary>
    /// These are the only column names the QType=2 branch will write. Every saveCTValue call wired
    /// in Page_Load uses a name from this list.
    /// </summary>
    private static readonly string[] editableFields = { "ExpiryDateTime", "AllowedEntity", "email", "IPRistrict", "EnableOTP", "RistrictLocal", "ShowAllParties", "EntityType", "PartiesAllowed" };
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// uId and fId are assigned only in the QType=1 branch of Page_Load.
    /// </summary>
    int uId;
    int fId;
    OfficeUserLocal oul;
    CalriMex.CoUserSettings coUser;
    CalriMex.CoUserSettings.seTtings usSet;
    CalriMex.CoUserSettings.seTtings usViewSet;
    private NameValueCollection q;
}
