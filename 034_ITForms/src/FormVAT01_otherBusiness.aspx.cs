/*
 * Lists the other businesses linked to one entry of the client's VAT-01 form in an eleven-column
 * editable grid, and sends the user back to the detail page. Page_Load copies OtherSrNo from the
 * query string into session so that it survives postbacks. On first load Setgrid configures the
 * grid and FillGrid binds rows from usp_Rvat_01_OtherBusiness for the client, the master id and
 * that serial number. The grid posts row edits to FormVAT01_other_save.aspx. Button2_Click
 * redirects to FormVAT01_Detail.aspx with the same serial number.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class Form01_otherBusiness : System.Web.UI.Page
{
    string GridHeadingColor = "gainsboro";
    string sCodeNo = "";
    string AssYear = "";
    int MasterId ;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objCls = new Cls_ITServe_GenFunc();
        String sScreenTitle = "FORM VAT-01";
        objCls.SetPageTitles(sScreenTitle, LblCode, LblHeading, LblAssYear);

        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        sCodeNo = Session["ClientId"].ToString();
        // The session value is overwritten only when the query string has one, so postbacks
        // without it keep the earlier number.
        if (Request.QueryString["OtherSrNo"] != null)
            Session["OtherSrNo"] = Request.QueryString["OtherSrNo"].ToString();
        MasterId = Convert.ToInt32(Session["Masterid"]);
       
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }

    protected void Button2_Click(object sender, EventArgs e)
    {

        new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Passes the session serial number back under the name OtherSrNo1.
        Response.Redirect("FormVAT01_Detail.aspx?Tab=1&OtherSrNo1="+Session["OtherSrNo"]);
    }

    private void Setgrid()
    {
        // Eleven tilde-separated headings match NoofColumns 11. The seventh, State*, is the column
        // that ListToColumns turns into a list.
        Grid01_otherBusiness.Top1RowHead = "Name of Business ~ Address ~ Area*~City*~District*~ Mobile * ~State*~ TIN ~ CST No.~Nature of Interestt in the Business~Extent of interest";
        Grid01_otherBusiness.ColumnWidth = "150~200~100~100~100~100~100~100~100~100~100";
        Grid01_otherBusiness.SetColumnType("T~T~T~T~T~T~T~T~T~T~T");
        Grid01_otherBusiness.RowIdColumn = 1;
        Grid01_otherBusiness.StartFromColumn = 7;

        Grid01_otherBusiness.ShowColumnNumberHeading = true;
        Grid01_otherBusiness.ShowRowNumberHeading = true;

        Grid01_otherBusiness.NoofRows = 10;
        Grid01_otherBusiness.NoofColumns = 11;

        Grid01_otherBusiness.HeadFontStyle = "Verdana~8~false";


        Grid01_otherBusiness.setColumnAlignment("L~L~L~L~L~L~L~L~L~L~L");

        Grid01_otherBusiness.pagePath = "FormVAT01_other_save.aspx";
        Grid01_otherBusiness.SendCompleteRow = true;
        Grid01_otherBusiness.GridFontStyle = "Verdana~8~True";

        Grid01_otherBusiness.HeadingBGColor = GridHeadingColor;

        Grid01_otherBusiness.CanInsertRow = true;
        // Column 7 takes its choices from the state list built by FillState.
        Grid01_otherBusiness.ListToColumns = "7";
        Grid01_otherBusiness.ListDataSource = FillState();
    }
    public DataSet FillState()
    {
        DataSet ObjDS = new DataSet();
        DataTable dtAPP = new Function().ReturnStateList();

        // Merge copies the state table's schema and rows into a new DataSet, the form that
        // ListDataSource is given.
        ObjDS.Merge(dtAPP);
        return ObjDS;
    }
    private void FillGrid()
    {
        // Convert.ToInt32 returns 0 when the session key was never set, so the procedure is then
        // asked for serial number 0.
        int otheridno = Convert.ToInt32(Session["OtherSrNo"]);
        MasterId = Convert.ToInt32(Session["Masterid"]);
        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_Rvat_01_OtherBusiness", "@QryType~@ClientId~@MasterId~@MasterSrNo",1, sCodeNo, MasterId,otheridno);

        Grid01_otherBusiness.DataSource = ds.Tables[0];
        Grid01_otherBusiness.DataBind();
    }
}
