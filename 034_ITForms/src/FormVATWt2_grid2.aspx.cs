/*
 * Shows the FORM WT02 particulars grid for the client and year in session and hands off to the
 * Wt02 page. On first load Setgrid configures the grid control as a single text column. FillGrid
 * then binds it to the rows usp_Rvat_formWt2_Grid2 returns for query type 1, and the grid's edits
 * go to FormVATWt2_grid2_save.aspx. The button looks up a serial number through usp_rvt_W2, stores
 * it in session as ExitSrno and redirects to the Wt02 page's third tab.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using CalriMex.CommFunctions;
using System.Security.Cryptography;

public partial class FormVATWt2_grid2 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    string GridHeadingColor = "gainsboro";

    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";

    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc clsGn = new Cls_ITServe_GenFunc();
        clsGn.SetPageTitles("FORM WT02", LblCode, LblHeading, LblAssYear);
        // Session must hold ClientId, useId and an ITAssYear of at least four characters, or these
        // lines throw.
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }

    #region Functions

    protected void Setgrid()
    {       
        Wt2_grid2.Top1RowHead = "Particulars";   //Set top row heading
        Wt2_grid2.SetColumnType("T");
        Wt2_grid2.ColumnWidth = "500";       //Separated by "~". 100~50
        Wt2_grid2.RowIdColumn = 1;             //Select column for RowID - Unique No.
        Wt2_grid2.StartFromColumn = 8;
        Wt2_grid2.ShowColumnNumberHeading = true;
        Wt2_grid2.ShowRowNumberHeading = true;
        Wt2_grid2.NoofRows = 10;
        Wt2_grid2.NoofColumns = 1;
        Wt2_grid2.HeadFontStyle = "Verdana~8~false";
        Wt2_grid2.setColumnAlignment("L");
        Wt2_grid2.pagePath = "FormVATWt2_grid2_save.aspx";
        Wt2_grid2.SendCompleteRow = true;
        Wt2_grid2.GridFontStyle = "Verdana~8~True";
        Wt2_grid2.HeadingBGColor = GridHeadingColor;
        Wt2_grid2.CanInsertRow = true;
    }

    protected void FillGrid()
    {
        
        // The grid name is kept in session as well as in the field, so other requests in the same
        // session can read it; the field value goes to the procedure as @GridName.
        Session["GridName"] = "Wt2_grid2"; sGridName = Session["GridName"].ToString();
       
        // The Masterid session value, 0 when missing, picks which master record's rows are loaded.
        int Sno = Convert.ToInt32(Session["Masterid"]);
        
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet Ds = dcn.FillDataset("usp_Rvat_formWt2_Grid2", "@QryType~@ClientId~@UserId~@GridName~@MasterId",
                                               new object[] { 1, sCodeNo, sUserId, sGridName, Sno });
        
        Wt2_grid2.DataSource = Ds.Tables[0];
        Wt2_grid2.DataBind();
    }
    #endregion

    protected void Button2_Click1(object sender, EventArgs e)
    {
        int srno = 0;
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet srn = dcn.FillDataset("usp_rvt_W2", "@QryType~@ClientId~@UserId",
                    new object[] { 11, sCodeNo, sUserId });
        // Only the first returned row is read, so at least one row must come back or the row
        // indexer throws.
        srno = Convert.ToInt32 (srn.Tables[0].Rows[0]["SRNO"]);
        // The serial number reaches Wt02.aspx through session, not through the query string.
        Session["ExitSrno"] = srno;
        Response.Redirect("Wt02.aspx?Tab=3");
    }
}
