/*
 * Registers a new user from the sign-up form. Page_Load rebuilds the helper objects and loads the
 * settings of the user named admin on every request, so the click handler that runs afterwards can
 * use them. btnCreate_Click checks the form and that the user name is free, then adds the user.
 * When DMS is not applicable it also creates a matching party record, grants the user permission
 * to it and stores its code on the user row. Outcomes are reported through startup alert scripts
 * that share one type and key.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data.Common;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using seTtings = CalriMex.CoUserSettings.seTtings;

using System.Net;
using System.Net.Mail;
using System.Security.Cryptography;

public partial class CalriMex_Form16Config_NewUserCreation : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn;
    OfficeUserLocal OUL;
    seTtings sSet;
    /// <summary>
    /// Settings of the admin user; its UserId becomes the parent of each new user and the creator
    /// of its party record.
    /// </summary>
    seTtings sAdmin;
    CoUserSettings coUser;
    
    /// <summary>
    /// Text for the closing alert in btnCreate_Click; validateDt sets it to match the check that
    /// failed.
    /// </summary>
    string sMsg = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions(2);
        dcn = new dataConnSQL(0, 0);
        OUL = new OfficeUserLocal();
        sSet = new seTtings();
        coUser = new CoUserSettings();

        frn.ManagePageKeyDown(this.Page);
        // Looked up on every request, postbacks included, because the create handler reads
        // sAdmin.UserId.
        sAdmin = coUser.getUserSetting(coUser.getUserId("admin"));
        frn.SetPanValidBox(txtPanNo);
        frn.SetDateText(txtDob);
        // Runs the client-side checkChar function on the user id box when it loses focus.
        txtUserId.Attributes.Add("onblur", "checkChar('" + txtUserId.ClientID + "')");
     }
    protected void btnCreate_Click(object sender, EventArgs e)
    { 
     
            if (validateDt())
            {
                    string sUserId = createUser();
                   string sCodeNo = "";
                        if (!CoSettings.IsDMSApplicable)
                        {
                            sCodeNo = createParty();
                            // Grants the new user, passed as the group id with type 1, access to
                            // the party code just returned, also with type 1.
                            dcn.ExecNonQry("uspUserPartyPermission", "@Qtype~@UserGroupId~@UserType~@CodeGroup~@CodeType", new object[] { 1, sUserId, 1, sCodeNo, 1 });
                            Database db = dcn.entDb;
                            // Links the user row to the party by writing the code that
                            // UspIndividual returned, which may differ from the typed user id.
                            DbCommand dbcom = db.GetSqlStringCommand("update tblusers set codeno=@codeno where userid=@userid");
                            db.AddInParameter(dbcom, "@codeno", DbType.String, sCodeNo);
                            db.AddInParameter(dbcom, "@userid", DbType.String, sUserId);
                            db.ExecuteNonQuery(dbcom);
                        }
                        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('User Successfully Created, Please Login'); location.href='Default.aspx';", true);
               
            }
        // Runs on every click. Scripts registered with the same type and key count as duplicates
        // and only the first is kept, so after a successful create this alert is dropped and only
        // the success alert reaches the browser.
        ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('" + sMsg + "');", true);
    }
    private bool validateDt()
    {
        // The message is set before each check, so whichever check fails leaves its own text:
        // failing page validators give Invalid Data, an existing name gives User Already Exist.
        sMsg = "Invalid Data";
        if (this.Page.IsValid)
        {
            sMsg = "User Already Exist";
            Database db = dcn.entDb;
            // Compares against the trimmed user id, the same value createUser stores, so a name
            // typed with extra spaces still matches an existing user.
            DbCommand dbcom = db.GetSqlStringCommand("select count(*) from tblusers where username=@username");
            db.AddInParameter(dbcom, "@username", DbType.String, txtUserId.Text.Trim());
            string scnt = Convert.ToString(db.ExecuteScalar(dbcom));
            // A count of zero means the name is free; any match, including several existing rows,
            // rejects it.
            if (Convert.ToInt16(scnt) <= 0)
                return true;
        } 
        return false;
    }
    private string createUser()
    { 
            // The password is stored as the byte array from OfficeUserLocal.Encrypt, not as the
            // typed text.
            byte[] Belvanex = OfficeUserLocal.Encrypt(txtBelvanex.Text);
            string sIP = Request.ServerVariables["REMOTE_ADDR"];
            // The new user gets the admin as parent, user level 3, the online and system-defined
            // flags set, and the client IP; the scalar result comes back as a string and serves as
            // the user id in the later steps.
            return dcn.ExecSclrQry("AddUser", "@username~@password~@FirstName~@email~@contactperson~@ParentId~@UserLevel~@IsOnline~@PanNo~@IPAddress~@Sex~@SysDefined", new object[]{txtUserId.Text.Trim(), Belvanex, txtName.Text+" "+ txtMName.Text+" "+ txtLName.Text, txtEmail.Text,
            txtName.Text,sAdmin.UserId,3,true,txtPanNo.Text,sIP,RblSex.SelectedItem.Text,true});
    }
    private string createParty()
    {
        string sType="Insert";
        Database db = dcn.entDb;
        DbCommand dbcom = db.GetStoredProcCommand("UspIndividual");
        db.AddInParameter(dbcom, "@QryType", DbType.String,sType);
        db.AddInParameter(dbcom, "@Type", DbType.String,"");
        db.AddInParameter(dbcom, "@nameid",DbType.Int32,1);
        // The typed user id is the starting code and is also sent as the reference code; the
        // procedure's scalar result replaces it on return.
        string sCodeno=txtUserId.Text;
        db.AddInParameter(dbcom, "@codeno",DbType.String,sCodeno);
        db.AddInParameter(dbcom, "@RefCodeNo", DbType.String, sCodeno);
        db.AddInParameter(dbcom, "@userid",DbType.Int32,sAdmin.UserId);
        db.AddInParameter(dbcom, "@sex",DbType.String,RblSex.SelectedItem.Text);
        db.AddInParameter(dbcom, "@STATU", DbType.String, "01");
        db.AddInParameter(dbcom, "@RSTATU", DbType.String, "01");
        db.AddInParameter(dbcom, "@SoftType", DbType.Int16, (Int16)0);
        string sDob = txtDob.Text;
        // An empty birth date is sent as a null parameter; any other text must parse with
        // Convert.ToDateTime or the call throws before the procedure runs.
        if (sDob != "")
            db.AddInParameter(dbcom, "@Birth", DbType.DateTime,Convert.ToDateTime(sDob));
        else
            db.AddInParameter(dbcom, "@Birth", DbType.DateTime, null);
        db.AddInParameter(dbcom, "@Prefix", DbType.String, "");
        // Parts are joined with single spaces even when empty, so first name A, no middle name and
        // last name B give A  B with two spaces.
        string sName = txtName.Text +" "+ txtMName.Text+" " +txtLName.Text;
        string sFName = txtFName.Text + " " + txtFMName.Text + " " + txtFLName.Text;
        db.AddInParameter(dbcom, "@Name",DbType.String,sName );
        db.AddInParameter(dbcom, "@FRNAME",DbType.String,txtName.Text);
        db.AddInParameter(dbcom, "@MDNAME",DbType.String,txtMName.Text);
        db.AddInParameter(dbcom, "@LTNAME",DbType.String,txtLName.Text);
        db.AddInParameter(dbcom, "@fName",DbType.String,sFName);
        db.AddInParameter(dbcom, "@ffrname",DbType.String,txtFName.Text);
        db.AddInParameter(dbcom, "@fmdname",DbType.String,txtFMName.Text);
        db.AddInParameter(dbcom, "@fltname",DbType.String,txtFLName.Text);
        // Sent as text in day/month/year form, e.g. the 5th of March becomes 05/03 followed by the
        // four-digit year.
        db.AddInParameter(dbcom,"@entrydate",DbType.String,DateTime.Today.ToString("dd/MM/yyyy"));
        db.AddInParameter(dbcom, "@Tax", DbType.Boolean,true);
        db.AddInParameter(dbcom, "@Paccno",DbType.String,txtPanNo.Text);
        db.AddInParameter(dbcom, "@NameRt",DbType.String,txtName.Text);
        sCodeno = db.ExecuteScalar(dbcom).ToString();
        return sCodeno;
    }
    
    /// <summary>
    /// Builds an HTML mail with the given login details and sends it through an SMTP client with
    /// SSL and explicit credentials; Send throws if delivery fails.
    /// </summary>
    protected void sendmail(string To,string FirstName,string UserName,string Passsword)
    {
        string sTo = To;

        MailAddress fromMail = new MailAddress("support@returnsportal.example", "ReturnsPortal");
                    MailAddress toMail = new MailAddress(sTo);
        MailMessage message = new MailMessage(fromMail, toMail);
        message.Subject = "ReturnsPortal Registration";
        message.IsBodyHtml = true;
        message.Body = "<h3>Your account details: </h3> <br> Hi <b>" + FirstName + 
            ",</b><br>Thank you for registering for an account with us.<br><br><u>Your Login Details:</u><br><br>Address : http://www.returnsportal.example"+
            "<br>Username:<b>" + UserName 
            + "</b><br>Password : <b>" + Passsword + "</b><br><br>Kind Regards,<br> ReturnsPortal";
        message.ReplyTo = new MailAddress("support@returnsportal.example", "ReturnsPortal");
        NetworkCredential cred = new NetworkCredential("mail@returnsportal.example", "<SMTP_PASSWORD>");
        SmtpClient mailClient = new SmtpClient("smtp.gmail.com");
        mailClient.UseDefaultCredentials = false;
        mailClient.Credentials = cred;
        mailClient.EnableSsl = true; 
        
        mailClient.Send(message);
    }

}
