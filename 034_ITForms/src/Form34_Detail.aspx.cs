/*
 * Shows an editable ten-row, six-column grid of dated stock movements for the client and master
 * record held in session, and returns to the main form. On first load Setgrid configures the grid
 * and FillGrid binds rows from usp_Rvat_form34_Detail. The grid posts edits to
 * FormVAT34_save.aspx. Button2_Click stores a serial number from usp_rvt_34 in Session["ExitSrno"]
 * and redirects to FormVAT34.aspx.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;

public partial class Form34_Detail : System.Web.UI.Page
{
    dataConnSQL dcn;
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {

        Cls_ITServe_GenFunc objCls = new Cls_ITServe_GenFunc();
        String sScreenTitle = "FORM VAT-34";
        objCls.SetPageTitles(sScreenTitle, LblCode, LblHeading, LblAssYear);
        
        // Keeps the first four characters of the session year. A value shorter than four
        // characters throws, and the result must parse as an integer for the dataConnSQL
        // constructor.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);

        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
            // Runs only on first load, after binding. It gives the text cells in the given column
            // range an onblur call to the client-side GrdCalcu.
            Grid34_Detail.setColumnsAttribute(ColumnType.Text, 1, 5, "onblur", "GrdCalcu(GridCurrTD)");
        }
    }

    protected void Button2_Click(object sender, EventArgs e)
    {
        int exitSrno = 0;

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();

        DataSet ds = dcn.FillDataset("usp_rvt_34", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);

        // The loop overwrites exitSrno on each pass, so the SRNO of the last returned row wins.
        // With rows 3, 7 and 9 it stores 9, and with no rows it stores 0.
        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            exitSrno = Convert.ToInt32(ds.Tables[0].Rows[i]["SRNO"]);
        Session["ExitSrno"] = exitSrno;
        
        Response.Redirect("FormVAT34.aspx");

    }

    private void Setgrid()
    {
        // Each tilde-separated string carries one entry per column, so headings, widths, types and
        // alignments must each list six entries to match NoofColumns.
        Grid34_Detail.Top1RowHead = "Date~Opening Balance~Goods received through manufacturing~sales~Sales Return~Closing Balance";
        Grid34_Detail.ColumnWidth = "100~100~150~100~100~100";
        Grid34_Detail.SetColumnType("D~N~T~N~N~N");
        Grid34_Detail.RowIdColumn = 1;
        Grid34_Detail.StartFromColumn = 8;

        Grid34_Detail.ShowColumnNumberHeading = true;
        Grid34_Detail.ShowRowNumberHeading = true;

        Grid34_Detail.NoofRows = 10;
        Grid34_Detail.NoofColumns = 6;

        Grid34_Detail.HeadFontStyle = "Verdana~8~false";

        Grid34_Detail.setColumnAlignment("C~R~L~R~R~R");
        
        Grid34_Detail.pagePath = "FormVAT34_save.aspx";
        Grid34_Detail.SendCompleteRow = true;
        Grid34_Detail.GridFontStyle = "Verdana~8~True";

        Grid34_Detail.HeadingBGColor = GridHeadingColor;

        Grid34_Detail.CanInsertRow = true;

    }

    private void FillGrid()
    {
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();

        Session["GridName"] = "Grid34_Detail";
        sGridName = Session["GridName"].ToString();

        int MasterId = Convert.ToInt32(Session["Masterid"]);

        dataConnSQL dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Parameter names and values pair up by position: query type 1, client, user, grid name
        // and master id.
        DataSet ds = dcn.FillDataset("usp_Rvat_form34_Detail", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName,MasterId);

        Grid34_Detail.DataSource = ds.Tables[0];
        Grid34_Detail.DataBind();
    }
}
