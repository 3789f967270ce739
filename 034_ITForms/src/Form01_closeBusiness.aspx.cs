/*
 * Shows and edits the list of closed businesses that belong to a FORM VAT-01 entry. Page_Load
 * keeps OtherSrNo from the query string in session, so it survives postbacks and the return link.
 * On the first request Setgrid configures the grid and FillGrid loads its rows from
 * usp_Rvat_01_closeBusiness. Row edits are posted by the grid to FormVAT01_close_save.aspx rather
 * than handled here.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public partial class Form01_closeBusiness : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    int MasterId;
    string GridHeadingColor = "gainsboro";

    private string sCodeNo = "";
    private string AssYear = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc cls = new Cls_ITServe_GenFunc();
        string MainHead = "FORM VAT-01";
        cls.SetPageTitles(MainHead, new Label[] { LblCode, LblHeading, LblAssYear });
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        sCodeNo = Session["ClientId"].ToString();
        if ((Request.QueryString["OtherSrNo"] != null))
        {
            Session["OtherSrNo"] = Request.QueryString["OtherSrNo"].ToString();
        }
        // FillGrid replaces this with Session["Masterid"] before loading rows.
        MasterId = Convert.ToInt32(Session["EditSrNo"]);
        if (!IsPostBack)
        {
            Setgrid();            
            FillGrid();
        }
    }
    
    protected void Button2_Click(object sender, EventArgs e)
    {
        // Passes the kept OtherSrNo back as OtherSrNo1 so the detail page opens on tab 1 for the
        // same entry.
        Response.Redirect("FormVAT01_Detail.aspx?Tab=1&OtherSrNo1=" + Session["OtherSrNo"]);
    }

    private void Setgrid()
    {
        // Every column setting is ~-separated with eleven entries, matching NoofColumns; the ninth
        // column, Date of Closer, is the only one typed D.
        Grid01_otherBusiness.Top1RowHead = "Name of Business ~ Address ~ Area*~City*~District*~Mobile~State*~  R.C. No. ~ Date of Closer*~Nature of Interestt in the Business~Extent of interest";
        Grid01_otherBusiness.ColumnWidth = "150~200~100~100~100~100~100~100~100~100~100";
        Grid01_otherBusiness.SetColumnType("T~T~T~T~T~T~T~T~D~T~T");
        Grid01_otherBusiness.RowIdColumn = 1;
        Grid01_otherBusiness.StartFromColumn = 7;
        Grid01_otherBusiness.ShowColumnNumberHeading = true;
        Grid01_otherBusiness.ShowRowNumberHeading = true;
        Grid01_otherBusiness.NoofRows = 10;
        Grid01_otherBusiness.NoofColumns = 11;
        Grid01_otherBusiness.HeadFontStyle = "Verdana~8~false";
        Grid01_otherBusiness.setColumnAlignment("L~L~L~L~L~L~L~L~L~L~L");
        Grid01_otherBusiness.pagePath = "FormVAT01_close_save.aspx";
        Grid01_otherBusiness.SendCompleteRow = true;
        Grid01_otherBusiness.GridFontStyle = "Verdana~8~True";
        Grid01_otherBusiness.HeadingBGColor = GridHeadingColor;
        Grid01_otherBusiness.CanInsertRow = true;
        // The seventh column, State, takes its choices from the list source set next.
        Grid01_otherBusiness.ListToColumns = "7";
        Grid01_otherBusiness.ListDataSource = FillState();     
    }

    public System.Data.DataSet FillState()
    {
        // Merge copies the state table into a new DataSet, the form in which the grid's list
        // source is given.
        System.Data.DataSet ds = new System.Data.DataSet();
        System.Data.DataTable dtState = new CalriMex.Function.Function().ReturnStateList();

        ds.Merge(dtState);
        return ds;
    }

    private void FillGrid()
    {
        // Missing session values convert to 0; query type 1 returns the rows for this client,
        // master id and other-business serial.
        int MSrno = Convert.ToInt32(Session["OtherSrNo"]);
        MasterId = Convert.ToInt32(Session["Masterid"]);
        CalriMex.CommFunctions.dataConnSQL dcn;
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        System.Data.DataSet Cs = dcn.FillDataset("usp_Rvat_01_closeBusiness", "@QryType~@ClientId~@MasterId~@MasterSrNo", new object[] { 1, sCodeNo, MasterId, MSrno });
        Grid01_otherBusiness.DataSource = Cs.Tables[0];
        Grid01_otherBusiness.DataBind();
    }
}
