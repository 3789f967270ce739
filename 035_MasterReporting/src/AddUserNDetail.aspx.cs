/*
 * Creates a user account from query-string values when a signed-in session requests the page with
 * sUserCreate=EmployeeByPay. Page_Load redirects any session without UserId, loads the logged-in
 * user's settings into usSet, copies the query values into the page's string fields and then calls
 * SaveData. SaveData sends those fields to the AddUser stored procedure, with usSet.UserId as the
 * parent, so it depends on Page_Load having filled usSet and the fields first.
 */
using CalriMex;
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Collections.Specialized;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class CalriMex_UserManagement_AddUserNDetail : System.Web.UI.Page
{
    CalriMex.CoUserSettings coUser;
    CalriMex.CoUserSettings.seTtings usSet;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        if (Session["UserId"] == null)
        {
            // The one-argument Response.Redirect ends the request here, so nothing below runs for
            // a session without UserId.
            Response.Redirect("~/Default.aspx");
        }
        NameValueCollection qs = Request.QueryString;
        coUser = new CalriMex.CoUserSettings();
        // The logged-in user loaded here becomes the new account's parent through @ParentId in
        // SaveData.
        usSet = coUser.getUserSetting(Convert.ToInt32(Session["UserId"]));
        if (Request.QueryString.Count > 0 && Request.QueryString["sUserCreate"] != null && Request.QueryString["sUserCreate"] == "EmployeeByPay")
        {
            txtUserName = qs["sUserId"];
            txtUserDisplayName = qs["sUserName"];
            txtEmail = qs["sEmail"];
            if (qs["sBelvanex"] != null)
            {
                txtPassword = qs["sBelvanex"];
            }
            // Accounts created through this path always get user level 3.
            rblUserLavel = "3";
            SaveData();            
        }
    }

    public int SaveData()
    {
        int iverType = 0;
        // @iVerType is 1 when CoSettings.IsOnline is true and 0 otherwise.
        if (CalriMex.CoSettings.IsOnline)
        {
            iverType = 1;
        }

        Database cnnDB = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
        DbCommand objCMD = cnnDB.GetStoredProcCommand("AddUser");
        cnnDB.AddInParameter(objCMD, "@username", DbType.String, txtUserName);
        cnnDB.AddInParameter(objCMD, "@password", DbType.Binary, OfficeUserLocal.Encrypt(txtPassword));
        cnnDB.AddInParameter(objCMD, "@FirstName", DbType.String, txtUserDisplayName);
        cnnDB.AddInParameter(objCMD, "@UserLevel", DbType.Int16, rblUserLavel);
        cnnDB.AddInParameter(objCMD, "@ParentId", DbType.Int16, usSet.UserId);
        cnnDB.AddInParameter(objCMD, "@email", DbType.String, txtEmail);
        cnnDB.AddInParameter(objCMD, "@istmplapp", DbType.Boolean, CalriMex.CoSettings.IsTMPLApplicable);
        cnnDB.AddInParameter(objCMD, "@iVerType", DbType.Int16, iverType);
        cnnDB.AddInParameter(objCMD, "@pin", DbType.String, "PayRoll User");

        // The first column of the first row returned by AddUser is converted to int and returned;
        // Page_Load does not use the result.
        int returnVal = Convert.ToInt32(cnnDB.ExecuteScalar(objCMD)); 
        return returnVal;
    }

    /// <summary>
    /// These are plain string fields named like form controls. Page_Load fills them from the query
    /// string before SaveData reads them.
    /// </summary>
    string txtUserName = "";
    string txtPassword = "";
    string txtUserDisplayName = "";
    string rblUserLavel = "";
    string txtEmail = "";


}
