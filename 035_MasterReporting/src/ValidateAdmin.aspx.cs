using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex;
using CalriMex.CommFunctions;
using CommFunctions = CalriMex.CommFunctions;
using Licence = CalriMex.Licence;

public partial class CalriMexV2_ValidateAdmin : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Licence.Licence.IsPrivateIP(UserPermission.RemoteAddress))
        {
            Session["ValidADM"] = true;
            Response.Redirect("switchboard.aspx");
        }
        if (!IsPostBack)
        {
            pnlBelvanex.Visible = false;
        }
        frontEndFunctions feFunc = new frontEndFunctions();
        feFunc.SetForCMSWindow(this.lnkUserProfile, 14);
    }
    protected void Button4_Click(object sender, EventArgs e)
    {
        // close the session we will close it whether the user is valid

        Session.Abandon();
        Response.Redirect("~/default.aspx");
    }
    protected void Button3_Click(object sender, EventArgs e)
    {
        //Set value in session for admin validation
        Session["ValidADM"] = true;
        // Got to switch board
        Response.Redirect("switchboard.aspx");
    }

    protected void btnChange_Click(object sender, EventArgs e)
    {
        if (txtOTP.Text.Trim().Equals(""))
        {
            Label1.Text = "Please Enter OTP";
            return;
        }
        if (txtBelvanex.Text.Equals(txtCnfBelvanex.Text) && !txtBelvanex.Text.Trim().Equals(""))
        {
            string rs = getCMSValidateResponse(CMSSettings.CmsUserId, CMSSettings.CmsPassword, "otpvalidate", this.txtOTP.Text);
            Label1.Text = rs;
            if (rs.StartsWith("R0"))
            {
                Label1.Text = rs.Substring(4);
            }
            if (rs.StartsWith("R01~"))
            {
                CoUserSettings CoUS = new CoUserSettings();

                CommFunctions.dataConnSQL dbconn = new CommFunctions.dataConnSQL();
                int UserID = CoUS.getUserId("admin");
                object[] oParam = new object[2];
                oParam[0] = UserID;
                oParam[1] = OfficeUserLocal.Encrypt(txtBelvanex.Text);

                dbconn.ExecNonQry("uspUpdatePassword", "@UserId~@Password", oParam);
                Session["ValidADM"] = true;
                Label1.Text = "Successfully Changed";
                
                ClientScript.RegisterStartupScript(this.Page.GetType(), "ok", "alert('Successfully Changed'); window.location.href='switchboard.aspx';", true);
            }
        }
        else
        {
            Label1.Text = "New Password & Confirm New Password are not same";
        }
    }


    private static string getCMSValidateResponse(string UserId, string Belvanex, string ReqType, string OTP)
    {
        string sResult;
        try
        {
            frontEndFunctions feFunc = new frontEndFunctions(); 
            string sLiveCmsPath = "http://licence.vendor.example/webservice.asmx/";
            sResult = CoSettings.sendWebServiceRequest(sLiveCmsPath, "UpdateAdminPassword", "UserId~Belvanex~ReqType~OTP", UserId, Belvanex, ReqType , OTP);
            if (sResult.StartsWith("ENC"))
            {
                sResult = feFunc.FQSDecrypt(sResult);
            }
        }
        catch (Exception ex)
        {
            sResult = ex.Message;
        }
        return sResult;
    }
    protected void btnChangeNow_Click(object sender, EventArgs e)
    {
        pnlBelvanex.Visible = true;
        pnlotp.Visible = false;
        string rs = getCMSValidateResponse(CMSSettings.CmsUserId, CMSSettings.CmsPassword, "otprequest", "");
        if (rs.StartsWith("R01~"))
        {
            Label1.Text = rs;
            if (rs.StartsWith("R0"))
            {
                Label1.Text = rs.Substring(4);
            }
        }
        else
        {
            Label1.Text = rs;
            if (rs.StartsWith("R0"))
            {
                Label1.Text = rs.Substring(4);
            }
        }
    }
}
