/*
 * Shows the FORM VAT-36 "other charges" page: every request sets the page titles and takes the
 * assessment year from the first four characters of Session["ITAssYear"]. On the first request
 * only, the grid is configured and filled with the rows the stored procedure returns for the
 * client, user, grid name and master id held in session. The button fetches a serial number,
 * stores it in Session["ExitSrno"] and redirects back to FormVAT36.aspx.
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

public partial class Form36_other : System.Web.UI.Page
{
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc cls = new Cls_ITServe_GenFunc();
        cls.SetPageTitles("FORM VAT-36", new Label[]{ 
            LblCode, LblHeading, LblAssYear});
        // This runs on postbacks too, so AssYear is set before Button2_Click1 uses it; the session
        // value must hold at least four characters, or Substring throws.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        // Setup and data binding happen only on the first request.
        if (!Page.IsPostBack)
        {

            Setgrid();
            FillGrid();
        }

    }

    private void Setgrid()
    {

        // Each tilde-separated list holds one entry per column, so each list here has two entries,
        // matching NoofColumns.
        Grid36_other.Top1RowHead = "Other Charges~Amount Rs.";
        Grid36_other.ColumnWidth = "300~200";
        Grid36_other.SetColumnType("T~N");
        Grid36_other.RowIdColumn = 1;
        Grid36_other.StartFromColumn = 9;
        Grid36_other.ShowColumnNumberHeading = true;
        Grid36_other.ShowRowNumberHeading = true;
        Grid36_other.NoofRows = 10;
        Grid36_other.NoofColumns = 2;
        Grid36_other.HeadFontStyle = "Verdana~8~false";
        Grid36_other.setColumnAlignment("L~R");
        Grid36_other.pagePath = "FormVAT36_other_save.aspx";
        Grid36_other.SendCompleteRow = true;
        Grid36_other.GridFontStyle = "Verdana~8~True";
        Grid36_other.HeadingBGColor = GridHeadingColor;
        Grid36_other.CanInsertRow = true;        
        Grid36_other.TotalofColumns = "2";
        Grid36_other.setCellTextofTotal(ColumnType.NumericType , 0, 0 , "Total");
       
    }
    private void FillGrid()
    {

        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // The grid name is written to session and read back, so sGridName is "Grid36_other" and is
        // also sent to the procedure.
        Session["GridName"] = "Grid36_other";
        sGridName = Session["GridName"].ToString();
        int MasterId = Convert.ToInt32(Session["Masterid"]);

        dataConnSQL dataconn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Parameter names are split on "~" and paired by position with the values array, so both
        // must keep the same order and count.
        DataSet ds = dataconn.FillDataset("usp_Rvat_form36_other", "@QryType~@ClientId~@UserId~@GridName~@MasterId",
            new object[] { 1, sCodeNo, sUserId, sGridName, MasterId });
        Grid36_other.DataSource = ds.Tables[0];
        Grid36_other.DataBind();
    }
    protected void Button2_Click1(object sender, EventArgs e)
    {
        int exitSrno = 0;
        dataConnSQL dataconn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        DataSet dsSrno = dataconn.FillDataset("usp_rvt_36", "@QryType~@ClientId~@UserId",
            new object[] { 11, sCodeNo, sUserId });
        // Only the first row's SRNO is read; an empty result leaves it at zero.
        if (dsSrno.Tables[0].Rows.Count > 0)
            exitSrno = Convert.ToInt32(dsSrno.Tables[0].Rows[0]["SRNO"]);
        // This is written even when no row came back, so any earlier value is replaced by zero.
        Session["ExitSrno"] = exitSrno;
        Response.Redirect("FormVAT36.aspx?Tab=1");
    }
}
