/*
 * Shows a grid of CST-03 detail rows for the client and financial year held in session, and lets
 * the user go on to the CST-03 form. Page_Load takes the assessment year on every request, but
 * configures and fills the grid only on the first load. Setgrid must run before FillGrid binds
 * data. Button2_Click1 reads a serial number through a second stored procedure, puts it in
 * session, and redirects.
 */
using System;
using System.Data;
using CalriMex.CommFunctions;

public partial class FormVATcst03_Detail : System.Web.UI.Page
{
    private string GridHeadingColor = "gainsboro"; 
    private string sGridName = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string AssYear = "";

    protected void Page_Load(object sender, EventArgs e)
    {

        // Keeps the first four characters, which are later parsed with Convert.ToInt32, so they
        // must be digits. This runs on postbacks too because Button2_Click1 needs AssYear.
        AssYear = Session["FinancialYear"].ToString().Substring(0, 4);
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }

    }

    private void Setgrid()
    {
        //----Grid Properties set------
        grid_cst03.Top1RowHead = "Date of receipt" + "~" + "Authority form whom received" + "~" + "Books No." + "~" + "Serial No." + "~" + "Date of Issue" + "~" + "Book No" + "~" + "Serial No" + "~" + "Name and Address of seller to whom issued." + "~" + "Name and Address of seller to whom issued." + "~" + "No. and date of order in respect of which issued" + "~" + "No. and date of order in respect of which issued" + "~" + "Description of goods in respect of which issued." + "~" + "Value of the goods" + "~" + "Seller's Cash Memo/challan No. in reference to which issued." + "~" + "No. and date of railway receipt or other carrier's challan for the goods." + "~" + "No. and date of railway receipt or other carrier's challan for the goods." + "~" + "Surrendered to (Sales Tax Authority)" + "~" + "Ramarks";
        grid_cst03.Top2RowHead = "Date of receipt" + "~" + "Authority form whom received" + "~" + "Books No." + "~" + "Serial No." + "~" + "Date of Issue" + "~" + "Book No" + "~" + "Serial No" + "~" + "Name" + "~" + "Address" + "~" + "No." + "~" + "date" + "~" + "Description of goods in respect of which issued." + "~" + "Value of the goods" + "~" + "Seller's Cash Memo/challan No. in reference to which issued." + "~" + "No." + "~" + "date" + "~" + "Surrendered to (Sales Tax Authority)" + "~" + "Ramarks";
        // D marks columns 1, 5, 11 and 16, the receipt, issue and two "date" columns; the
        // alignment list uses D at the same positions.
        grid_cst03.SetColumnType("D~T~T~T~D~T~T~T~T~T~D~T~T~T~T~D~T~T");
        grid_cst03.ColumnWidth = "100~100~100~100~100~100~100~100~100~100~100~100~100~100~100~100~100~100";
        grid_cst03.RowIdColumn = 1;
        grid_cst03.StartFromColumn = 8;
        grid_cst03.ShowColumnNumberHeading = true;
        grid_cst03.ShowRowNumberHeading = true;
        grid_cst03.NoofRows =10;
        grid_cst03.NoofColumns = 18;
        grid_cst03.HeadFontStyle = "Verdana~8~false";
        grid_cst03.setColumnAlignment("D~L~L~L~D~L~L~L~L~L~D~L~L~L~L~D~L~L");
        grid_cst03.pagePath = "FormVATCST_03_save.aspx";

        grid_cst03.SendCompleteRow = true;
        grid_cst03.GridFontStyle = "Verdana~8~True";

        grid_cst03.HeadingBGColor = GridHeadingColor;
        grid_cst03.CanInsertRow = true;
    }

    private void FillGrid()
    {
        sCodeNo = Session["ClientId"].ToString();
        Session["GridName"] = "Grid_CST-03";
        sGridName = Session["GridName"].ToString();
        sUserId = Session["useId"].ToString();

        // A missing Masterid converts to 0 rather than throwing.
        int masterid = Convert.ToInt32(Session["Masterid"]);
        dataConnSQL dg = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Parameter names are tilde-separated and paired in order with the values that follow,
        // here query type 1.
        DataSet ds = dg.FillDataset("usp_Rvat_CST03Detail","@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo,sUserId,sGridName,masterid);
        grid_cst03.DataSource = ds.Tables[0];
        grid_cst03.DataBind();
    }

    protected void Button2_Click1(object sender, EventArgs e)
    {
        int sRno = 0;
        dataConnSQL dq = new dataConnSQL(61, Convert.ToInt32(AssYear));
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        DataSet ds1 = dq.FillDataset("usp_rvt_CST03", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        // Each pass overwrites sRno, so it ends with the last row's SRNO: rows 3 and 7 give 7, and
        // no rows leave 0.
        for (int i = 0; i < ds1.Tables[0].Rows.Count; i++)
        {
            sRno = Convert.ToInt32(ds1.Tables[0].Rows[i]["SRNO"]);
        }
        Session["ExitSrno"] = sRno;
        Response.Redirect("FormVATCST_03.aspx");
        
    }

}
