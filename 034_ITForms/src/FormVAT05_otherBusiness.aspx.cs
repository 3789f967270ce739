/*
 * Shows and edits a grid of other businesses, with the nature and extent of interest in each, for
 * FORM VAT-05. Page_Load sets the titles and reads the year, client and master id from session. It
 * also copies OtherSrNo from the query string into session, where FillGrid later reads it as the
 * master serial number. Row edits are posted by the grid to FormVAT05_other_save.aspx.
 * Button2_Click returns to the partner page and passes the serial number and FormId back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using CalriMex.Function;
using CalriMex.CommFunctions;
   
public partial class CyleTec_RVAT_FormVAT05_otherBusiness : System.Web.UI.Page
{
   
    string GridHeadingColor = "gainsboro";

    string sCodeNo = "";
    int MasterId;
    string AssYear = "";
    short FormId;
  
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc obj0 = new Cls_ITServe_GenFunc();
        string lblText = "FORM VAT-05";
        Label[] LblArray = new Label[] { LblCode, LblHeading, LblAssYear };
        obj0.SetPageTitles(lblText, LblArray);

        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        sCodeNo = Session["ClientId"].ToString();
        // The value is stored only when the parameter is present, so a later request without it
        // reuses the previous session value.
        if (Request.QueryString["OtherSrNo"] != null)
        Session["OtherSrNo"] = Request.QueryString["OtherSrNo"].ToString();

        // FormId keeps its default of 0 when the query string lacks it; Button2_Click then sends
        // FormId=0.
        if (Request.QueryString["FormId"] != null)
            FormId = Convert.ToInt16(Request.QueryString["FormId"]);
       
        MasterId = Convert.ToInt32(Session["Masterid"]);

        if (!IsPostBack)
        {
            Setgrid();
            FillGrid(); 
        }


    }

   

    protected void Button2_Click(object sender, EventArgs e)
    {
        CalriMex.CommFunctions.dataConnSQL SQLDB = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // The serial number goes back under the name OtherSrNo1.
        Response.Redirect("FormVAT05_Partner.aspx?Tab=1" + "&OtherSrNo1=" + Session["OtherSrNo"] + "&FormId=" + FormId);
    }

    private void Setgrid()
    {


        // Twelve columns; every tilde-separated setting below has twelve entries, in the same
        // order as these headings.
        Grid01_otherBusiness.Top1RowHead = "Name of Business ~ Building No./Name ~ Area*~City*~District*~ Mobile * ~State*~ TIN ~ CST No.~Nature of Interestt in the Business~Extent of interest~Email*";
        Grid01_otherBusiness.ColumnWidth = "150~200~100~100~100~100~100~100~100~100~100~100";
        Grid01_otherBusiness.SetColumnType("T~T~T~T~T~T~T~T~T~T~T~T");
        Grid01_otherBusiness.RowIdColumn = 1;
        Grid01_otherBusiness.StartFromColumn = 7;
        Grid01_otherBusiness.ShowColumnNumberHeading = true;
        Grid01_otherBusiness.ShowRowNumberHeading = true;
        Grid01_otherBusiness.NoofRows = 10;
        Grid01_otherBusiness.NoofColumns = 12;
        Grid01_otherBusiness.HeadFontStyle = "Verdana~8~false";
        Grid01_otherBusiness.setColumnAlignment("L~L~L~L~L~L~L~L~L~L~L~L");
        Grid01_otherBusiness.pagePath = "FormVAT05_other_save.aspx";
        Grid01_otherBusiness.SendCompleteRow = true;
        Grid01_otherBusiness.GridFontStyle = "Verdana~8~True";
        Grid01_otherBusiness.HeadingBGColor = GridHeadingColor;
        Grid01_otherBusiness.CanInsertRow = true;
        // Only column 7, State, shows a list; its entries come from FillState.
        Grid01_otherBusiness.ListToColumns = "7";

     

        // Fill State ComboBox

        Grid01_otherBusiness.ListDataSource = FillState();
        
    }


    public DataSet FillState()
    {

        DataSet DS = new DataSet();
        // The state table from ReturnStateList is merged into a new DataSet so it can serve as the
        // grid's ListDataSource.
        DataTable dtState = new Function().ReturnStateList();
      
        DS.Merge(dtState);
        return DS;
    }

    private void FillGrid()
    {
        // Convert.ToInt32 turns a missing session value into 0.
        int SrNo = Convert.ToInt32(Session["OtherSrNo"]);


        MasterId = Convert.ToInt32(Session["Masterid"]);
        
        // FormId is copied into session too, and the session copy is what the procedure receives,
        // so a value from an earlier request carries over.
        if (Request.QueryString["FormId"] != null)
            Session["FormId"] = Request.QueryString["FormId"].ToString();

        CalriMex.CommFunctions.dataConnSQL SQLDB = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet ds = SQLDB.FillDataset("usp_rvt_05_OtherBusiness", "@QryType~@ClientId~@MasterId~@FormId~@MasterSrNo",
         1 , Convert.ToString(sCodeNo), MasterId, Convert.ToInt16(Session["FormId"]), SrNo);
        Grid01_otherBusiness.DataSource = ds.Tables[0];
        Grid01_otherBusiness.DataBind();
    }
}
