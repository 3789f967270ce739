/*
 * Handles the forgot-password form: the entered user id is looked up through CoUserSettings, and a
 * positive id triggers OfficeUserLocal.SendPasswordResetMail and a redirect to Default.aspx.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data.Common;

using System.Net.Mail;

public partial class CalriMex_Form16Config_ForgetBELVANEX : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
    }
    protected void btnSendRequest_Click(object sender, EventArgs e)
    {
        CoUserSettings cuSetting = new CoUserSettings();
        int iUserId = cuSetting.getUserId(txtUserId.Text);
        // Any id of zero or below counts as not found and only shows an error alert.
        if (iUserId > 0)
        {
            OfficeUserLocal.SendPasswordResetMail(iUserId);
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Your Password Reset link successfully sent on your email id.'); location.href='Default.aspx';", true);
        }
        else
            ClientScript.RegisterStartupScript(this.GetType(), this.ClientID, "alert('Invalid User ID');", true);
    }

}
