/*
 * Shows an editable two-column grid for the VAT-30 detail rows of the client, user and master
 * record held in session, with a text particular and a numeric amount in each row. Page_Load sets
 * the page titles and reads the assessment year on every request. On the first request only, it
 * configures the grid and then fills it from usp_Rvat_form30_Detail. Button2 gets a serial number
 * from usp_rvt_30, keeps it in Session["ExitSrno"] and sends the user back to tab 1 of
 * FormVAT30.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;


using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using System.Web.SessionState;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using CalriMex.Function;
using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.Common;

public class Form30_Detail : System.Web.UI.Page
{
    protected ScriptManager ScriptManager1;
    protected Label LblCode;
    protected Label LblHeading;
    #region Draclaration and defination
    private string GridHeadingColor = "gainsboro";                    // Declare the variable of string type for Grid Heading color
    private string sGridName = "";
    #endregion
    protected Label LblAssYear;
    protected co_grid.co_grid Grid30_Detail;
    protected Button Button2;
    protected HtmlForm form1;
    private string sCodeNo = "";
    private string sUserId = "";
    private string AssYear = "";

    #region Page events
    protected void Page_Load(object sender, EventArgs e)
    {

        Cls_ITServe_GenFunc clsITS = new Cls_ITServe_GenFunc();
        clsITS.SetPageTitles("FORM VAT-30", new Label[] { LblCode, LblHeading, LblAssYear });
        // Only the first four characters are kept, and they are later passed to Convert.ToInt32,
        // so they must be digits; a missing session value or a string shorter than four characters
        // throws here.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        // On postbacks the grid is neither reconfigured nor refilled.
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }

    #endregion

    #region Draclaration and defination
    protected void Button2_Click(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.dataConnSQL obj2 = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // Query type 11 is expected to return at least one row with an SRNO column; an empty
        // result throws at Rows[0].
        DataSet ds1 = obj2.FillDataset("usp_rvt_30", "@QryType~@ClientId~@UserId", new Object[] { 11, sCodeNo, sUserId});
        // The serial number is stored as a string.
        Session["ExitSrno"] = ds1.Tables[0].Rows[0]["SRNO"].ToString();
        Response.Redirect("FormVAT30.aspx?Tab=1");
    }

    #endregion

    #region Subroutine

    private void Setgrid()
    {

        // Each grid setting is a tilde-separated list with one entry per column, so these lists
        // must match NoofColumns (2).
        Grid30_Detail.Top1RowHead = "Particuler~Rs.";
        Grid30_Detail.ColumnWidth = "300~150";                         // In pixels
        Grid30_Detail.SetColumnType("T~N");
        Grid30_Detail.RowIdColumn = 1;
        Grid30_Detail.StartFromColumn = 9;
        Grid30_Detail.ShowColumnNumberHeading = true;
        Grid30_Detail.ShowRowNumberHeading = true;
        Grid30_Detail.NoofRows = 10;
        Grid30_Detail.NoofColumns = 2;
        Grid30_Detail.HeadFontStyle = "Verdana~8~false";
        Grid30_Detail.setColumnAlignment("L~R");
        // The grid is pointed at FormVAT30_save.aspx, and SendCompleteRow asks it to send the
        // whole row.
        Grid30_Detail.pagePath = "FormVAT30_save.aspx";
        Grid30_Detail.SendCompleteRow = true;
        Grid30_Detail.GridFontStyle = "Verdana~8~True";
        Grid30_Detail.HeadingBGColor = GridHeadingColor;
        Grid30_Detail.CanInsertRow = true;
    }


    private void FillGrid()
    {
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // The grid name is written to session and read back, so sGridName always ends up as
        // "Grid30_Detail".
        Session["GridName"] = "Grid30_Detail";
        sGridName = Session["GridName"].ToString();
        // Convert.ToInt32 returns 0 when Session["Masterid"] is missing.
        int MasterId = Convert.ToInt32(Session["Masterid"]);
        CalriMex.CommFunctions.dataConnSQL obj2 = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // Parameter names are tilde-separated and matched in order to the values array.
        DataSet ds1 = obj2.FillDataset("usp_Rvat_form30_Detail", "@QryType~@ClientId~@UserId~@GridName~@MasterId", new Object[] { 1, sCodeNo, sUserId, sGridName, MasterId });
        Grid30_Detail.DataSource = ds1.Tables[0];
        Grid30_Detail.DataBind();

    
    }


    #endregion   
}
