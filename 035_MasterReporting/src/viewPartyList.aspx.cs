/*
 * Lists the parties already granted to a user or user group. FillSelected reads the saved codes
 * through uspUserPartyPermission into a quoted list. GetData then loads every party from
 * Uspselectparty and filters it down to those codes for ULC. Both run only on the first request
 * and in that order, since GetData depends on sSelectedCodes. The user, type and code type come
 * from the encrypted query string, and Button1_Click passes them on in a new encrypted query
 * string to the edit page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using ZalvoTor.SearchControl;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex;

/// <summary>
/// This is viewPartyList.aspx.cs.
/// </summary>

public partial class CalriMex_UserManagement_viewPartyList : System.Web.UI.Page
{
    #region Declarations
    int iUId, iUIdAct, iUType, iCodeType, LogedId;
    frontEndFunctions frn;
    /// <summary>
    /// A database connection object is created as a field initializer for each page instance,
    /// before Page_Load runs.
    /// </summary>
    Database db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);

    CalriMex.CoUserSettings cus;
    CalriMex.CoUserSettings.seTtings css, Lss;

    DataView dvSelected;

    System.Collections.Specialized.NameValueCollection q;

    string sSelectedCodes = "";
    #endregion

    #region "Page Loading"
    /// <summary>
    /// This method Page_Load is used to call methods on Page Load
    /// </summary>
    /// <param name="sender">object of parmater </param>
    /// <param name="e">EventArgs of parmater</param>

    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions(2);
        cus = new CalriMex.CoUserSettings();
        Lss = new CalriMex.CoUserSettings.seTtings();

        frn.ManagePageKeyDown(this.Page);

        // Convert.ToInt32 turns a missing session value into 0.
        LogedId = Convert.ToInt32(Session["UserId"]);

        // These defaults apply when the query omits the values: user 0, type 1 and code type 1.
        iUId = 0; iUType = 1; iCodeType = 1;

        q = frn.FQSDecrypt(Request.QueryString);
        if (q["utype"] != null) { iUType = Convert.ToInt32(q["utype"]); }
        if (q["idval"] != null) { iUId = Convert.ToInt32(q["idval"]); }
        if (q["iUIdAct"] != null) { iUIdAct = Convert.ToInt32(q["iUIdAct"]); }
        if (q["codetype"] != null) { iCodeType = Convert.ToInt32(q["codetype"]); }

        if (iUType == 0)
        {
            css = cus.getUserSetting(iUId);
        }

        if (!IsPostBack)
        {
            FillSelected();
            FillUserList();
        }

        string suid = iUId.ToString();
        // For type 3 the exit returns to the user given by iUIdAct instead of idval.
        if (iUType == 3) { suid = iUIdAct.ToString(); }

        btnExit.Attributes.Add("onclick", "window.location.href='EditUserGroup.aspx?userId=" + suid + "&Loguserid=" + LogedId.ToString() + "'; return false;");
    }
    #endregion

    #region "Fill Selected Group List"
    /// <summary>
    /// This method  FillSelected is used to get saved Group List
    /// </summary>

    private void FillSelected()
    {
        dataConnSQL dcn = new dataConnSQL(0, 0);
        // Query type 4 returns the saved rows for this id, code type and user type; their
        // CodeGroup values become the filter list.
        DataSet dsAll = dcn.FillDataset("uspUserPartyPermission", "@Qtype~@UserGroupId~@CodeType~@UserType", 4, iUId, iCodeType, iUType);

        dvSelected = dsAll.Tables[0].DefaultView;

        // Starting with '' keeps the IN list from ever being empty, e.g. codes A and B give
        // "'','A','B'", and no saved rows give "''", which matches only an empty Codeno.
        sSelectedCodes = "''";
        foreach (DataRowView dr in dvSelected)
        {
            sSelectedCodes = sSelectedCodes + ",'" + dr["CodeGroup"] + "'";
        }        
    }
    #endregion

    #region "Fill User/User Group list"
    /// <summary>
    /// This method  FillUserList is call GetData met hod
    /// </summary>

    private void FillUserList()
    {
        GetData();
    }
    /// <summary>
    ///It is get details of User info
    /// </summary>
    private void GetData()
    {
        DbCommand dcm = db.GetStoredProcCommand("Uspselectparty");

        // All parties visible to the logged-in user are requested, and the selection is applied
        // afterwards in memory.
        db.AddInParameter(dcm, "@SoftwareName", DbType.String, "MasterDatabase");
        db.AddInParameter(dcm, "@GroupCode", DbType.String, "");
        db.AddInParameter(dcm, "@IsOnline", DbType.Boolean, CoSettings .IsOnline);
        db.AddInParameter(dcm, "@UserId", DbType.String, LogedId);
        db.AddInParameter(dcm, "@tmplapp", DbType.Boolean, CoSettings.IsTMPLApplicable);

        DataSet ds = db.ExecuteDataSet(dcm);
        if (ds != null)
        {
            DataView dv = new DataView();
            dv.Table = ds.Tables[0];
            // Only parties whose Codeno is in the saved list stay in the view.
            dv.RowFilter = "Codeno in (" + sSelectedCodes + ")";

            // Under TMPL, columns 0 and 3 are hidden and given zero width; otherwise column 2 is
            // hidden and the width list has one entry fewer.
            if (CoSettings.IsTMPLApplicable)
            {
                ULC.HideColumns = "0~3";                
                ULC.ColumnWidth = "0~20~40~0~30~10";
            }
            else
            {
                ULC.HideColumns = "2";
                ULC.ColumnWidth = "20~40~0~30~10";
            }            

            // The count shown is taken after filtering, so it is the number of granted parties.
            Label1.Text = dv.Count.ToString();

            ULC.DataSource = dv;            
            ULC.GridDataBound();
        }
    }
    #endregion

    #region "Click Modify"
    /// <summary>
    /// This is Button1_Click for Party Permission.
    /// </summary>
    /// <param name="sender">object of p arameter</param>
    /// <param name="e">EventArgs of parameter</param>
    protected void Button1_Click(object sender, EventArgs e)
    {
        int iuid = Lss.UserId;
        if (Lss.SysDefined == 0) { iuid = Lss.OwnerId; }

        // codetype is always sent as 1 here, whatever code type this page was opened with.
        string qs = "utype=" + iUType + "&codetype=1&idval=" + iUId.ToString() + "&iUIdAct=" + iUIdAct;
        qs = frn.FQSEncrypt(qs);

        Response.Redirect("EditPartyPermission.htm?" + qs);
    }
    #endregion
}
