/*
 * Shows the one-column Particulars grid of FORM WT01 and returns to tab 3 of Wt01.aspx. Page_Load
 * reads only the assessment year on every request. Setgrid and FillGrid run on the first request
 * only. FillGrid reads client, user and master id from session and stores the grid name in
 * Session["GridName"]. It then loads rows through usp_Rvat_formWt1_Grid2 with query type 1. The
 * exit button reads the master serial number through usp_rvt_W1 with query type 11 and leaves it
 * in Session["ExitSrno"] before redirecting.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using System.Data.SqlClient;
public partial class FormVATWt1_grid2 : System.Web.UI.Page
{
    dataConnSQL dcn;
    private string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc clsTitle = new Cls_ITServe_GenFunc();
        clsTitle.SetPageTitles("FORM WT01", new Label[3] { LblCode, LblHeading, LblAssYear });

        // Keeps the first four characters of the session year, so "2011-12" gives "2011". A value
        // shorter than four characters throws ArgumentOutOfRangeException.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }
    private void Setgrid()
    {
        Wt1_grid2.Top1RowHead = "Particulars";
        Wt1_grid2.SetColumnType("T");
        Wt1_grid2.ColumnWidth = "500";

        Wt1_grid2.RowIdColumn = 1;
        Wt1_grid2.StartFromColumn = 8;
        Wt1_grid2.ShowColumnNumberHeading = true;
        Wt1_grid2.ShowRowNumberHeading = true;

        Wt1_grid2.NoofRows = 10;
        Wt1_grid2.NoofColumns = 1;
        Wt1_grid2.HeadFontStyle = "Verdana~8~false";
        Wt1_grid2.setColumnAlignment("L");
        Wt1_grid2.pagePath = "FormVATWt1_grid2_save.aspx";
        Wt1_grid2.SendCompleteRow = true;
        Wt1_grid2.GridFontStyle = "Verdana~8~True";
        Wt1_grid2.HeadingBGColor = GridHeadingColor;
        Wt1_grid2.CanInsertRow = true;
    }
    private void FillGrid()
    {
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // The grid name is written to session first and then read back, so Session["GridName"]
        // holds this grid's name for any later request that reads it.
        Session["GridName"] = "Wt1_grid2";
        sGridName = Session["GridName"].ToString();
        // A missing Masterid session value converts to 0 rather than throwing.
        int intMasterId = Convert.ToInt32(Session["Masterid"]);
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_Rvat_formWt1_Grid2", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, intMasterId);
        // Only the first result table is bound.
        Wt1_grid2.DataSource = ds.Tables[0];
        Wt1_grid2.DataBind();
    }
    protected void Button2_Click1(object sender, EventArgs e)
    {
        int Maxsrno = 0;
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // Client and user are read again here because the fields are set only in FillGrid, which
        // does not run on postback.
        DataSet ds=dcn.FillDataset("usp_rvt_W1", "@QryType~@ClientId~@UserId",11, sCodeNo, sUserId);
        // The first row must exist and SRNO must not be DBNull. Otherwise the indexer or
        // Convert.ToInt32 throws before the redirect.
        Maxsrno = Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);       
        //==========take SrNo of master table ,to be used as SrNo of sub table===============
        Session["ExitSrno"] = Maxsrno;
        // The session value is stored before Redirect, which ends the current response.
        Response.Redirect("Wt01.aspx?Tab=3");
    }
}
