/*
 * Manages local user accounts: a grid with edit, delete, password reset and copy-rights commands,
 * a modal popup for each, and a switch for the login system. CheckMode creates the shared dc and
 * sets bIsExpireApplicalbe, so it must run before FillUser or any handler in the same request that
 * uses either. FillUser rebinds the grid and applies the user limit in userAllow, while the
 * handlers write through stored procedures and then rebind or redirect. Page_Load itself only
 * redirects to UserGroupManagement.aspx.
 */
using CalriMex;
using System;
using System.Data;
using System.Linq;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class CalriMex_UserCreation : System.Web.UI.Page
{
    /// <summary>
    /// Created in CheckMode and reused by every later call that runs a stored procedure.
    /// </summary>
    private CalriMex.CommFunctions.dataConnSQL dc;
    /// <summary>
    /// Holds the value AddUser returns in SaveData.
    /// </summary>
    int uIdst;
    /// <summary>
    /// FillUser compares this to the user count and disables new users once the count reaches it.
    /// </summary>
    int userAllow;
    /// <summary>
    /// Set in CheckMode; when true, the expiry date and time fields are shown and are read on save
    /// and update.
    /// </summary>
    bool bIsExpireApplicalbe = false;
    private OfficeUserLocal oUL= new OfficeUserLocal();

    CalriMex.CommFunctions.frontEndFunctions frn;
    /// <summary>
    /// Sends the browser to the group management page with the session user id in an encrypted
    /// Loguserid value. Response.Redirect with one argument ends the response here.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new CalriMex.CommFunctions.frontEndFunctions();
        String encVal = frn.FQSEncrypt("Loguserid=" + Convert.ToString(Session["userid"]));
        Response.Redirect("~/CalriMex/UserManagement/UserGroupManagement.aspx?" + encVal);
    }
    /// <summary>
    /// Attaches the client time-entry handlers to both expiry time boxes and shows rows tr1 to tr4
    /// when expiry applies, otherwise hides them; it reads the flag that CheckMode sets.
    /// </summary>
    public void CheckExpiry()
    {
        if (bIsExpireApplicalbe)
        {
            txtExpTime.Attributes.Add("onkeydown", "return setTimekd('" + txtExpTime.ClientID + "')");
            txtExpTime.Attributes.Add("onkeyup", "return setTimeku('" + txtExpTime.ClientID + "')");
            txtExpTime.Attributes.Add("onblur", "return setTimebl('" + txtExpTime.ClientID + "')");

            txtEdTm1.Attributes.Add("onkeydown", "return setTimekd('" + txtEdTm1.ClientID + "')");
            txtEdTm1.Attributes.Add("onkeyup", "return setTimeku('" + txtEdTm1.ClientID + "')");
            txtEdTm1.Attributes.Add("onblur", "return setTimebl('" + txtEdTm1.ClientID + "')");

            tr1.Visible = true;
            tr2.Visible = true;
            tr3.Visible = true;
            tr4.Visible = true;
        }
        else {
            tr1.Visible = false;
            tr2.Visible = false;
            tr3.Visible = false;
            tr4.Visible = false;
        }
    }
    public void CheckMode()
    {
        
        dc = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        DataSet dSet = dc.FillDataset("IsOnLine");
        if (dSet != null && dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
        {
            DataTable tt = dSet.Tables[0];
            // A Soft_Catgry of 122329 hides the login system label and button. Otherwise the label
            // and button text follow Log_sys, compared with FALSE ignoring case.
            if (tt.Rows[0]["Soft_Catgry"].ToString() == "122329")
            {
                LblLogin.Visible = false;
                BtnLoginSystem.Visible = false;
                LblLogin.Text = "Online";
            }
            else
            {
                if (tt.Rows[0]["Log_sys"].ToString().ToUpper() == "FALSE".ToUpper())
                {
                    LblLogin.Text = "Login System is currently <B>Disabled</B>. <BR> Do you want to <B>Enable</B> Login System?";
                    BtnLoginSystem.Text = "Enable Login System";
                }
                else
                {
                    LblLogin.Text = "Login System is currently <B>Enabled</B>. <BR> Do you want to <B>Disable</B> Login System?";
                    BtnLoginSystem.Text = "Disable Login System";
                }
            }
        }
        bIsExpireApplicalbe = oUL.IsExpireApplicalbe();
       
    }
    /// <summary>
    /// Shows the row count of GetUserList in Label2 and the limit in Label1, binds the grid, then
    /// clears the entry boxes. For example, with userAllow 5 and 5 rows, 5 &lt;= 5 disables
    /// LnkNewUser.
    /// </summary>
    public void FillUser()
    {
        DataSet dSet = dc.FillDataset("GetUserList");
        DataView dv = dSet.Tables[0].DefaultView;
        Label2.Text = dv.Count.ToString();
        Label1.Text = userAllow.ToString();

        if (userAllow <= dv.Count)
        {
            LnkNewUser.Enabled = false;
        }
        // A current user whose level isn't 1 sees only their own row, and TABLE1 and the new-user
        // link are hidden; a user missing from the list leaves the full view.
        DataRow[] dr = dSet.Tables[0].Select("userid=" + Session["Userid"].ToString());
        if (dr.Length > 0)
        {
            if (dr[0]["userlevel"].ToString() != "1")
            {
                dv.RowFilter = "userid=" + Session["Userid"].ToString();
                TABLE1.Visible = false;
                LnkNewUser.Enabled = false;
            }
        }
        GvUserEdit.DataSource = dv;
        GvUserEdit.DataBind();
        txtName.Text = "";
        txtEditName.Text = "";
        txtBelvaNex.Text = "";
        txtUpdateBelvanex.Text = "";
        txtUserId.Text = "";
        DdlEditAdmin.SelectedIndex = -1;

    }
    protected void BtnSave_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            // uspIsUserExists gets the text of txtName as @UserName, and a first cell of 1 stops
            // the save with an alert.
            DataSet dSet = dc.FillDataset("uspIsUserExists", "@UserName", txtName.Text);
            if (dSet != null && dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
            {
                if (dSet.Tables[0].Rows[0][0].ToString() == "1")
                {
                    ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID , "alert('User Already Exist');", true);
                    return;
                }
            }
            string sParms = "QType=2&UserName=" + txtUserId.Text;
            SaveData();
            ModalPopupExtender1.Hide();
            if (DdlAdmin.SelectedIndex == 0)
            {
                Response.Redirect("UserCreation.aspx");
            }
            else
            {
                Response.Redirect("UserCreation.aspx");
            }
        }
    }
    /// <summary>
    /// Calls AddUser with the login from txtUserId, the encrypted password from txtBelvaNex, the
    /// name from txtName and the level from DdlAdmin. The expiry stays null unless expiry applies;
    /// then the date and time texts are joined and parsed, so bad text throws FormatException. The
    /// scalar result is kept in uIdst and the grid is reloaded.
    /// </summary>
    public void SaveData()
    {
        Microsoft.Practices.EnterpriseLibrary.Data.Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        System.Data.Common.DbCommand dCmd = db.GetStoredProcCommand("AddUser");
        db.AddInParameter(dCmd, "@username", System.Data.DbType.String, txtUserId.Text);
        db.AddInParameter(dCmd, "@password", System.Data.DbType.Binary, OfficeUserLocal.Encrypt(txtBelvaNex.Text));
        db.AddInParameter(dCmd, "@FirstName", System.Data.DbType.String, txtName.Text);
        db.AddInParameter(dCmd, "@UserLevel", System.Data.DbType.Int16, DdlAdmin.SelectedValue);
        Nullable<DateTime> dt = null;
        if (bIsExpireApplicalbe)
        {
            dt = Convert.ToDateTime(txtExpDate.Text + " " + txtExpTime.Text);
        }

        db.AddInParameter(dCmd, "@ExpiryDateTime", System.Data.DbType.DateTime, dt);

        int ReturnVal = (int)db.ExecuteScalar(dCmd);
        uIdst = ReturnVal;
        FillUser();
    }
    /// <summary>
    /// Each command's CommandArgument is a user id, and the command name picks one of four actions.
    /// </summary>
    protected void GvUserEdit_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        if (e.CommandName == "EditUser")
        {
            LblUserId.Text = e.CommandArgument.ToString();
            CalriMex.CommFunctions.frontEndFunctions frn = new CalriMex.CommFunctions.frontEndFunctions();
            // LblUserId holds the id only for this lookup. LblUsId then keeps the id and LblUserId
            // gets the user name, which BtnUpdate_Click and LinkButton5_Click read.
            DataSet dSet = dc.FillDataset("GetUserById", "@UserId", Convert.ToInt16(LblUserId.Text));
            if (dSet != null && dSet.Tables.Count > 0 && dSet.Tables[0].Rows.Count > 0)
            {
                ModalPopupExtender2.Show();
                LblUsId.Text = LblUserId.Text;
                LblUserId.Text = dSet.Tables[0].Rows[0]["UserName"].ToString();
                txtEditName.Text = dSet.Tables[0].Rows[0]["FirstName"].ToString();
                if (dSet.Tables[0].Rows[0]["isActive"].ToString() == "1")
                {
                    ChkActive.Checked = true;
                }
                else
                {
                    ChkActive.Checked = false;
                }

                // Level 1 selects item 1 of DdlEditAdmin and any other level selects item 0.
                if (dSet.Tables[0].Rows[0]["UserLevel"].ToString() == "1")
                {
                    bIsExpireApplicalbe = false;
                    DdlEditAdmin.Items[1].Selected = true;
                    DdlEditAdmin.Items[0].Selected = false;
                }
                else
                {
                    DdlEditAdmin.Items[0].Selected = true;
                    DdlEditAdmin.Items[1].Selected = false;
                }
                txtExpDt1.Text = "";
                txtEdTm1.Text = "";
                // A DBNull expiry leaves both boxes empty. Otherwise the date is shown as
                // dd-MMM-yyyy and the time from TimeOfDay as hh:mm:ss.
                if (dSet.Tables[0].Rows[0]["ExpiryDateTime"] != null && !System.DBNull.Value.Equals(dSet.Tables[0].Rows[0]["ExpiryDateTime"]))
                {
                    DateTime dtExp = Convert.ToDateTime(dSet.Tables[0].Rows[0]["ExpiryDateTime"]);
                    txtExpDt1.Text = dtExp.ToString("dd-MMM-yyyy");
                    txtEdTm1.Text = dtExp.TimeOfDay.ToString();
                }
            }
        }
        if (e.CommandName == "DeleteUser")
        {
            dc.ExecNonQry("uspDeleteUser", "@UserId", Convert.ToInt16(e.CommandArgument.ToString()));
            FillUser();
        }
        if (e.CommandName == "Reset")
        {
            LblResetBelvanexID.Text = e.CommandArgument.ToString();
            // The user name comes from the first cell of the grid row that holds the clicked
            // LinkButton, two parents up.
            lblResetUserId.Text = ((GridViewRow)((LinkButton)e.CommandSource).Parent.Parent).Cells[0].Text;
            ModalPopupExtender3.Show();
        }
        if (e.CommandName == "Copy")
        {
            DataSet dSet = dc.FillDataset("GetUserList");
            DataView dv = dSet.Tables[0].DefaultView;
            // User 1 and the target user are left out of the copy sources, and an empty first item
            // means nothing is chosen by default.
            dv.RowFilter = "userid<>1 and userid<>" + e.CommandArgument.ToString(); //Admin
            DdlCopy.DataTextField = "username";
            DdlCopy.DataValueField = "userid";
            DdlCopy.DataSource = dv;
            DdlCopy.DataBind();
            DdlCopy.Items.Insert(0, new ListItem("", ""));
            hdnCopy.Value = e.CommandArgument.ToString();
            LblCopyUser.Text = ((GridViewRow)((LinkButton)e.CommandSource).Parent.Parent).Cells[0].Text;
            ModalPopupExtender4.Show();
        }
    }
    protected void BtnUpdateCancel_Click(object sender, EventArgs e)
    {
        ModalPopupExtender2.Hide();
    }
    /// <summary>
    /// Updates the row matched by the user name held in LblUserId, with isActive 1 or 0 from the
    /// checkbox. Expiry is parsed only when the flag is true in this request, and the grid is
    /// reloaded only when exactly one row changed.
    /// </summary>
    protected void BtnUpdate_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            Nullable<DateTime> dt = null;
            if (bIsExpireApplicalbe)
            {
                dt = Convert.ToDateTime(txtExpDt1.Text + " " + txtEdTm1.Text);
            }
            int i = 0;
            if (ChkActive.Checked)
            {
                i = 1;
            }
            else
            {
                i = 0;
            }


            int j = dc.ExecNonQry("UpdateUserLocal", "@FirstName~@isActive~@UserLevel~@UserName~@ExpiryDateTime", txtEditName.Text, i, Convert.ToInt16(DdlEditAdmin.SelectedValue), LblUserId.Text, dt);
            if (j == 1)
            {
                FillUser();
            }
            ModalPopupExtender2.Hide();
        }
    }
    /// <summary>
    /// Adds a delete prompt to the LinkButton at Controls[1] of cell 3 and highlights users of
    /// level 1 or lower. On the viewer's own row, cells 2, 3 and 5 are hidden. Every other user is
    /// added to DdlCopy, and the ADMIN row (any case) is disabled unless the viewer is that user.
    /// </summary>
    protected void GvUserEdit_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            ((LinkButton)e.Row.Cells[3].Controls[1]).Attributes.Add("onclick", "return confirm('Are you sure you want to delete') ");
            if (Session["Userid"] != null)
            {
                if (Convert.ToInt32(((DataRowView)e.Row.DataItem)["userlevel"])<=1)
                { 
                    e.Row.Cells[0].Style.Add(HtmlTextWriterStyle.BackgroundColor, "#FFFFCC"); // background
                }
                if (((DataRowView)e.Row.DataItem)["UserId"].ToString() == Session["UserId"].ToString())
                {
                    e.Row.Cells[2].Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
                    e.Row.Cells[3].Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
                    e.Row.Cells[5].Style.Add(HtmlTextWriterStyle.Visibility, "hidden");
                }
                else
                {
                    DdlCopy.Items.Add(new ListItem(((DataRowView)e.Row.DataItem)["username"].ToString(), ((DataRowView)e.Row.DataItem)["UserId"].ToString()));
                }
                if (((DataRowView)e.Row.DataItem)["username"].ToString().ToUpper() == "ADMIN".ToUpper() && ((DataRowView)e.Row.DataItem)["UserId"].ToString() != Session["UserId"].ToString())
                {
                    e.Row.Enabled = false;
                }
                
            }
        }
    }
    /// <summary>
    /// Stores the encrypted text of txtUpdateBelvanex as the password for the user id saved by the
    /// Reset command.
    /// </summary>
    protected void BtnUpdateBelvanex_Click(object sender, EventArgs e)
    {
        byte[] belvanex = OfficeUserLocal.Encrypt(txtUpdateBelvanex.Text);
        dc.ExecNonQry("uspUpdatePassword", "@UserId~@Password", Convert.ToInt16(LblResetBelvanexID.Text), belvanex);
        ModalPopupExtender3.Hide();
    }
    protected void BtnResetCancel_Click(object sender, EventArgs e)
    {
        ModalPopupExtender3.Hide();
    }
    protected void BtnSaveCancel_Click(object sender, EventArgs e)
    {
        ModalPopupExtender1.Hide();
    }
    protected void LnkNewUser_Click(object sender, EventArgs e)
    {
        ModalPopupExtender1.Show();
        txtName.Focus();
    }
    /// <summary>
    /// Opens SetUserPermission.aspx for the user being edited, with QType 2, the name and the id in
    /// an encrypted query string.
    /// </summary>
    protected void LinkButton5_Click(object sender, EventArgs e)
    {
        String sParms="QType=2&UserName="+LblUserId.Text+"&UserId="+LblUsId.Text;
        sParms = CalriMex.Function.QueryStringEncryption.EncryptQueryString(sParms);
        Response.Redirect("SetUserPermission.aspx?" + sParms);
    }
    protected void BtnCopyCancel_Click(object sender, EventArgs e)
    {
        ModalPopupExtender4.Hide();
    }
    protected void BtnCopy_Click(object sender, EventArgs e)
    {
        // Runs QryType 4 with the target id from hdnCopy and the source chosen in DdlCopy; the
        // empty first item makes Convert.ToInt16 throw.
        dc.ExecNonQry("usp_coo_UserFeatureRights", "@UserId~@copyid~@QryType", Convert.ToInt16(hdnCopy.Value), Convert.ToInt16(DdlCopy.SelectedValue), 4);
        ModalPopupExtender4.Hide();
    }
    protected void BtnLoginSystem_Click(object sender, EventArgs e)
    {
        bool LogSys = false;
        // The button text sets the new state: Enable Login System sends true and any other text
        // sends false. The redirect then reloads the page with the new state.
        LogSys = BtnLoginSystem.Text.Equals("Enable Login System");
        dc.ExecNonQry("uspMast_Setup","@QType~@LogSys",1, LogSys);
        Response.Redirect("UserCreation.aspx");
    }
}
