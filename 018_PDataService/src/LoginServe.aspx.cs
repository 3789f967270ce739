/*
 * Shows a login form prefilled from the query string or, in save mode, stores a value and writes
 * back only a status. Both paths need Session["UserId"]. In save mode savepassword calls a stored
 * procedure and returns "OK" or the connection's last error text.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web.Services;
using System.Web.Configuration; 
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Web.UI.WebControls.Expressions;


using System.Data.Common;
using CalriMex.CommFunctions;

public partial class RenlarelDMS_LoginServe : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null) Response.Redirect("SessionExpire.aspx");

        // SaveBelvanex only needs to be present; its value is ignored. Response.End stops the
        // normal page rendering after the status is written.
        if (Request.QueryString["SaveBelvanex"] != null)
        {            
            string retval = savepassword();
            Response.Write(retval);
            Response.End();

            return;
        }

        txtPassword.Text = Request.QueryString["sBelvanex"];
        txtPassword.Attributes.Add("onblur", "return checkBelvanex();");
        txtUserId.Attributes.Add("onblur", "return checkUid();");
        txtUserId.Text = Request.QueryString["UID"];

        if (Request.QueryString["sBelvanex"] != null)
            HdnBelvanex.Value = Request.QueryString["sBelvanex"].Trim();
        else
            HdnBelvanex.Value = "";
        // Unlike sBelvanex, Codeno and chorme are trimmed without a null check, so this path needs
        // both of them.
        HdnCodeno.Value = Request.QueryString["Codeno"].Trim();
        HdnChrome.Value = Request.QueryString["chorme"].Trim();

    }

    string savepassword()
    {
        string codeno = Request.QueryString["Codeno"];
        string belvanex = Request.QueryString["belvanex"];
        string userid = Request.QueryString["userId"];

        // Parameter names are one ~-separated string, and the values follow in the same order:
        // QType 1, ClientId from Codeno, Period 1, userid, belvanex.
        dataConnSQL dcn = new dataConnSQL(CalriMex.CommFunctions.sSoftwares.Software_Server, 2016);
        dcn.ExecNonQry("usp_srv_ereturninfo", "@QType~@ClientId~@Period~@userid~@belvanex", 1, codeno, 1, userid, belvanex);

        if (dcn.LastError != null)
            return dcn.LastError;

        return "OK";

    }
}
