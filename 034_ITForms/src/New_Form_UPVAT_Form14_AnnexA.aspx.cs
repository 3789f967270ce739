/*
 * Shows the Form XIV Annexure A grid of persons having an interest in the business. Page_Load
 * reads user, party, year and serial from session and sets the page titles. On the first request
 * only, it configures the six-column grid and fills it from usp_upvat_Form14_Annexure_A with query
 * type 1. The grid sends edits to Form14Save.aspx, and Exit returns to the main Form XIV page.
 */
using System;
using CalriMex.Function;
using CalriMex;
using Microsoft.Practices.EnterpriseLibrary.Data;

public partial class New_Form_UPVAT_Form14_AnnexA : System.Web.UI.Page
{
    private string SrNo = "";
    private string UserID = "";
    private string CodeNo = "";
    /// <summary>
    /// Nothing in this class assigns PartyCode, so it is sent to the procedure as "".
    /// </summary>
    private string PartyCode = "";
    private int AssYear;
    /// <summary>
    /// Created when the page object is built, using fixed arguments rather than the session's
    /// assessment year.
    /// </summary>
    private Database DbCon = new Function().GetDatabaseConnection(62, 2008);

    protected void Page_Load(object sender, EventArgs e)
    {
        UserID = Session["ITUserId"].ToString();
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"]);
        // AnexSrNo must be in session, because ToString is called on it directly.
        SrNo = Session["AnexSrNo"].ToString();
        Cls_ITServe_GenFunc ItFun = new Cls_ITServe_GenFunc();
        ItFun.SetPageTitles("Form-XIV", LblCode, LblHeading, LblAssYear);

        // Postbacks skip the database read and the grid setup.
        if (!IsPostBack)
            setGrid();
    }

    private void setGrid()
    {
        fillGrid(Grid);
    }

    /// <summary>
    /// The parameter shares its name with the page's Grid control, so inside this method Grid means
    /// the argument.
    /// </summary>
    private void fillGrid(co_grid.co_grid Grid)
    {
        // Every tilde list here must hold six entries to match NoofColumns.
        Grid.ColumnWidth = "150~50~150~110~110~100";
        Grid.Top1RowHead = "Name of the person having interest in the business~Age~Father / Husband Name~Present  address~Permanent address~Nature and extent of interest";
        Grid.ShowRowNumberHeading = true;

        Grid.NoofColumns = 6;
        Grid.RowIdColumn = 1;
        Grid.StartFromColumn = 2;
        Grid.SendCompleteRow = false;
        Grid.FixedParameters = "Count=1";
        Grid.AppendBlankRows = 2;
        Grid.NoofRows = 9;
        Grid.SetColumnType("T~N~T~T~T~T");
        Grid.setColumnAlignment("L~C~L~L~L~L");

        // The grid sends its row edits to this page.
        Grid.pagePath = "Form14Save.aspx";

        Grid.CanInsertRow = true;
        Grid.Height = 200;
        Grid.Width = System.Web.UI.WebControls.Unit.Percentage(100);

        Grid.GridRemoveCellAttribute = true;

        System.Data.Common.DbCommand DbQueury = DbCon.GetStoredProcCommand("usp_upvat_Form14_Annexure_A");
        DbCon.AddInParameter(DbQueury, "@qryType", System.Data.DbType.Int32, 1);
        DbCon.AddInParameter(DbQueury, "@PartyCode", System.Data.DbType.String, PartyCode);
        DbCon.AddInParameter(DbQueury, "@UserID", System.Data.DbType.String, UserID);
        DbCon.AddInParameter(DbQueury, "@CodeNo", System.Data.DbType.String, CodeNo);
        DbCon.AddInParameter(DbQueury, "@AssYear", System.Data.DbType.Int32, AssYear);
        DbCon.AddInParameter(DbQueury, "@SrNo", System.Data.DbType.String, SrNo);

        // The whole DataSet is bound, and the grid reads from it.
        System.Data.DataSet ds = DbCon.ExecuteDataSet(DbQueury);

        Grid.DataSource = ds;
        Grid.DataBind();
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form14.aspx");
    }
}
