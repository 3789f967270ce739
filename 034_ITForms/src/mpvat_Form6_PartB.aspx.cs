/*
 * Shows the proprietor grid for Form 6 Part B. Party, year, period and serial come from session,
 * and on the first request the grid is configured and loaded from usp_mpvat_form6_PartB. Depending
 * on the row counts, the rows come either from query type 11 or from query type 0 with addresses
 * filled in. Grid edits post to MPVAT_Form06PartBSaveGrid.aspx, and both an empty result and Exit
 * return to tab 2 of Form06.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using System.Data.SqlClient;
using System.Data.Common;


public partial class ITFORMS_MPVAT_Form6_PartB : System.Web.UI.Page
{
    private string CodeNo;
    private int AssYear;
    private int Period;
    private int SrNo;
    
    private string UserId;
    private string PartyCode;
    private string PHNO;
    string TemplateData = "";

    DataSet ds1 = new DataSet();
    string Addr = "";
    string Email = "";
    string MNO = "";
    string PHNOR = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // The party code, not ClientId, is used as CodeNo, and PartyCode copies it.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        // Period defaults to 1 and SrNo to 0 when their session entries are missing.
        if (Session["Period"] != null)
        {
            Period = Convert.ToInt32(Session["Period"].ToString());
        }
        else
        {
            Period = 1;
        }
        if (Session["EditSrNo"] != null)
        {
            SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());
        }
        else
        {
            SrNo = 0;
        }
        PartyCode = CodeNo;
        UserId = Session["ITUserId"].ToString();
        if (!IsPostBack)
        {
            SetGrid();
        }
    }

    protected void SetGrid()
    {
        // Eight tilde-separated headers pair by position with the eight widths below.
        Grid_Proprietor.Top1RowHead = "Name~Parmanant Address~LocalAddress~Age~Passport No~Dirving License No. ~Voter Id No.~Signature, name and address of the person verifying the signature in column";
        Grid_Proprietor.ColumnWidth = "100~200~200~80~100~100~100~200";
        Grid_Proprietor.pagePath = "MPVAT_Form06PartBSaveGrid.aspx";
        Grid_Proprietor.SendCompleteRow = true;
        // Column 1 carries the row id and editing starts at column 2; with CanInsertRow false,
        // users cannot add rows.
        Grid_Proprietor.RowIdColumn = 1;
        Grid_Proprietor.StartFromColumn = 2;
        Grid_Proprietor.CanInsertRow = false;
        FillGrid();
    }

    protected void FillGrid()
    {
        Database db = new Function().GetDatabaseConnection(0, Convert.ToInt32(AssYear));
        DbCommand dCmd = db.GetStoredProcCommand("usp_mpvat_form6_PartB");
        db.AddInParameter(dCmd, "@QryType", DbType.Int32, 11);
        db.AddInParameter(dCmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(dCmd, "@SrNo", DbType.String, SrNo);
        db.AddInParameter(dCmd, "@AssYear", DbType.Int32, AssYear);
        DataSet ds = db.ExecuteDataSet(dCmd);

        DataSet dsInp = null;
        // Query type 11 returns at least two tables. When table 0 has at least as many rows as
        // table 1, the grid shows table 0 of a repeated type 11 call. Otherwise it shows table 2
        // of query type 0, with the rows after table 0's count taking their addresses from table 1
        // at the same index. For example, with 2 rows against 4, rows 2 and 3 are filled.
        if (ds.Tables[0].Rows.Count >= ds.Tables[1].Rows.Count)
        {
            dCmd = db.GetStoredProcCommand("usp_mpvat_form6_PartB");
            db.AddInParameter(dCmd, "@QryType", DbType.Int32, 11);
            db.AddInParameter(dCmd, "@PartyCode", DbType.String, PartyCode);
            db.AddInParameter(dCmd, "@SrNo", DbType.String, SrNo);
            db.AddInParameter(dCmd, "@AssYear", DbType.Int32, AssYear);
            dsInp = db.ExecuteDataSet(dCmd);
            Grid_Proprietor.DataSource = dsInp.Tables[0];
        }
        else
        {
            dCmd = db.GetStoredProcCommand("usp_mpvat_form6_PartB");
            db.AddInParameter(dCmd, "@qryType", DbType.Int32, 0);
            db.AddInParameter(dCmd, "@PartyCode", DbType.String, PartyCode);
            db.AddInParameter(dCmd, "@SrNo", DbType.String, SrNo);
            db.AddInParameter(dCmd, "@AssYear", DbType.Int32, AssYear);
            dsInp = db.ExecuteDataSet(dCmd);
            DataTable dtDefault  = dsInp.Tables[2];
            
            for (int i = ds.Tables[0].Rows.Count; i < dsInp.Tables[2].Rows.Count; i++)
            {
                dsInp.Tables[2].Rows[i]["PrAddr"] = ds.Tables[1].Rows[i]["PrAdd"].ToString();
                dsInp.Tables[2].Rows[i]["LocalAddr"] = ds.Tables[1].Rows[i]["PrAdd1"].ToString();
               
                }
            Grid_Proprietor.DataSource = dsInp.Tables[2];
        }
        Grid_Proprietor.DataBind();
        // With no rows, the user is sent back to Form06; Redirect ends the response before the
        // return is reached.
        if (dsInp.Tables[0].Rows.Count == 0)
        {
            Response.Redirect("Form06.aspx?CurrTab=2");
            return;
        }
        // Locks the first column and disables the context menu across all eight columns for every
        // row.
        Grid_Proprietor.setReadOnlyCells(ColumnType.MultiLine, 0, 0, dsInp.Tables[0].Rows.Count, 1, "WhiteSmoke");
        Grid_Proprietor.setCellContextMenuDisable(ColumnType.MultiLine, 0, 0, dsInp.Tables[0].Rows.Count, 8);

    }

   
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("Form06.aspx?CurrTab=2");
    }
}
