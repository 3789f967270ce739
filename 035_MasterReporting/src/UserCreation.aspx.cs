/*
 * Serves a page for creating a new user account. Page_Load sends users with no session user id
 * back to the login page and loads the logged-in user's settings into usSet, which FillUserLavel,
 * isUserExist and SaveData all read later. It also switches the form between expiry-date fields
 * and email-less fields based on CoSettings.IsTMPLApplicable. On save, the name is checked against
 * existing users with a level-dependent filter. SaveData then runs the AddUser procedure, which
 * returns the new id or -99. After that an email is sent, a sync executable is started, and the
 * browser is told to open the group editor for the new user.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using System.Data.SqlClient;
using System.Net.Mail;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CommFunctions = CalriMex.CommFunctions;
using Function = CalriMex.Function;

public partial class CalriMex_UserManagement_UserCreation : System.Web.UI.Page
{
    CommFunctions.dataConnSQL dcn;
    CommFunctions.frontEndFunctions frn;
    private bool bIsExpireApplicable;
    CoUserSettings coUser;
    CoUserSettings.seTtings usSet;
    string eMailStatus = "";
    OfficeUserLocal OuL = new OfficeUserLocal();
    string sCarporateID = "";
    System.Collections.Specialized.NameValueCollection q;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Response.Redirect with one argument ends the response, so nothing below runs for a
        // request without a session user id.
        if (Session["UserId"] == null)
        {
            Response.Redirect("~/Default.aspx");
        }
        eMailStatus = "";
        dcn = new CommFunctions.dataConnSQL(0, 0);
        frn = new CommFunctions.frontEndFunctions(2);
        frn.ManagePageKeyDown(this.Page);

        frn.SetDateText(txtExpDate);
        q = frn.FQSDecrypt(Request.QueryString);
        bIsExpireApplicable = CoSettings.IsTMPLApplicable;
        coUser = new CoUserSettings();
        usSet = new CoUserSettings.seTtings();
        frn.ManagePageKeyDown(this.Page);
        // The logged-in user's settings drive which levels can be offered and which duplicates
        // count.
        usSet = coUser.getUserSetting(Convert.ToInt32(Session["UserId"]));
        // With expiry in use, the time box gets client-side key handlers and the email row is
        // shown; otherwise the expiry panel is hidden and the email field is no longer required.
        if (bIsExpireApplicable)
        {
            txtExpTime.Attributes.Add("onkeydown", "return setTimekd('" + txtExpTime.ClientID + "')");
            txtExpTime.Attributes.Add("onkeyup", "return setTimeku('" + txtExpTime.ClientID + "')");
            txtExpTime.Attributes.Add("onblur", "return setTimebl('" + txtExpTime.ClientID + "')");
            troBelvanex.Visible = false;
            troCBelvanex.Visible = false;
            troEmail.Visible = true;
        }
        else
        {
            pnlExpiryDetail.Visible = false;
            troBelvanex.Visible = true;
            troCBelvanex.Visible = true;
            rfvemail.Enabled = false;
        }

        // Only the first load proposes an expiry six days from the server's local time, so values
        // the user typed survive postbacks.
        if (!IsPostBack && bIsExpireApplicable)
        {
            DateTime dt = DateTime.UtcNow;
            DateTime dtI = dt.AddHours(5.5);
            dtI = DateTime.Now.AddDays(6);
            txtExpDate.Text = dtI.ToString("dd-MMM-yyyy");
            // TimeSpan text starts as hh:mm:ss, so the first eight characters give for example
            // "14:05:09" from 14:05:09.1234567.
            txtExpTime.Text = dtI.TimeOfDay.ToString().Substring(0, 8);
        }
        if (!IsPostBack)
        {
            FillUserLavel();
        }
    }

    /// <summary>
    /// Builds the level choices from the creator's own level: levels at or below 0 get only
    /// Software Administrator; level 1 gets Administrator, Office and, online without Form16,
    /// Client; level 3 gets Client Staff.
    /// </summary>
    private void FillUserLavel()
    {
        if (usSet.UserLavel <= 0)
        {
            rblUserLavel.Items.Add(new ListItem("Software Administrator", "1", true));
        }
        if (usSet.UserLavel == 1)
        {
            rblUserLavel.Items.Add(new ListItem("Software Administrator", "1", true));
        }
        if (usSet.UserLavel == 1)
        {
            rblUserLavel.Items.Add(new ListItem("Office", "2", true));
        }
        if (CoSettings.IsOnline && !CoSettings.IsForm16Applicable)
        {
            if (usSet.UserLavel == 1)
            {
                rblUserLavel.Items.Add(new ListItem("Client", "3", true));
            }
            if (usSet.UserLavel == 3)
            {
                rblUserLavel.Items.Add(new ListItem("Client Staff", "3", true));
            }
        }
        if (usSet.UserLavel == 3)
        {
            rblUserLavel.SelectedIndex = 0;
        }
        // A single choice is preselected so a level value is always posted.
        if (rblUserLavel.Items.Count == 1)
        {
            rblUserLavel.SelectedIndex = 0;
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (!isUserExist(txtUserName.Text.Trim()))
        {
            int UserId = SaveData();
            // -99 is AddUser's answer for a name that already exists, so mail and sync only follow
            // a real insert.
            if (UserId != -99)
            {
                SendBelvanexMail();
                // The sync process is started and its handle disposed at once; failure to start it
                // is ignored so the save still reports success.
                try { using (System.Diagnostics.Process.Start(Server.MapPath("~/CalriMexSync.exe"), "-users")) { } }
                catch { }
            }
            if (UserId == -99)
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "alert('User Already Exist');", true);
            else
                ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "alert('Successfully Created');refreshMainsetPage('EditUserGroup.aspx?userId=" + UserId + "&Loguserid=" + usSet.UserId + "');", true);
        }
    }
    /// <summary>
    /// Returns true and alerts when uspIsUserExists reports the name (first table, first cell "1")
    /// and at least one row of its second table passes a filter. That filter depends on the
    /// creator's level and the chosen level; without the expiry mode, any row with level above 0
    /// counts.
    /// </summary>
    private bool isUserExist(string sUser)
    {
        string sFilter = "userlevel>0";
        if (CoSettings.IsTMPLApplicable)
        {
            if (usSet.UserLavel == -1)
            {
                sFilter = "userlevel=1 and sysdefined=1";
            }
            else if (usSet.UserLavel == 1)
            {
                // The index mapping matches the order FillUserLavel adds items for level 1: 0
                // Administrator, 1 Office, 2 Client. For example, Office with AssId 7 gives
                // "userlevel=2 and assid=7".
                if (rblUserLavel.SelectedIndex == 0)
                {
                    sFilter = "userlevel=1 and assid=" + usSet.AssId;
                }
                else if (rblUserLavel.SelectedIndex == 1)
                {
                    sFilter = "userlevel=2 and assid=" + usSet.AssId;
                }
                else if (rblUserLavel.SelectedIndex == 2)
                {
                    sFilter = "userlevel=3 and sysdefined=1 and assid=" + usSet.AssId;
                }

            }
            else if (usSet.UserLavel == 3)
            {
                sFilter = "userlevel=3 and sysdefined=1 and subassid=" + usSet.SubAssId + " and  assid=" + usSet.AssId;
            }
        }
        DataSet ds = dcn.FillDataset("uspIsUserExists", "@UserName", sUser);
        if (ds != null)
        {
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0].ToString() == "1" && ds.Tables.Count > 1)
                    {
                        DataView dv = ds.Tables[1].DefaultView;
                        dv.RowFilter = sFilter;
                        if (dv.Count > 0)
                        {
                            ScriptManager.RegisterStartupScript(this, this.GetType(), this.ClientID, "alert('User Already Exist');", true);
                            return true;
                        }
                    }
                }
            }
        }
        return false;
    }
    /// <summary>
    /// Sends a message from a fixed sender to the entered address with empty subject and body;
    /// SmtpClient's parameterless constructor takes host settings from configuration. The outcome
    /// is kept as text in eMailStatus, and exceptions are caught here.
    /// </summary>
    private void SendBelvanexMail()
    {
        string sUName = "";
        string sMail = "";
        string sBelvanex = "";
        sUName = "mail.sender.example";
        sMail = txtEmail.Text;
        sBelvanex = "";
        string sSubject = "";
        StringBuilder sbMsgBody = new StringBuilder();
        try
        {
            using (SmtpClient c = new SmtpClient())
            using (MailMessage msg = new MailMessage(sUName, sMail, sBelvanex, sSubject))
            {
                c.Send(msg);
            }

            eMailStatus = "Mail has been send successfully";

        }
        catch (Exception ex)
        {
            eMailStatus = "Error in sending email is following  " + ex.Message;
        }
    }

    /// <summary>
    /// Picks a five-digit id not yet in tblusers by drawing random numbers until the view of all
    /// existing ids has no match.
    /// </summary>
    private void setCarporationID()
    {
        CommFunctions.dataConnSQL dcn = new CommFunctions.dataConnSQL(0, 0);
        DataSet ds = dcn.FillDataset("select CarporateID from tblusers", CommandType.Text);
        DataView dv = ds.Tables[0].DefaultView;
        bool noex = true;
        string CarporationID = "";
        while (noex)
        {
            Random r = new Random();
            CarporationID = "";
            // Random.Next excludes its upper bound, so ids range from 10000 to 99998.
            int irand = r.Next(10000, 99999);
            CarporationID = irand.ToString();
            dv.RowFilter = "CarporateID='" + CarporationID + "'";
            if (dv.Count <= 0)
            {
                noex = false;
            }
            else
            {
                noex = true;
            }
        }

        // Only Administrator and Client levels keep the generated id; other levels get an empty
        // one.
        if (rblUserLavel.SelectedItem.Value == "1" || rblUserLavel.SelectedItem.Value == "3")
        {
            sCarporateID = CarporationID;
        }
        else
        {
            sCarporateID = "";
        }
    }
    public int SaveData()
    {
        //set random password for TMPL
        if (CoSettings.IsTMPLApplicable)
        {
            setCarporationID();
            if (true)
            {
                // In the lowercase Guid form "xxxxxxxx-abcd-efgh-…", characters 9 to 17 are
                // "abcd-efgh", and removing the hyphen leaves an eight-character password such as
                // "abcdefgh".
                txtPassword.Text = Guid.NewGuid().ToString().ToLower().Substring(9, 9).Replace("-", "");
                txtConfirm.Text = txtPassword.Text;
            }
        }
        // Later checks overwrite earlier ones, so the precedence is Form16 (4), DMS (3), expiry
        // mode (2), online (1); being online with expiry mode gives 2.
        int iVersionType = 0;
        if (CoSettings.IsOnline)
        {
            iVersionType = 1;
        }
        if (CoSettings.IsTMPLApplicable)
        {
            iVersionType = 2;
        }
        if (CoSettings.IsDMSApplicable)
        {
            iVersionType = 3;
        }
        if (CoSettings.IsForm16Applicable)
        {
            iVersionType = 4;
        }
        Function.Function fn = new Function.Function();
        Database dbs = fn.GetDatabaseConnection(0, 0);
        DbCommand sqlcmd = dbs.GetStoredProcCommand("AddUser");
        dbs.AddInParameter(sqlcmd, "@username", DbType.String, txtUserName.Text);
        // The password is stored as the byte output of OfficeUserLocal.Encrypt, not as text.
        dbs.AddInParameter(sqlcmd, "@password", DbType.Binary, OfficeUserLocal.Encrypt(txtPassword.Text));
        dbs.AddInParameter(sqlcmd, "@FirstName", DbType.String, txtUserDisplayName.Text);
        dbs.AddInParameter(sqlcmd, "@UserLevel", DbType.Int16, rblUserLavel.SelectedValue);
        dbs.AddInParameter(sqlcmd, "@ParentId", DbType.Int16, usSet.UserId);
        dbs.AddInParameter(sqlcmd, "@email", DbType.String, txtEmail.Text);
        dbs.AddInParameter(sqlcmd, "@istmplapp", DbType.Boolean, CoSettings.IsTMPLApplicable);
        dbs.AddInParameter(sqlcmd, "@iVerType", DbType.Int16, iVersionType);
        DateTime? dDate = null;
        bool bupdateExpiry = false;
        // Expiry and corporate id are sent only in expiry mode, when the creator is level -1 or a
        // level-1 creator makes a Client.
        if (CoSettings.IsTMPLApplicable)
        {
            if (usSet.UserLavel == -1)
            {
                bupdateExpiry = true;
            }
            else if (usSet.UserLavel == 1 && rblUserLavel.SelectedValue == "3")
            {
                bupdateExpiry = true;
            }
        }
        if (bupdateExpiry)
        {
            try
            {
                // If the date and time text cannot be parsed, the catch skips both parameters and
                // the user is added without them.
                dDate = Convert.ToDateTime(txtExpDate.Text + " " + txtExpTime.Text);
                dbs.AddInParameter(sqlcmd, "@ExpiryDateTime", DbType.DateTime, dDate);
                dbs.AddInParameter(sqlcmd, "@CarporateId", DbType.String, sCarporateID);
            }
            catch { }
        }

        // AddUser's scalar result is the new user id, or -99 for a duplicate.
        int nUserId = Convert.ToInt32(dbs.ExecuteScalar(sqlcmd));
        return nUserId;
    }
}
