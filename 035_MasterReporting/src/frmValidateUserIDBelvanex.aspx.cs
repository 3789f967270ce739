/*
 * Checks a posted UserId and PassWd, then answers with a "code~~message" string. The codes are 09
 * (too few form fields), 08 (a missing field), 02 (bad credentials), 10 (already logged in, from a
 * public address), 07 (inactive account), 06 (expired account or blocked address) and 79 (success,
 * with a target URL). On success it fills the session, picks a landing page and decides from the
 * user level and the online or local settings whether an OTP step is needed. It can also send an
 * admin/admin login from a public address to an admin check page first.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Profile;
using CalriMex;
using CalriMex.Licence;
using CalriMex.CommFunctions;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class CalriMex_frmValidateUserIDBelvanex : System.Web.UI.Page
{
    OfficeUserLocal OUL;
    protected void Page_Load(object sender, EventArgs e)
    {
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        // At least two form fields are required before the names are even checked.
        if (Request.Form.Count <= 1)
        {
            Write("09~~Not Supported");
            return;
        }
        NameValueCollection nvc = Request.Form;
        if (nvc["UserId"] == null || nvc["PassWd"] == null)
        {
            Write("08~~Not Supported");
            return;
        }
        string userId = nvc["UserId"];
        string pass = nvc["PassWd"];

        OUL = new OfficeUserLocal();
        if (OUL.Validate(userId, pass))   //Returns true if credentials
        {

            CoUserSettings cus = new CoUserSettings();
            CoUserSettings.seTtings cuss = cus.getUserSetting(OUL.UserId);
            bool alreadyLogedIn = false;
            // The cache key joins "logeduser" with the user id, for example "logeduser12". The
            // account counts as logged in when the cached value equals that id.
            string chachekey = "logeduser" + OUL.UserId;
            string alreadyLoged = ((string)System.Web.HttpContext.Current.Cache[chachekey]);
            if (!string.IsNullOrEmpty(alreadyLoged) && alreadyLoged.Equals(OUL.UserId.ToString()))
            {
                alreadyLogedIn = true;
            }
            // already=open in the query string clears the logged-in flag, so that check is
            // skipped.
            if (!string.IsNullOrEmpty(Request.QueryString["already"]) && Request.QueryString["already"] == "open")
            {
                alreadyLogedIn = false;
            }
            // The duplicate-login block applies only to remote addresses that are not private.
            if (alreadyLogedIn && !Licence.IsPrivateIP(UserPermission.RemoteAddress))
            {
                Write("10~~Your Account is Already Opened or your have not Loged out properly Last Time.");
                return;
            }
            
            
            
            
            
            // Inactive accounts are checked before expiry, so an account that is both gets code
            // 07.
            if (cuss.isActive == false)
            {
                Write("07~~Your Account has been deactivated!. Please contact administrator");
                return;
            }
            if (cuss.isExpired == true)
            {
                Write("06~~Your Account has been Expired!. Please contact administrator");
                return;
            }
            // The IP restriction applies only to level-2 users, only when online, and only from a
            // non-private remote address.
            if (cuss.UserLavel == 2 && CoSettings.IsOnline)
            {
                CoSettings.Writefile("A");
                UserLimits ul = new UserLimits(cuss.UserId);
                bool isres = ul.IPRistrict;
                CoSettings.Writefile(isres.ToString());
                if (ul.IPRistrict)
                {
                    CoSettings.Writefile(cuss.UserId.ToString());
                    string localip = Request.ServerVariables["LOCAL_ADDR"];
                    string remoteip = UserPermission.RemoteAddress;
                    CoSettings.Writefile("A");
                    CoSettings.Writefile(localip);
                    CoSettings.Writefile(remoteip);
                    if (!Licence.IsPrivateIP(remoteip))
                    {
                        CoSettings.Writefile("B");
                        bool isok = ul.checkForValidIP(cuss.UserId);
                        CoSettings.Writefile(isok.ToString());
                        CoSettings.Writefile("C");
                        if (!ul.checkForValidIP(cuss.UserId))
                        {
                            CoSettings.Writefile("D");
                            Write("06~~You have not permitted to Run CalriMex outside Office");
                            return;
                        }
                    }
                }
            }
            // The session values below are set only after every check above has passed.
            OUL.SetUserRights(userId);
            HttpContext.Current.Session["Log_sys"] = "True";
            Session["SoftType"] = "OFFLINE";
            Session["userid"] = OUL.UserId;
            if (CoSettings.IsTMPLApplicable)
            {
                Session["user_assid"] = cuss.AssId;
            }
            else
            {
                Session["user_assid"] = 0;
            }
            Session["UserLavel"] = OUL.UserType;
            Session["COfficeRights"] = OUL.OfficeRights;
            // The landing page is chosen in this order: the mail box when CMailer.config exists,
            // then party selection when invoicing applies, then CMS setup when there is no CMS
            // user id, and otherwise the switchboard. The Ticks value makes each URL different on
            // every request.
            string url = "CalriMexV2/switchboard.aspx";
            if (File.Exists(Server.MapPath("CMailer.config")))
            {
                url = "MailManager/MailBox.aspx?" + DateTime.Now.Ticks;
            }
            else if (CoSettings.IsInvoiceApplicable)
            {
                url = "CalriMexV2/partyselection.aspx?swId=21&_=" + DateTime.Now.Ticks;
            }
            else if (CMSSettings.CmsUserId == "")
            {
                url = "Master/Forms/CMSSetup.aspx?frpg=def";
            }

            // Level-3 employee users go to the employee page whatever URL was chosen above.
            if (cuss.UserLavel == 3 && cuss.droUserDetail["BuildingName"].ToString().ToUpper() == "EmployeeUser".ToUpper())
            {
                Session["LogedIsEmployee"] = true;
                Session["pyusername"] = cuss.UserLoginId;
                Session["pyempid"] = cuss.droUserDetail["company"].ToString();
                url = "PayRoll/Employee/EmployeeInfo.aspx?frpg=def";
            }
            bool isotpenable = false;
            // If EnableOTP does not parse as a boolean, it leaves false.
            bool.TryParse(cuss.droUserDetail["EnableOTP"].ToString(), out isotpenable);

            // These branches can only turn OTP on. A user's own EnableOTP value stays in force
            // when the matching setting is off.
            if (CoSettings.IsOnline && !Licence.IsPrivateIP(UserPermission.RemoteAddress))
            { //online application
                if (cuss.UserLavel == 1)
                {
                    if (CoSettings.EnableOTPOnAdmin)
                    { // admin is not secure
                        isotpenable = true;
                    }
                }
                else if (cuss.UserLavel == 2)
                {
                    if (CoSettings.EnableOTPOnOfficeStaff)
                    {
                        isotpenable = true;
                    }
                }
                else if (cuss.UserLavel == 3)
                {
                    if (cuss.droUserDetail["BuildingName"].ToString().ToUpper() == "EmployeeUser".ToUpper())
                    {
                        if (CoSettings.EnableOTPOnEmployee)
                        {
                            isotpenable = true;
                        }
                    }
                    else
                    {
                        if (CoSettings.EnableOTPOnClientUser)
                        {
                            isotpenable = true;
                        }
                    }
                }
            }
            else
            {//local applicaiton
                // In the local case, the per-level OTP settings count only when EnableOTPOnLocal
                // is on.
                if (CoSettings.EnableOTPOnLocal)
                {
                    if (cuss.UserLavel == 1)
                    {
                        if (CoSettings.EnableOTPOnAdminLocal)
                        { // admin is not secure
                            isotpenable = true;
                        }
                    }
                    else if (cuss.UserLavel == 2)
                    {
                        if (CoSettings.EnableOTPOnOfficeStaffLocal)
                        {
                            isotpenable = true;
                        }
                    }
                    else if (cuss.UserLavel == 3)
                    {
                        if (cuss.droUserDetail["BuildingName"].ToString().ToUpper() == "EmployeeUser".ToUpper())
                        {
                            if (CoSettings.EnableOTPOnEmployeeLocal)
                            {
                                isotpenable = true;
                            }
                        }
                        else
                        {
                            if (CoSettings.EnableOTPOnClientUserLocal)
                            {
                                isotpenable = true;
                            }
                        }
                    }
                }
            }

            CoUserSettings.addWorkingLog("login", "");

            if (isotpenable)
            {
                // The OTP page is used when ValidOTP is unset or true. Only a stored false skips
                // it.
                if (Session["ValidOTP"] == null || Convert.ToBoolean(Session["ValidOTP"].ToString()))
                {
                    CalriMex.CommFunctions.frontEndFunctions fef = new CalriMex.CommFunctions.frontEndFunctions(1);
                    // The target URL travels to the next page inside the encrypted "url=..."
                    // query.
                    url = fef.FQSEncrypt("url=" + url);
                    Write("79~~Success~CalriMexV2/ValidateOneTimePassword.aspx?" + url);
                    return;
                }
            }
            // From a public address, the literal admin/admin login goes to ValidateAdmin until
            // ValidADM is set in the session.
            if (!Licence.IsPrivateIP(UserPermission.RemoteAddress))
            { 
                //creditials for admin
                if (userId.ToLower().Equals("admin") && pass.Equals("admin") && Session["ValidADM"] == null)
                {
                    CalriMex.CommFunctions.frontEndFunctions fef = new CalriMex.CommFunctions.frontEndFunctions(1);
                    url = fef.FQSEncrypt("url=" + url);
                    Write("79~~Success~CalriMexV2/ValidateAdmin.aspx?" + url);
                    return;
                }
            }
            // Both flags are set on the direct-success path just before the reply.
            Session["ValidADM"] = true;
            Session["ValidOTP"] = true;
            Write("79~~Success~" + url);
        }
        else
        {
            Write("02~~Invalid User Name or Password!");
        }
    }

    /// <summary>
    /// Returns false so that a call can end a check; the callers here ignore it.
    /// </summary>
    private bool Write(string vlu)
    {
        Response.Write(vlu);
        return false;
    }

}
