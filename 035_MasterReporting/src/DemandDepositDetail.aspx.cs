/*
 * Backs an editable Date/Amount grid of deposit rows for one client, assessment year and parent
 * row, all through usp_tax_DemandDeposit. Page_Load reads the three keys from the query string.
 * When an ActionType is present it handles a grid callback through SaveData; otherwise the first
 * load configures the grid and binds the Select result. The grid's pagePath and FixedParameters
 * point callbacks back at this page with the same keys, so edits reach the same records.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Common;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class Master_OfficeAssistance_DemandDepositDetail : System.Web.UI.Page
{
    private string ClintId;
    private int AssYear;
    private int DRowid;
	protected void Page_Load(object sender, EventArgs e)
	{
        Response.Cache.SetCacheability(HttpCacheability.Server);
        ClintId = Request.QueryString["ClintId"];
        // A missing AssYear or DRowid converts to 0.
        AssYear = Convert.ToInt16(Request.QueryString["AssYear"]);
        DRowid = Convert.ToInt32(Request.QueryString["DRowid"]);
        if (Request.QueryString["ActionType"] != null)
        {
            SaveData();
            return;
        }

        if (!IsPostBack)
        {
            SetGrid();
        }

	}

    #region Data

    private void SaveData()
    {
        string DataType = null;
        string ColumnId = null;
        string cellText = null;
        int RowId = 0;
        string ActionType = Request.QueryString["ActionType"].ToString().Trim();
        // RowId stays 0 when absent or empty; DELETE then does nothing.
        if (Request.QueryString["RowId"] != null && Request.QueryString["RowId"] != "")
        {
            RowId = Convert.ToInt32(Request.QueryString["RowId"]);
        }
        else
        {
            RowId = 0;
        }
        int ColIndex = Convert.ToInt32(Request.QueryString["ColIndex"]);
        if (Request.QueryString["cellText"] != null)
            cellText = Request.QueryString["cellText"].ToString().Trim();

        Database db = new Function().GetDatabaseConnection(99, 0);
        DbCommand dbCmd = db.GetStoredProcCommand("usp_tax_DemandDeposit");

        // UPDATE maps the DataType text to S, N or D, and an unrecognised type leaves it null. A
        // blank number becomes "0" before it is sent.
        if (ActionType.ToUpper().Equals("UPDATE"))
        {
            ColumnId = Request.QueryString["colId"];
            if (Request.QueryString["DataType"].ToLower() == "string")
            {
                DataType = "S";
            }
            else if (Request.QueryString["DataType"].ToLower() == "number")
            {
                DataType = "N";
                if (cellText == "")
                {
                    cellText = "0";
                }
            }
            else if (Request.QueryString["DataType"].ToLower() == "date")
            {
                DataType = "D";
            }
            db.AddInParameter(dbCmd, "@QryType", DbType.String, "UPDATE");
            db.AddInParameter(dbCmd, "@Assyear", DbType.Int32, AssYear);
            db.AddInParameter(dbCmd, "@ClientId", DbType.String, ClintId);
            db.AddInParameter(dbCmd, "@MainRowid", DbType.Int32, DRowid);
            db.AddInParameter(dbCmd, "@RowId", DbType.Int32, RowId);
            db.AddInParameter(dbCmd, "@FieldName", DbType.String, ColumnId);
            db.AddInParameter(dbCmd, "@FieldValue", DbType.String, cellText);
            db.AddInParameter(dbCmd, "@FieldDataType", DbType.String, DataType);
            // The reply is the first cell of the first result table, written as the whole response
            // body.
            string result = db.ExecuteDataSet(dbCmd).Tables[0].Rows[0][0].ToString();
            Response.Write(result.ToString());
            // Response.End stops the page here, so none of the grid markup follows the reply.
            Response.End();
            return;
        }
        else if (ActionType.ToUpper().Equals("DELETE"))
        {
            // With RowId 0 nothing is executed or written, and SaveData returns to Page_Load,
            // which then returns too.
            if (RowId > 0)
            {
                db.AddInParameter(dbCmd, "@QryType", DbType.String, "DELETE");
                db.AddInParameter(dbCmd, "@RowId", DbType.Int32, RowId);
                // The affected-row count from ExecuteNonQuery is what the caller receives.
                int result = db.ExecuteNonQuery(dbCmd);
                Response.Write(result.ToString());
                Response.End();
                return;
            }
        }
        else if (ActionType.ToUpper().Equals("INSERT"))
        {
            // INSERT passes the InsertCommand query value to the procedure as @InsCmd.
            string InsertCommand = Request.QueryString["InsertCommand"].ToString().Trim();

            db.AddInParameter(dbCmd, "@QryType", DbType.String, "INSERT");
            db.AddInParameter(dbCmd, "@Assyear", DbType.Int32, AssYear);
            db.AddInParameter(dbCmd, "@ClientId", DbType.String, ClintId);
            db.AddInParameter(dbCmd, "@MainRowid", DbType.Int32, DRowid);
            db.AddInParameter(dbCmd, "@InsCmd", DbType.Int32, InsertCommand);
            string result = db.ExecuteDataSet(dbCmd).Tables[0].Rows[0][0].ToString();
            Response.Write(result.ToString());
            Response.End();
        }

    }

    private void SetGrid()
    {
        // Each multi-column setting is a tilde-separated list with one entry per column, in the
        // same order as the two headings.
        Grd.Top1RowHead = "Date~Amount";
        Grd.ColumnWidth = "150~280";
        Grd.ColumnAlign = "C~R";
        Grd.SetColumnType("D~N");
        Grd.NoofColumns = 2;
        Grd.HeadingBGColor = "#5e609c";
        Grd.GridFontStyle = "Arial~10~false";
        Grd.SendCompleteRow = false;
        Grd.CanInsertRow = true;
        Grd.RowIdColumn = 1;
        Grd.StartFromColumn = 2;
        Grd.DecimalFormat = "0~0";
        Grd.pagePath = "DemandDepositDetail.aspx";
        // The three keys travel with every grid request so SaveData can rebuild the same context.
        Grd.FixedParameters = "ClintId=" + ClintId + "&AssYear=" + AssYear + "&DRowid=" + DRowid;
        Grd.HeadFontStyle = "Arial~10~bold~White";
        Grd.NoofRows = 5;
        Grd.CurrentColumnTotal = true;
        Grd.TotalofColumns = "2";
        Grd.RegisterJSByJquery = true;
        DataSet ds = GetData();
        Grd.DataSource = ds.Tables[0];
        Grd.DataBind();
    }

    private DataSet GetData()
    {
        Database db = new Function().GetDatabaseConnection(99, 0);
        DbCommand dbCmd = db.GetStoredProcCommand("usp_tax_DemandDeposit");

        // Select sends only the three keys; each row's id comes back in the result for later
        // edits.
        db.AddInParameter(dbCmd, "@QryType", DbType.String, "Select");
        db.AddInParameter(dbCmd, "@Assyear", DbType.Int32, AssYear);
        db.AddInParameter(dbCmd, "@ClientId", DbType.String, ClintId);
        db.AddInParameter(dbCmd, "@MainRowid", DbType.Int32, DRowid);
        DataSet dset = new DataSet();
        dset = db.ExecuteDataSet(dbCmd);
        return dset;
    }
    #endregion
}
