/*
 * Shows the business-place grid for Form 6 Parts D and E. It reads the same session values as Part
 * B and reloads the grid from usp_mpvat_Form06Addr with query type 0 on every request, postbacks
 * included. Grid edits post to MPVAT_SaveGrid.aspx, and Exit returns to tab 2 of Form06.
 */
using System;
using System.Data;
using System.Linq;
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

public partial class ITFORMS_MPVAT_Form6_PartD_E : System.Web.UI.Page
{
    string TemplateData = "";

   private string CodeNo;
   private int AssYear;
   private int Period;
   private int SrNo;
   
   private string UserId;
   private string PartyCode;
   private string PHNO;
    
    DataSet ds1 = new DataSet();
    string Addr = "";
    string Email = "";
    string MNO = "";
    string PHNOR = "";


    protected void Page_Load(object sender, EventArgs e)
    {
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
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
        // Runs on postbacks too, so the grid is rebuilt from the database each time.
        SetGridBuss();
    }

    protected void SetGridBuss()
    {
        // Seven tilde-separated type codes, one for each grid column.
        Grid_PlaceBuss.SetColumnType("T~B~B~B~B~B~N");
        
        Grid_PlaceBuss.pagePath = "MPVAT_SaveGrid.aspx";
        Grid_PlaceBuss.SendCompleteRow = true;
        Grid_PlaceBuss.RowIdColumn = 1;
        Grid_PlaceBuss.StartFromColumn = 2;
        Grid_PlaceBuss.CanInsertRow = false;

        FillGrid();
    }

    protected void FillGrid()
    {
        Database db = new Function().GetDatabaseConnection(0, Convert.ToInt32(AssYear));
        DbCommand dCmd = db.GetStoredProcCommand("usp_mpvat_Form06Addr");
        db.AddInParameter(dCmd, "@qryType", DbType.Int32, 0);
        db.AddInParameter(dCmd, "@PartyCode", DbType.String, PartyCode);
        db.AddInParameter(dCmd, "@SrNo", DbType.String, SrNo);
        db.AddInParameter(dCmd, "@AssYear", DbType.Int32, AssYear);
        DataSet ds = db.ExecuteDataSet(dCmd);

        Grid_PlaceBuss.DataSource = ds;
        Grid_PlaceBuss.DataBind();
        // With no rows, the locking range is one row (0 + 1), so the first grid row is still
        // covered. With 3 rows it covers exactly those 3.
        if (ds.Tables[0].Rows.Count == 0)
        {
            Grid_PlaceBuss.setCellContextMenuDisable(ColumnType.MultiLine, 0, 0, ds.Tables[0].Rows.Count + 1, 7);
            Grid_PlaceBuss.setReadOnlyCells(ColumnType.MultiLine, 0, 0, ds.Tables[0].Rows.Count + 1, 1, "WhiteSmoke");
        }
        else
        {
            Grid_PlaceBuss.setCellContextMenuDisable(ColumnType.MultiLine, 0, 0, ds.Tables[0].Rows.Count, 7);
            Grid_PlaceBuss.setReadOnlyCells(ColumnType.MultiLine, 0, 0, ds.Tables[0].Rows.Count, 1, "WhiteSmoke");
        }
    }

   
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("Form06.aspx?CurrTab=2");
    }
}
