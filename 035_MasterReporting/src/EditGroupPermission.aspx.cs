/*
 * Builds the group list for a user or group given in the encrypted query string, marks the groups
 * already granted to that id, and wires client-side saveChkUnChk calls that carry the id, user
 * type and code type. Page_Load reads the session user, decodes utype, idval and codetype, and on
 * first load hooks PreRender on the inner grid "gsl", loads the granted codes and then calls
 * GetData. GetData writes the group table and the three ids as JSON and ends the response, so the
 * first request returns that JSON rather than the page markup.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex;
using CalriMex.CommFunctions;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using ZalvoTor.SearchControl;
using System.Collections.Specialized;

public partial class CalriMex_UserManagement_EditGroupPermission : System.Web.UI.Page
{
    #region Fields
    private int iUId;
    private int iUType;
    private int iCodeType;
    private frontEndFunctions frn;
    private Database db;
    private CoUserSettings cus = null;
    private CoUserSettings.seTtings css;
    private DataView dvSelected;
    private NameValueCollection q;
    private CoUserSettings.seTtings LogedUser;
    private int iLogedUserId;
    #endregion

    #region events
    public CalriMex_UserManagement_EditGroupPermission()
    {
        // Opening the database in the constructor makes db ready before Page_Load, for GetData to
        // use.
        db = new CalriMex.Function.Function().GetDatabaseConnection(0, 0);
    }
    protected void Page_Load(object sender, EventArgs e)
    {
        frn = new frontEndFunctions(2);
        cus = new CoUserSettings();
        frn.ManagePageKeyDown(Page);
        if (Session["UserId"] == null || DBNull.Value.Equals(Session["UserId"]))
        {
            // Response.Redirect ends the request by default, so the code below only runs when a
            // session user id is present.
            Response.Redirect("~/Default.aspx");
        }
        iLogedUserId = Convert.ToInt32(Session["UserId"]);
        LogedUser = new CoUserSettings.seTtings();
        LogedUser = cus.getUserSetting(iLogedUserId);
        // These defaults apply when a key is absent from the decrypted query: id 0, user type 1,
        // code type 2.
        iUId = 0; iUType = 1; iCodeType = 2;
        q = frn.FQSDecrypt(Request.QueryString);
        if (q["utype"] != null) { iUType = Convert.ToInt32(q["utype"]); }
        if (q["idval"] != null) { iUId = Convert.ToInt32(q["idval"]); }
        if (q["codetype"] != null) { iCodeType = Convert.ToInt32(q["codetype"]); }

        // Only user type 0 loads settings for the target id into css.
        if (iUType == 0)
        {
            css = cus.getUserSetting(iUId);
        }
        if (!IsPostBack)
        {
            GridView gv = (GridView)Ulc.FindControl("gsl");
            gv.PreRender += new EventHandler(gv_PreRender);
            // FillSelected has to run before FillUserList, because GetData walks dvSelected to
            // flag the granted groups.
            FillSelected();
            FillUserList();
        }
        btnExit.Attributes.Add("onclick", "history.back(); return false;");
    }
    private void FillSelected()
    {
        dataConnSQL dcn = new dataConnSQL(0, 0);
        DataSet ds = dcn.FillDataset("uspUserPartyPermission", "@Qtype~@UserGroupId~@CodeType~@UserType", 4, iUId, iCodeType, iUType);
        dvSelected = ds.Tables[0].DefaultView;
    }
    /// <summary>
    /// For each row, the group code is taken from cell 1 with the &amp;nbsp; entities removed. The
    /// row and its checkbox get a saveChkUnChk call appended to any onclick they already have. Rows
    /// whose code is in dvSelected are ticked and shaded. The select-all box is then wired to oncl
    /// with the grid's client id.
    /// </summary>
    private void gv_PreRender(object sender, EventArgs e)
    {
        GridView gv = (GridView)Ulc.FindControl("gsl");
        string code = "";
        if (gv != null)
        {
            if (gv.Rows.Count > 0)
            {
                for (int i = 0; i < gv.Rows.Count; i++)
                {
                    GridViewRow row = gv.Rows[i];
                    code = row.Cells[1].Text.Trim().Replace("&nbsp;", "");
                    row.Attributes.Add("onclick", row.Attributes["onclick"] + ";saveChkUnChk('" + iUId.ToString() + "',this,'" + iUType + "','" + iCodeType + "')");
                    row.Attributes.Add("oncls", "saveChkUnChk('" + iUId.ToString() + "',this,'" + iUType + "','" + iCodeType + "')");
                    ((CheckBox)row.Cells[0].Controls[0]).Attributes.Add("onclick", ((CheckBox)row.Cells[0].Controls[0]).Attributes["onclick"] + ";saveChkUnChk('" + iUId.ToString() + "',this,'" + iUType + "','" + iCodeType + "')");
                    // The filter is replaced on every pass, so it only ever matches the current
                    // row's code. For example, code G01 gives codegroup='G01', and any match ticks
                    // the row.
                    dvSelected.RowFilter = "codegroup='" + code + "'";
                    if (dvSelected.Count > 0)
                    {
                        ((CheckBox)row.Cells[0].Controls[0]).Checked = true;
                        row.Style.Add(HtmlTextWriterStyle.BackgroundColor, " #d2b48c");
                    }
                }
            }
            HtmlInputCheckBox ChkSelectAll = (HtmlInputCheckBox)Ulc.FindControl("chkselect");
            ChkSelectAll.Attributes.Add("onclick", ChkSelectAll.Attributes["onclick"] + ";oncl('" + gv.ClientID + "');");
        }
    }
    private void gv_RowDataBound(object sender, GridViewRowEventArgs e)
    {
    }
    #endregion

    #region function
    private void FillUserList()
    {
        GetData();
    }
    private void GetData()
    {
        DbCommand dbCmd = db.GetStoredProcCommand("UspGroupMaster");
        db.AddInParameter(dbCmd, "@QryType", DbType.String, "Grid");
        DataSet ds = db.ExecuteDataSet(dbCmd);

        // The new Chk column stays DBNull for groups that are not granted. Only matched rows are
        // set below.
        ds.Tables[0].Columns.Add("Chk", typeof(bool));
        foreach (DataRowView dv in dvSelected)
        {
            // The brackets are needed because the column name contains a space.
            DataRow[] dr = ds.Tables[0].Select("[Group No]='" + dv["codegroup"].ToString() + "'");
            if (dr.Length > 0)
            {
                // Only the first matching row is flagged when several rows share a group number.
                dr[0]["Chk"] = 1;
            }
        }
        jsonObject jarr = new jsonObject();
        jarr.Add("data", ds.Tables[0]);
        jarr.Add("iUId", iUId);
        jarr.Add("iUType", iUType);
        jarr.Add("iCodeType", iCodeType);
        // Clearing the response first leaves only the JSON text in the body. Response.End then
        // stops the rest of the page from processing.
        Response.Clear();
        Response.Write(jarr.ToString());
        Response.End();

    }
    #endregion
}
