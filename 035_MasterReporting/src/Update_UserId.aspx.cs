/*
 * The page runs in one of two modes, chosen by whether the request has any query string. Without
 * one, the user pastes a link, and the text after its first '=' goes to Get_UserId together with
 * the TAN, the registration number and the verification code. With one, it changes the password
 * for the first time through login_first_time, and only after that succeeds does it store the new
 * password, question and answer through a stored procedure. On first load, GetTanForUserId fills
 * the hidden fields and labels that bttnOK_Click later reads, so the click path depends on that
 * load having found data.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Web.SessionState;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.Data.OleDb;
using ICSharpCode.SharpZipLib.Zip;
using Microsoft.Win32;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Net.Mail;
using Newtonsoft.Json;

public partial class Master_OfficeAssistance_Update_UserId : System.Web.UI.Page, IRequiresSessionState
{
    /// <summary>
    /// Default deductor code, used only when the session holds no "CodeNo"; Page_Load replaces it
    /// before any database call.
    /// </summary>
    private string CodeNo = "R-17H";

    #region WEB FORM CONTROLS EVENTS
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // This runs on every request, postbacks included, so the click handler and GetTanForUserId
        // use the session's code.
        if (Session["CodeNo"] != null)
        {
            CodeNo = Session["CodeNo"].ToString();
        }
        if (!IsPostBack)
        {
            ddlQuestion.DataTextField = "Name";
            ddlQuestion.DataValueField = "Value";
            ddlQuestion.DataSource = new CalriMex.CommFunctions.frontEndFunctions().SetListSecurity();
            ddlQuestion.DataBind();
            txtEnclav.Focus();
            // The presence of any query string key switches to first-time mode; no key or value is
            // read.
            if (Request.QueryString.Count > 0)
            {
                Label3.Visible = false;
                lbluserval.Visible = true;
                lblUserName.Visible = true;
                lblpassval.Visible = true;
                lblpassword.Visible = true;
                txtEnclav.Width = Unit.Percentage(50);
                lblHead.Text = "First time password change";
                lblusercreate.Visible = false;
                txtCreateUser.Visible = false;
                Label4.Text = "Enter New Password Here.<br>(New Password cannot be less than 8 characters.<br> New Password Should Contain Atleast One Digit.)";
                lblMessage.Text = "Default new password, Question & Answer will be picked from setup(CompuTDS), if you want to give another Question or Answer, you can modify here.";
                ddlQuestion.Visible = true;
                txtAnswer.Visible = true;
                lblQuestion.Visible = true;
                lblAnswer.Visible = true;
            }
            // This runs after the mode switch because it reads the query string to decide whether
            // to pre-fill txtEnclav with the stored password.
            GetTanForUserId();
        }
        string ctlsVerification = "";
        if (Request.QueryString.Count > 0)
        {
            ctlsVerification = "Please Enter New Password in TextBox.";
        }
        else
        {
            ctlsVerification = "Please Paste Link in TextBox.";
        }
        // Client-side guard: returning false cancels the postback when the textbox or the
        // verification code is empty, and the server repeats these checks.
        bttnOK.Attributes.Add("onclick", lblresult.ClientID + ".innerText = ''; if(" + txtEnclav.ClientID + ".value == '') { alert('" + ctlsVerification + "'); " + txtEnclav.ClientID + ".focus(); return false; }  if(" + txtCode.ClientID + ".value == '') { alert('Verification Code cannot be blank.');   return false; } ");
    }

    protected void bttnOK_Click(object sender, EventArgs e)
    {
        string errText = "";        
        // hdnTAN and hdnREG are set only when GetTanForUserId found setup data, so without that
        // data the click stops here.
        if (hdnTAN.Value.Trim().Equals(""))
        {
            lblresult.Text = "TAN not available";
            return;
        }
        if (hdnREG.Value.Trim().Equals(""))
        {
            lblresult.Text = "TAN Registration No. not available";
            return;
        }
        if (txtEnclav.Text.Trim().Equals(""))
        {
            lblresult.Text = "Encval can't be blank.";
            return;
        }
        if (txtCode.Text.Trim().Equals(""))
        {
            lblresult.Text = "Please Enter Verification Code recieved on your moblile.";
            txtCode.Focus();
            return;
        }

        CO.EFILE.EtanReg objTANd = new CO.EFILE.EtanReg();
        if (Request.QueryString.Count <= 0)
        {
            string strEncv = txtEnclav.Text.Trim();
            // With "a?x=123" the index is 3, then 4, and the substring is "123"; with no '=', -1
            // becomes 0 and the whole text is kept.
            int index = strEncv.IndexOf("=");
            index = index + 1;
            if (index > -1)
            {
                strEncv = strEncv.Substring(index);
            }
            // errText returns the message shown to the user, whether the call succeeds or fails.
            objTANd.Get_UserId(strEncv, hdnREG.Value.Trim(), hdnTAN.Value.Trim(), txtCode.Text.Trim(), ref errText);

            lblresult.Text = errText;
            txtEnclav.Text = "";
            txtCode.Text = "";
        }
        else
        {
            if (txtEnclav.Text.Trim().Equals(""))
            {
                lblresult.Text = "Password(finally changed) is blank.";
                return;
            }
            // Label1, lbluserval and lblpassval hold the TAN, user id and current password that
            // GetTanForUserId loaded.
            bool bPasschanged = objTANd.login_first_time(Label1.Text, lbluserval.Text, lblpassval.Text.Trim(), txtEnclav.Text.Trim(), ddlQuestion.SelectedValue, txtAnswer.Text, ref errText);
            if (bPasschanged)
            {
                // Connection 0 with QType 4 records the old password, new password, question and
                // answer locally for CodeNo.
                Database DB = new CalriMex.Function.Function().GetDatabaseConnection(0);
                DbCommand Command = DB.GetStoredProcCommand("usp_Tds_UpdateStatus");
                DB.AddInParameter(Command, "@QType", DbType.Int32, 4);
                DB.AddInParameter(Command, "@CodeNo", DbType.String, CodeNo);
                DB.AddInParameter(Command, "@Tan_Pass", DbType.String, lblpassval.Text);
                DB.AddInParameter(Command, "@Tan_New_Pass", DbType.String, txtEnclav.Text);
                DB.AddInParameter(Command, "@Tan_Question", DbType.String, ddlQuestion.SelectedValue);
                DB.AddInParameter(Command, "@Tan_Answer", DbType.String, txtAnswer.Text);
                DB.ExecuteNonQuery(Command);
                lblresult.Text = errText;
                txtEnclav.Text = "";
            }
            else { lblresult.Text = errText; }

        }


    }

    #endregion


    #region PRIVATE FUNCTIONS FOR USER-CONTROLS SETTINGS

    private void GetTanForUserId()
    {
        // The deductor row for CodeNo, which may be null and is checked later.
        DataRow dr = new dataConnSQL().FillDeductorData(CodeNo);
        Database DB = new CalriMex.Function.Function().GetDatabaseConnection(0);
        DbCommand Command = DB.GetStoredProcCommand("[usp_Tds_UpdateStatus]");
        DB.AddInParameter(Command, "@QType", DbType.Int32, 5);
        // QType 5 returns the assessment year in the first cell of the first table; that year
        // selects the next connection.
        DataSet ds = DB.ExecuteDataSet(Command);
        int intAY = Convert.ToInt32(ds.Tables[0].Rows[0][0]);

        DB = new CalriMex.Function.Function().GetDatabaseConnection(2, intAY);
        Command = DB.GetStoredProcCommand("usp_TDS_UpdateChallanStatus");
        DB.AddInParameter(Command, "@QType", DbType.Int32, 15);
        DB.AddInParameter(Command, "@DeductorCode", DbType.String, CodeNo);
        // When the session has no "userid", "2" is sent instead.
        DB.AddInParameter(Command, "@userid", DbType.String, HttpContext.Current.Session["userid"] != null ? HttpContext.Current.Session["userid"].ToString() : "2");
        ds = DB.ExecuteDataSet(Command);
        
        // Table 0 must have a row, since it supplies the flag, question, answer and default
        // password; table 1 supplies the registration number, user id and password.
        if (dr != null && ds.Tables.Count > 1 && ds.Tables[0].Rows.Count > 0)
        {
            hdnTAN.Value = dr["TanNo"].ToString();
            hdnREG.Value = ds.Tables[1].Rows[0][0].ToString();
            Label1.Text = dr["TanNo"].ToString();
            // Only the exact string "True" proposes a user id, for example TAN "T1" gives "UT1".
            if (ds.Tables[0].Rows[0]["Tan_uid_flag"].ToString().Trim().Equals("True"))
            {
                txtCreateUser.Text = "U" + dr["TanNo"].ToString().Trim();
            }
            Label2.Text = ds.Tables[1].Rows[0][0].ToString();
            lbluserval.Text = ds.Tables[1].Rows[0]["Tan_UserId"].ToString();
            lblpassval.Text = ds.Tables[1].Rows[0]["Tan_Password"].ToString();
            // An empty stored question selects the list item with value "0".
            ddlQuestion.SelectedValue = !string.IsNullOrEmpty(ds.Tables[0].Rows[0]["Tan_Question"].ToString()) ? ds.Tables[0].Rows[0]["Tan_Question"].ToString() : "0";
            txtAnswer.Text = ds.Tables[0].Rows[0]["Tan_Answer"].ToString();
            if (Request.QueryString.Count > 0)
            {
                // In first-time mode the stored default password is placed in the new-password
                // box, so the user can accept it or edit it.
                txtEnclav.Text = ds.Tables[0].Rows[0]["Tan_Password"].ToString();
            }
        }
        else
        {
            lblresult.Text = "Please Fill  'TAN Registration Default Information'  in TDS-Setup for Assessment Year - " + intAY;
        }

        // The row is fetched again outside the branch above, so the name appears even when setup
        // data is missing.
        dr = new dataConnSQL().FillDeductorData(CodeNo);
        if (dr != null)
        {
            lblName.Text = dr["name"].ToString();
        }
    }
    #endregion

}
