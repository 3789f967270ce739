/*
 * Lets a user change the password of the account named by the decrypted query string. Page_Load
 * decrypts the query into q, loads that account's settings into st, opens dc and shows the login
 * id. On save, isValidBelvanex checks the three text boxes and verifies the old value through
 * OfficeUserLocal.Validate. Only then is the new value encrypted and written with
 * uspUpdatePassword. After the write a sync executable is started, and RefreshMain sends the
 * browser on with an alert.
 */
using CalriMex;
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;

public partial class CalriMex_UserManagement_ChangePassword : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        oul = new OfficeUserLocal();
        frn = new CalriMex.CommFunctions.frontEndFunctions(2);
        // Every later lookup reads this decrypted collection, not the raw Request.QueryString.
        q = frn.FQSDecrypt(Request.QueryString);
        st = cus.getUserSetting(Convert.ToInt32(q["userid"]));
        frn.ManagePageKeyDown(Page);
        dc = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        LblResetBelvanexID.Text = st.UserLoginId;

        // NameValueCollection keys are case-insensitive, so redirectPage and RedirectPage read the
        // same entry. When it is set, Cancel posts to that URL instead of running its client
        // script.
        if (q["redirectPage"] != null && q["redirectPage"] != "")
        {
            btnCancel.OnClientClick = "";
            btnCancel.PostBackUrl = q["RedirectPage"];
        }
    }

    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (isValidBelvanex())
        {
            byte[] encpwd = OfficeUserLocal.Encrypt(txtCBelvanex.Text);
            // Parameter names go in one ~-separated string and are matched by position to the
            // object array, so @UserId takes st.UserId and @Password takes the encrypted bytes.
            dc.ExecNonQry("uspUpdatePassword", "@UserId~@Password", new object[] { st.UserId, encpwd });
            try
            {
                // The sync process is started and its handle disposed at once, without waiting.
                // Any failure to start it is swallowed, so the password change still reports
                // success.
                using (System.Diagnostics.Process.Start(Server.MapPath("~/CalriMexSync.exe"), "-users")) { }
            }
            catch
            {
            }
            RefreshMain();
        }
    }

    private void RefreshMain()
    {
        // With a redirectPage, the alert is followed by navigation to its resolved client URL.
        // Otherwise the client function refreshMainsetPage opens infouser.aspx for this user.
        if (q["redirectPage"] != null && q["redirectPage"] != "")
        {
            string clUrl = this.Page.ResolveClientUrl(q["redirectPage"]);
            ClientScript.RegisterStartupScript(GetType(), ClientID, "alert('Successfully Changed');location.href='" + clUrl + "';", true);
            return;
        }
        ClientScript.RegisterStartupScript(GetType(), ClientID, "alert('Successfully Changed');refreshMainsetPage('infouser.aspx?Loguserid=" + st.UserId + "&userid=" + st.UserId + "');", true);
    }

    private bool isValidBelvanex()
    {
        // The checks stop at the first failure, so only one alert is registered. They run in this
        // order: empty old value after trimming, empty new value, new and confirm differing (an
        // exact, untrimmed comparison), then an old value that Validate rejects for the shown
        // login id.
        if (txtOBelvanex.Text.Trim() == "")
        {
            msgBox("Enter Old Password");
            return false;
        }

        if (txtNBelvanex.Text.Trim() == "")
        {
            msgBox("Enter New Password");
            return false;
        }

        if (txtNBelvanex.Text.Equals(txtCBelvanex.Text) == false)
        {
            msgBox("New Password and Confirm Password should be same");
            return false;
        }

        if (oul.Validate(LblResetBelvanexID.Text, txtOBelvanex.Text) == false)
        {
            msgBox("Invalid Old Password");
            return false;
        }

        return true;
    }

    private void msgBox(string sValue)
    {
        // Every alert uses ClientID as its script key, so only the first one registered in a
        // request is emitted.
        ClientScript.RegisterStartupScript(GetType(), ClientID, "alert('" + sValue + "');", true);
    }

    private CalriMex.CommFunctions.dataConnSQL dc;
    private CalriMex.CoUserSettings.seTtings st;
    private OfficeUserLocal oul;
    CalriMex.CoUserSettings cus = new CalriMex.CoUserSettings();
    private NameValueCollection q;
    private CalriMex.CommFunctions.frontEndFunctions frn;
}
