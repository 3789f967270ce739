/*
 * Shows a nine-row, five-column text grid of people with their addresses, relation to the dealer
 * and status, for the annexure serial number held in session. Page_Load reads the user, party
 * code, assessment year and serial number from session on every request. On first load, fillGrid
 * configures the grid and binds it to the result of a stored procedure run through an Enterprise
 * Library Database object. The grid is given Form14Save.aspx as its page path. The exit button
 * goes back to UPVAT_Form14.aspx.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class New_Form_UPVAT_Form14_AnnexB : System.Web.UI.Page
{
    string SrNo = "";
    string UserID = "";
    string CodeNo = "";
    String PartyCode = "";
    int AssYear;
    /// <summary>
    /// This is a field initializer, so a database object is obtained for every request before
    /// Page_Load runs, including postbacks that run no query.
    /// </summary>
    Database DbCon = new CalriMex.Function.Function().GetDatabaseConnection(62, 2008);
    protected void Page_Load(object sender, EventArgs e)
    {
        UserID = Session["ITUserId"].ToString();
        CodeNo = Session["ItPartyCode"].ToString();
        // Convert.ToInt32 on the raw session object gives 0 when the key is missing. The ToString
        // calls on the neighbouring lines throw instead.
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        SrNo = Session["AnexSrNo"].ToString();
        Cls_ITServe_GenFunc obj = new Cls_ITServe_GenFunc();
        obj.SetPageTitles("Form-XIV",new Label[] {LblCode,LblHeading,LblAssYear });
        if (!IsPostBack)
            setGrid();
    }

    private void setGrid()
    {
        fillGrid(Grid);
        
    }

    private void fillGrid(co_grid.co_grid Grid)
	{
        // The five tilde-separated widths, headings, column types and alignments each line up with
        // NoofColumns = 5. If a column is added, all four strings must change together.
        Grid.ColumnWidth = "150~140~140~150~100";
        Grid.Top1RowHead = "Name of the person ~current address~permanent address~Relation with the dealer~Status of the person in the firm or company etc. as the case may be";
        Grid.NoofRows = 9;
        Grid.ShowRowNumberHeading = true;
        Grid.NoofColumns = 5;
        Grid.RowIdColumn = 1;
        Grid.StartFromColumn = 2;
        // With this set to false, only the edited cell is sent rather than the whole row.
        Grid.SendCompleteRow = false; //9-1-12 For Data Saving On Edit Of A Grid Cell.
        Grid.FixedParameters = "Count=2";

        // Two empty rows are appended after the bound data so new entries can be typed in.
        Grid.AppendBlankRows = 2;

        Grid.pagePath = "Form14Save.aspx";
        //Set Column Properties.
        Grid.SetColumnType("T~T~T~T~T");
        Grid.setColumnAlignment("L~L~L~L~L");
		Grid.CanInsertRow = true;

		Grid.Height = Unit.Pixel(200);
		Grid.Width = Unit.Percentage(100);
        Grid.GridRemoveCellAttribute = true;


        // Each parameter is added by name, and the procedure is run with query type 1 for the
        // session's user, code, year and serial number.
        DbCommand dbCmd = DbCon.GetStoredProcCommand("usp_upvat_Form14_Annexure_B");
        DbCon.AddInParameter(dbCmd, "@qryType", DbType.Int32, 1);
        DbCon.AddInParameter(dbCmd, "@PartyCode", DbType.String, PartyCode);
        DbCon.AddInParameter(dbCmd, "@UserID", DbType.String, UserID);
        DbCon.AddInParameter(dbCmd, "@CodeNo", DbType.String, CodeNo);
        DbCon.AddInParameter(dbCmd, "@AssYear", DbType.Int32, AssYear);
        DbCon.AddInParameter(dbCmd, "@SrNo", DbType.String, SrNo);

        // The whole DataSet is bound to the grid, not a single table.
        DataSet objDs = DbCon.ExecuteDataSet(dbCmd);
        Grid.DataSource = objDs;
        Grid.DataBind();
	}


    

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form14.aspx");
    }
}
