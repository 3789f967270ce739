/*
 * Appends a line to pwrst.flgx in the page's folder on every load of the password reset page, with
 * the current date and time, UserPermission.RemoteAddress and Request.UserHostAddress; WriteLog
 * ignores any write failure.
 */
using System;

using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

public partial class CalriMex_PasswordResetwin : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        WriteLog("Request of Password Reset  Dated " + DateTime.Now.ToLongDateString() + " " + DateTime.Now.ToLongTimeString() + " And IP==- [" + CalriMex.UserPermission.RemoteAddress + "] From IP : " + Request.UserHostAddress);
    }

    private void WriteLog(String sValue)
    {
        try
        {
            System.IO.StreamWriter st1 = new System.IO.StreamWriter(Server.MapPath("pwrst.flgx"), true);
            st1.WriteLine(sValue);
            st1.Close();
        }
        catch (Exception ee)
        { }
    }
}
