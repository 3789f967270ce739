/*
 * Shows a party's saved rows for the Form 6 Part G grid and returns to the main Form 6 page on
 * exit. Page_Load reads the party code, assessment year, period and edit serial number from
 * session on every request. SetGrid then configures the grid and calls FillGrid, which loads rows
 * through a stored procedure and locks their first cells. The grid posts edits itself to the page
 * set in pagePath; this page does not handle them.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.Function;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;


public partial class ITFORMS_MPVAT_Form6_PartF_G : System.Web.UI.Page
{
    string CodeNo;
    int AssYear;
    int Period;
    int SrNo;
    string UserId;
    string PartyCode;
    string TemplateData = "";
    string PHNO;
    DataSet ds1 = new DataSet();
    string Addr = "";
    string Email = "";
    string MNO = "";
    string PHNOR = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        // Period defaults to 1 and SrNo to 0 when their session keys are absent; ItPartyCode,
        // ITAssYear and ITUserId are read without a check and must be set.
        if (Session["Period"] != null)
            Period = Convert.ToInt32(Session["Period"].ToString());
        else
            Period = 1;
        if (Session["EditSrNo"] != null)
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        else
            SrNo = 0;

        PartyCode = CodeNo;
        UserId = Session["ITUserId"].ToString();

        SetGrid();
    }

    protected void SetGrid()
    {
        Grid_Bank.pagePath = "MPVAT_Form06PartGSaveGrid.aspx";
        Grid_Bank.SendCompleteRow = true;


        // Column 1 holds the row id that goes back with each edit, and visible data starts at
        // column 2. Complete rows are sent, and new rows cannot be added.
        Grid_Bank.RowIdColumn = 1;
        Grid_Bank.StartFromColumn = 2;

        Grid_Bank.CanInsertRow = false;
        FillGrid();

    }

    // Fill Grid
    protected void FillGrid()
    {
        Function objFn = new Function();
        Database db = objFn.GetDatabaseConnection(0, Convert.ToInt32(AssYear));
        DbCommand cmd = db.GetStoredProcCommand("usp_mpvat_form6_PartG");
        db.AddInParameter(cmd, "@qryType", DbType.Int32, 0);
        db.AddInParameter(cmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(cmd, "@SrNo", DbType.String, SrNo);
        db.AddInParameter(cmd, "@AssYear", DbType.Int32, AssYear);
        DataSet ds = db.ExecuteDataSet(cmd);
        Grid_Bank.DataSource = ds;
        Grid_Bank.DataBind();

        // With no rows the ranges still end at row count + 1, so the empty first row gets the same
        // shading and disabled menu; with 3 rows the ranges end at 3.
        if (ds.Tables[0].Rows.Count == 0)
        {
            Grid_Bank.setCellContextMenuDisable(ColumnType.P, 0, 0, ds.Tables[0].Rows.Count + 1, 5);
            Grid_Bank.setReadOnlyCells(ColumnType.P, 0, 1, ds.Tables[0].Rows.Count + 1, 4, "WhiteSmoke");
        }
        else
        {
            Grid_Bank.setCellContextMenuDisable(ColumnType.P, 0, 0, ds.Tables[0].Rows.Count, 5);
            Grid_Bank.setReadOnlyCells(ColumnType.P, 0, 1, ds.Tables[0].Rows.Count, 4, "WhiteSmoke");

        }
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("Form06.aspx?CurrTab=2");
    }
}
