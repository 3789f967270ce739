/*
 * Serves an editable grid of bank and IFSC details for the current user association, plus two
 * query-string endpoints handled in Page_Load. GETLIST writes the first result table as a
 * JavaScript assignment. SAVEDT updates one bank row from the grid's base64 query string. Both end
 * the response before the normal page flow runs. Otherwise FillGrid loads rows on the first
 * request and BindGrid configures the grid; the two buttons re-query with different QType values
 * and rebind through the same BindGrid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Specialized;
using CalriMex.CommFunctions;
using Newtonsoft.Json;
using System.IO;


public partial class Master_Forms_BankIFSCVerification : System.Web.UI.Page
{
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();
        // The endpoints are checked first because Response.End stops the request, so GETLIST and
        // SAVEDT never reach FillGrid.
        if (Request.QueryString.Count > 0)
        {
            NameValueCollection nvc = new NameValueCollection(Request.QueryString);
            if (nvc["QType"] == "GETLIST")
            {
                Response.Clear();

                DataSet ds = dcn.FillDataset("uspbank_ifsclist",
                    "@QType~@cmsassid", new object[] { 101,CalriMex.CoUserSettings.UserAssociationId });

                if (ds != null && ds.Tables.Count > 0)
                {
                    JsonSerializer json = new JsonSerializer();

                    // The output is a script statement such as bankList=[{...}]; so a caller can
                    // read bankList; when no table comes back the response is empty.
                    Response.Write("bankList=");
                    json.Serialize(Response.Output, ds.Tables[0]);
                    Response.Write(";");
                }
                Response.End();
            }
            else if (nvc["QType"] == "SAVEDT")
            {
                // Values are re-read decoded from the grid's base64 query string. The update runs
                // only when RowId parses as a long, but RowId is echoed back either way. The
                // edited cell text is stored upper-cased.
                nvc = Grd.GetB64QueryString(Request.QueryString);

                long rowId;
                if (long.TryParse(nvc["RowId"], out rowId))
                    dcn.ExecNonQryText("update pmbnk set Bank='" + SqlEscape(nvc["bank"]) + "', IFSCCode='" + SqlEscape(nvc["CellText"].ToUpper()) +
                        "' where codeno='" + SqlEscape(nvc["CodeNo"]) + "' and bankid=" + rowId.ToString());

                Response.Clear();
                Response.Write(nvc["RowId"]);
                Response.End();
            }
            else if (nvc["ExitFor"] != null && IsLocalUrl(nvc["ExitFor"]))
                hlnkData.NavigateUrl = nvc["ExitFor"];
        }
        if (!IsPostBack)
        {
            FillGrid();
        }
    }
    private static bool IsLocalUrl(string url)
    {
        string trimmed = url.TrimStart();
        if (trimmed.Length == 0 || trimmed.StartsWith("//"))
            return false;
        string path = trimmed.Split('?', '#')[0];
        foreach (char c in path)
            if (c == ':' || c == '\\' || char.IsControl(c))
                return false;
        return true;
    }
    /// <summary>
    /// Doubles single quotes so that O'Neil becomes O''Neil inside the quoted SQL literal; null
    /// stays null.
    /// </summary>
    string SqlEscape(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }
    void FillGrid()
    {
        int i = 0;

        // isone=yes selects QType 1; anything else, including a missing value, selects QType 0.
        if (Request.QueryString["isone"] != null && Request.QueryString["isone"] == "yes")
            i = 1;

        DataSet ds = dcn.FillDataset("uspbank_ifsclist",
            "@QType~@cmsassid", new object[] { i, CalriMex.CoUserSettings.UserAssociationId });

        BindGrid(ds);

        // Appends a timestamp line to a log file under sysfiles on every first-load call.
        File.AppendAllText(Server.MapPath("~/Master/sysfiles/ifscvalidate.txt"), "\r\nRun on " + DateTime.Now.ToString("dd-MMM-yyyy hh:mm:ss"));
    }
    void BindGrid(DataSet ds)
    {
        DataView dv = ds.Tables[0].DefaultView;
        // Unless the include box is checked, rows with an empty IFSC code are filtered out of the
        // view.
        if (!chkInclude.Checked)
            dv.RowFilter = "IFSCCode<>''";


        Grd.DataSource = dv;
        Grd.StartFromColumn = 2;
        Grd.RowIdColumn = 1;
        Grd.Top1RowHead = "CodeNo~IFSC Code~Bank~Branch~City~Account No~...";
        Grd.UnfreezeColumnWidth = 98;
        Grd.UnfreezeColumnPerCentwidth = "10~10~24~20~15~17~4";
        Grd.ButtonToColumns = "7";
        Grd.sendB64QueryString = true;
        Grd.SendCompleteRow = true;
        Grd.LeftToRight = false;
        Grd.pagePath = "BankIFSCVerification.aspx";
        Grd.FixedParameters = "QType=SAVEDT";
        Grd.showContextMenu = false;

        Grd.DataBind();

        Grd.setReadOnlyCells(ColumnType.UnFreeze, 0, 0, 700, 1, "lightgray");
        Grd.setReadOnlyCells(ColumnType.UnFreeze, 0, 2, 700, 4, "lightgray");

        // Column 1 gets the client handlers gd and kd, and column 6 gets bd; these function names
        // must exist in the page script.
        Grd.setColumnAttribute(ColumnType.UnFreeze, 1, "onblur", "gd()");
        Grd.setColumnAttribute(ColumnType.UnFreeze, 1, "onkeydown", "kd()");
        Grd.setColumnAttribute(ColumnType.UnFreeze, 6, "onclick", "bd()");
        Grd.setColumnAttribute(ColumnType.UnFreeze, 1, "onfocus", "kd()");

        // The second table, when present, holds the total in its first cell. The shown count is
        // capped at 500, so 750 gives "Total Records : 500 of 750". An unparsable value leaves
        // noOfRows at 0.
        if (ds.Tables.Count > 1 && ds.Tables[1].Rows.Count > 0)
        {
            int noOfRows;
            Int32.TryParse(ds.Tables[1].Rows[0][0].ToString(), out noOfRows);
            lblR.Text = "Total Records : " + (noOfRows <= 500 ? noOfRows.ToString() : "500") + " of " + noOfRows.ToString();

        }
        else
            lblR.Text = "";
    }

    /// <summary>
    /// Looks up rows for the typed code number with QType 0, without the association id parameter.
    /// </summary>
    protected void btnShow_Click(object sender, EventArgs e)
    {
        DataSet ds = dcn.FillDataset("uspbank_ifsclist",
            "@QType~@CodeNo", new object[] { 0, txtCodeNO.Text });

        BindGrid(ds);
    }
    /// <summary>
    /// Re-queries with QType 1 only, passing no association or code filter.
    /// </summary>
    protected void btnValidate_Click(object sender, EventArgs e)
    {
        DataSet ds = dcn.FillDataset("uspbank_ifsclist",
            "@QType", new object[] { 1 });

        BindGrid(ds);
    }
}
