/*
 * Shows an editable three-column grid for the VAT-43 detail rows (description and quantity as
 * text, estimated value as a number) of the client, user and master record held in session.
 * Page_Load sets the titles and takes the first four characters of the assessment year on every
 * request. On the first request only, it calls Setgrid to configure the grid and FillGrid to load
 * it from usp_Rvat_form43_Detail. Button2 asks usp_rvt_MastRvat43 for a serial number, stores it
 * in Session["ExitSrno"] and redirects to tab 1 of FormVAT43.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using System.Web.SessionState;
using System.Data.SqlClient;
using CalriMex.CommFunctions;
using Microsoft.Practices.EnterpriseLibrary.Data;

using System.Data.Common;
using System.Data.SqlTypes;
using Newtonsoft.Json;
using CalriMex.Function;


public class Form43_Detail : System.Web.UI.Page
{
    #region Controls

    protected ScriptManager ScriptManager1;
    protected Label LblCode;
    protected Label LblHeading;
    protected Label LblAssYear;
    protected co_grid.co_grid Grid43_Detail;
    protected Button Button2;
    protected HtmlForm form1;


    #endregion

    #region Draclaration and defination
    private string GridHeadingColor = "gainsboro";                    // Declare the variable of string type for Grid Heading color
    private string sGridName = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string AssYear = "";



    #endregion


  
    

    #region Page events
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc clsITS = new Cls_ITServe_GenFunc();
        clsITS.SetPageTitles("FORM VAT-43", new Label[] { LblCode, LblHeading, LblAssYear });
        // The four characters kept here are converted to an integer for every database connection,
        // so they must be digits; a shorter or missing session value throws.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        // Postbacks, such as the Button2 click, skip the grid setup and reload.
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
                
                
        int Srno = 0;
        CalriMex.CommFunctions.dataConnSQL obj2 = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();

        // Query type 11 must return at least one row; otherwise Rows[0] throws before the
        // redirect.
        DataSet ds1 = obj2.FillDataset("usp_rvt_MastRvat43", "@QryType~@ClientId~@UserId", new Object[] { 11, sCodeNo, sUserId });
        // The serial number is converted to an int before it goes into session, so a non-numeric
        // or null SRNO throws here.
        Srno = Convert.ToInt32(ds1.Tables[0].Rows[0]["SRNO"]);
        Session["ExitSrno"] = Srno;
        // Response.Redirect ends the request, so nothing after this line runs.
        Response.Redirect("FormVAT43.aspx?Tab=1");
    }
    #endregion

   
    #region Subroutine

    

    private void Setgrid()
    {

        // Headings, widths, types and alignments are tilde-separated lists that must each hold
        // three entries to match NoofColumns.
        Grid43_Detail.Top1RowHead = "Description Of Goods~Quantity Of Goods~Estimated Value of the Goods to be sold";
        Grid43_Detail.ColumnWidth = "200~150~200";                         // In pixels
        Grid43_Detail.SetColumnType("T~T~N");
        Grid43_Detail.RowIdColumn = 1;
        Grid43_Detail.StartFromColumn = 8;
        Grid43_Detail.ShowColumnNumberHeading = true;
        Grid43_Detail.ShowRowNumberHeading = true;
        Grid43_Detail.NoofRows = 10;
        Grid43_Detail.NoofColumns = 3;
        Grid43_Detail.HeadFontStyle = "Verdana~8~false";
        Grid43_Detail.setColumnAlignment("L~L~R");
        // Edits in the grid are sent to FormVAT43_save.aspx, and SendCompleteRow asks for the
        // whole row to be sent.
        Grid43_Detail.pagePath = "FormVAT43_save.aspx";
        Grid43_Detail.SendCompleteRow = true;
        Grid43_Detail.GridFontStyle = "Verdana~8~True";
        Grid43_Detail.HeadingBGColor = GridHeadingColor;
        Grid43_Detail.CanInsertRow = true;
    }


    private void FillGrid()
    {
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // Setting the name and reading it back leaves sGridName as "Grid43_Detail".
        Session["GridName"] = "Grid43_Detail";
        sGridName = Session["GridName"].ToString();
        // A missing Masterid gives 0, because Convert.ToInt32 maps null to zero.
        int MasterId = Convert.ToInt32(Session["Masterid"]);
        CalriMex.CommFunctions.dataConnSQL obj2 = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // The tilde-separated parameter names pair up in order with the values in the array.
        DataSet ds1 = obj2.FillDataset("usp_Rvat_form43_Detail", "@QryType~@ClientId~@UserId~@GridName~@MasterId", new Object[] { 1, sCodeNo, sUserId, sGridName, MasterId });
        Grid43_Detail.DataSource = ds1.Tables[0];
        Grid43_Detail.DataBind();


    
    }


    #endregion   
}
