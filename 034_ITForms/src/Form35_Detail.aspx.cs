/*
 * Shows the detail grid for FORM VAT-35. On the first request Setgrid configures a five-column
 * editable grid, and FillGrid binds it to usp_Rvat_form35_Detail rows for the session's client,
 * user, grid name and Masterid. Button2 asks usp_rvt_35 for a serial with query type 11, stores it
 * as ExitSrno and returns to FormVAT35.aspx on tab 1.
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
using CalriMex.Function;

public partial class Form35_Detail : System.Web.UI.Page
{
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc fnc = new Cls_ITServe_GenFunc();
        fnc.SetPageTitles("FORM VAT-35", new Label[3] { LblCode, LblHeading, LblAssYear });
        // Keeps only the first four characters of ITAssYear, so a value shorter than four
        // characters throws.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        int SrNo = 0;
        dataConnSQL dcn = new dataConnSQL(Convert.ToInt32(eITRETURN_COMPANY.RVAT), Convert.ToInt32(AssYear));
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // The client and user ids are read from session here because this handler runs on a
        // postback, where Page_Load does not set them.
        DataSet dst = dcn.FillDataset("usp_rvt_35", "@QryType~@ClientId~@UserId", int.Parse("11"), sCodeNo, sUserId);
        // This expects the procedure to return at least one row with SRNO.
        SrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["SRNO"]);
        Session["ExitSrno"] = SrNo;
        Response.Redirect("FormVAT35.aspx?Tab=1");
    }
    private void Setgrid()
    {
        // Headings, widths, column types and alignments are "~"-separated lists with five entries
        // each, matching NoofColumns, so changing a column means editing every list.
        Grid35_Detail.Top1RowHead = "Challan No~Challan Date~Name of Commodity~Quantity/Weight~Estimated value of goods";
        Grid35_Detail.ColumnWidth = "120~100~200~100~150";
        Grid35_Detail.SetColumnType("T~D~T~T~N");
        Grid35_Detail.RowIdColumn = 1;
        Grid35_Detail.StartFromColumn = 8;
        Grid35_Detail.ShowColumnNumberHeading = true;
        Grid35_Detail.ShowRowNumberHeading = true;
        Grid35_Detail.NoofRows = 10;
        Grid35_Detail.NoofColumns = 5;
        Grid35_Detail.HeadFontStyle = "Verdana~8~false";
        Grid35_Detail.setColumnAlignment("L~C~L~T~R");
        // Grid edits are posted to FormVAT35_save.aspx, with the whole row sent for each change.
        Grid35_Detail.pagePath = "FormVAT35_save.aspx";
        Grid35_Detail.SendCompleteRow = true;
        Grid35_Detail.GridFontStyle = "Verdana~8~True";
        Grid35_Detail.HeadingBGColor = GridHeadingColor;
        Grid35_Detail.CanInsertRow = true;
    }
    private void FillGrid()
    {
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // The grid name is stored in session before it is read back, so it stays there for later
        // requests.
        Session["GridName"] = "Grid35_Detail";
        sGridName = Session["GridName"].ToString();
        // A missing Masterid converts to 0.
        int Masterid = Convert.ToInt32( Session["Masterid"]);

        dataConnSQL dc = new dataConnSQL(Convert.ToInt32(eITRETURN_COMPANY.RVAT), Convert.ToInt32(AssYear));
        DataSet dst = dc.FillDataset("usp_Rvat_form35_Detail", "@QryType~@ClientId~@UserId~@GridName~@MasterId", int.Parse("1"), sCodeNo, sUserId, sGridName, Masterid);

        Grid35_Detail.DataSource = dst.Tables[0];
        this.Grid35_Detail.DataBind();
    }
}
