/*
 * Serves a page that sets a new password for one user named in an encrypted query string.
 * Page_Load builds the helpers and runs CheckStatus on every request, postbacks included. For
 * reset type 1, CheckStatus matches an emailed reset string against the stored request. For type
 * 2, it requires a signed-in user whose level allows resetting the target. Each refusal goes
 * through setMsg, which hides the entry panel and OK button, and btnOK_Click saves the encrypted
 * text, starts a sync tool and redirects by reset type.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex;
using CommFunctions = CalriMex.CommFunctions;

public partial class CalriMex_UserManagement_ResetBelvanex : System.Web.UI.Page
{
    /// <summary>
    /// Shared by all handlers: usViewSet is the user being reset and usSet the signed-in user, both
    /// filled by CheckStatus before any click handler runs.
    /// </summary>
    private int iLogedId, iUserId, resetType;
    private string sGuid;
    System.Collections.Specialized.NameValueCollection q;
    CommFunctions.frontEndFunctions frn;
    CommFunctions.dataConnSQL dcn;
    OfficeUserLocal oul;
    CoUserSettings coUser;
    CoUserSettings.seTtings usSet;
    CoUserSettings.seTtings usViewSet;
    protected void Page_Load(object sender, EventArgs e)
    {

        frn = new CommFunctions.frontEndFunctions(2);
        dcn = new CommFunctions.dataConnSQL(0,0);
        oul = new OfficeUserLocal();
        frn.ManagePageKeyDown(this.Page);
        CheckStatus();
        // The cancel button either closes the window or returns to the edit page, using the user
        // ids that CheckStatus just loaded.
        if (oul.IsExpireApplicalbe())
        {
            btnCancel.Attributes.Add("onclick", "window.close();return false;");
        }
        else
        {
            btnCancel.Attributes.Add("onclick", "refreshMainsetPage('EditUserGroup.aspx?userId=" + usViewSet.UserId + "&Loguserid=" + usSet.UserId + "'); return false;");
        }
    }

    private bool CheckStatus()
    {
        coUser = new CoUserSettings();
        usSet = new CoUserSettings.seTtings();
        usViewSet = new CoUserSettings.seTtings();
        // A cookie-detection marker appended to the query would break decryption, so it is cut off
        // and the page reloads. For example, "a=1&AspxAutoDetectCookieSupport=1" becomes "a=1".
        if (Request.QueryString.ToString().Contains("AspxAutoDetect"))
        {
            string sqs = Request.QueryString.ToString();
            if (sqs.IndexOf("&AspxAuto") >= 0)
            {
                sqs = sqs.Substring(0, sqs.IndexOf("&AspxAuto"));
            }
            else
                if ((sqs.IndexOf("?AspxAuto") < 0) && sqs.IndexOf("AspxAuto") >= 0)
                {
                    sqs = sqs.Substring(0, sqs.IndexOf("AspxAuto"));
                }

            setMsg("[" + sqs + "]");
            Response.Redirect("ResetBelvanex.aspx?" + sqs);
            return false;
        }
        // An empty result from decryption means the link could not be read, so the page refuses
        // it.
        q = frn.FQSDecrypt(Request.QueryString);
        if (q.Count <= 0)
        {
            setMsg("Invalid User or Link [201]");
        }
        else
        {
            if (q["resettype"] == "1")
            {
                iUserId = Convert.ToInt32(q["userId"]);
                usViewSet = coUser.getUserSetting(iUserId);
                lblUser.Text = usViewSet.UserName + " [" + usViewSet.UserLoginId + "]";
                // Qtype 3 fetches the stored reset request for the target user. The link passes
                // only if a row exists, pwdresetenabled reads TRUE in any letter case, and
                // pwdresetqstr equals resetStr, ignoring case and outer spaces.
                DataSet dsFind = dcn.FillDataset("usp_Coo_UpdateBelvanexResetSetting", "@Qtype~@userid", 3, usViewSet.UserId);
                if (dsFind != null)
                {
                    if (dsFind.Tables.Count > 0)
                    {
                        if (dsFind.Tables[0].Rows.Count > 0)
                        {
                            if (dsFind.Tables[0].Rows[0]["pwdresetenabled"] != null && dsFind.Tables[0].Rows[0]["pwdresetenabled"].ToString().ToUpper() == "TRUE")
                            {
                                if (dsFind.Tables[0].Rows[0]["pwdresetqstr"].ToString().ToLower().Trim() == q["resetStr"].ToLower().Trim())
                                {
                                    // Tells btnOK_Click that this is an emailed-link reset, so it
                                    // sends the browser to the login page afterwards.
                                    ViewState["MailRequest"] = "true";
                                    return true;
                                }
                                else
                                {
                                    setMsg("Invalid Reset Password Link");
                                }
                            }
                            else
                            {
                                setMsg("Your Reset Password Link has been Expired");
                            }
                        }
                        else
                        {
                            setMsg("Reset Password Request Not Available[205]");
                        }
                    }
                    else
                    {
                        setMsg("Reset Password Request Not Available[206]");
                    }
                }
                else
                {
                    setMsg("Reset Password Request Not Available[207]");
                }
            }
            else if (q["resettype"] == "2")
            {
                if (Session["UserId"] == null)
                {
                Response.Redirect("~/Default.aspx");

                }

                iUserId = Convert.ToInt32(q["userId"]);
                iLogedId = Convert.ToInt32(Session["userid"]);
                usViewSet = coUser.getUserSetting(iUserId);
                usSet = coUser.getUserSetting(iLogedId);
                lblUser.Text = usViewSet.UserName;

                // A larger UserLavel number is treated as the lower rank. For example, a caller at
                // level 2 may reset a level 3 user, but may reset a level 2 user only when
                // SysDefined is 1.
                if (usViewSet.UserLavel > usSet.UserLavel || (usViewSet.UserLavel == usSet.UserLavel && usSet.SysDefined == 1))
                {
                    return true;
                }
                else
                {
                    setMsg("You have no sufficient Privilege to Reset Password");
                }
            }
            else
            {
                setMsg("Invalid Link [299]");
            }
            return false;
        }
        return false;
    }
    /// <summary>
    /// Replaces the form with the message, so no password can be submitted after a refusal.
    /// </summary>
    private void setMsg(string sMessage)
    {
        pnlBelvanex.Visible = false;
        Panel1.Visible = true;
        lblMsg.Text = sMessage;
        btnOK.Visible = false;
    }


    protected void btnOK_Click(object sender, EventArgs e)
    {
        // The text is encrypted to bytes before being stored for usViewSet.UserId.
        byte[] bv = OfficeUserLocal.Encrypt(txtBELVANEX.Text);
        dcn.ExecNonQry("uspUpdatePassword", "@UserId~@Password", usViewSet.UserId, bv);
        // Starts the sync tool with "-users" without waiting for it; any error starting it is
        // swallowed, so the success alert still appears.
        try { using (System.Diagnostics.Process.Start(Server.MapPath("~/CalriMexSync.exe"), "-users")) { } }
        catch { }

        if (ViewState["MailRequest"] != null &&  ViewState["MailRequest"].ToString()=="true")
        {
            ClientScript.RegisterStartupScript(GetType(), this.ClientID, "alert('Password Successfully Updated');window.location.href='../../Default.aspx';", true);
        }
        else
        {
            ClientScript.RegisterStartupScript(GetType(), this.ClientID, "alert('Password Successfully Updated');refreshMainsetPage('EditUserGroup.aspx?userId=" + usViewSet.UserId + "&Loguserid=" + usSet.UserId + "');", true);

        }
    }

}
