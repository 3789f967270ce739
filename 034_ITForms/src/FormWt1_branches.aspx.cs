/*
 * Shows the client's branch addresses for FORM WT01 in a read-only six-column grid. Page_Load
 * reads the year, client and user from session on every request, and configures and fills the grid
 * only on the first one. FillGrid keeps only the branch-type addresses, drops duplicates and
 * merges the house and building numbers into one column. Button2 fetches a serial from usp_rvt_W1
 * into ExitSrno and goes to Wt01.aspx on tab 1. Button1 sends the user to the address master page.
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

public partial class ITForms_wt1_Branches : System.Web.UI.Page
{
    string GridHeadingColor = "gainsboro";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc fnc = new Cls_ITServe_GenFunc();
        fnc.SetPageTitles("FORM WT01", new Label[3] { LblCode, LblHeading, LblAssYear });
        // Keeps only the first four characters of ITAssYear, so a value shorter than four
        // characters throws.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        int SrNo = 0;
        dcn = new dataConnSQL(Convert.ToInt32(eITRETURN_COMPANY.RVAT), Convert.ToInt32(AssYear));
        DataSet dst = dcn.FillDataset("usp_rvt_W1", "@QryType~@ClientId~@UserId", int.Parse("11"), sCodeNo, sUserId);
        // This expects the procedure to return at least one row with SRNO.
        SrNo = Convert.ToInt32(dst.Tables[0].Rows[0]["SRNO"]);
        Session["ExitSrno"] = SrNo;
        Response.Redirect("Wt01.aspx?Tab=1");
    }

    private void Setgrid()
    {
        // The headings, widths, types and alignments each list six "~"-separated entries, matching
        // NoofColumns.
        Wt01_branch.Top1RowHead = "Building Name/Number~Area/Road~Locality/Market~City~Pin Code~State";
        Wt01_branch.ColumnWidth = "100~130~130~130~80~130";
        Wt01_branch.SetColumnType("T~T~T~T~T~T");
        Wt01_branch.RowIdColumn = 1;
        Wt01_branch.StartFromColumn = 1;
        Wt01_branch.ShowColumnNumberHeading = true;
        Wt01_branch.ShowRowNumberHeading = true;
        Wt01_branch.NoofRows = 10;
        Wt01_branch.NoofColumns = 6;
        Wt01_branch.HeadFontStyle = "Verdana~8~false";
        Wt01_branch.setColumnAlignment("L~L~L~L~L~L");
        Wt01_branch.GridFontStyle = "Verdana~8~True";
        Wt01_branch.HeadingBGColor = GridHeadingColor;
    }

    private void FillGrid()
    {
        dcn = new dataConnSQL(Convert.ToInt32(eITRETURN_COMPANY.RVAT), Convert.ToInt32(AssYear));
        DataTable dt = new Function().GetClientMultiAdd(sCodeNo);
        DataView dv = new DataView(dt);
        // Keeps only the rows whose addresstyp equals the integer value of AddressType.Branch.
        dv.RowFilter = "addresstyp=" + (int)AddressType.Branch;
        // Passing true makes ToTable return distinct rows over these seven columns, so repeated
        // branch addresses appear once.
        dt = dv.ToTable(true, new string[] { "House No.", "Building No.", "Area", "Street", "City", "Pin", "State" });

        DataTable dt1 = new DataTable();
        dt1.Columns.Add("House,Building No");
        dt1.Columns.Add("Area");
        dt1.Columns.Add("Street");
        dt1.Columns.Add("City");
        dt1.Columns.Add("Pin");
        dt1.Columns.Add("State");
        string hno = "";
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            DataRow dr = dt1.NewRow();
            // The house number and its comma are added only when the house number is non-empty.
            // For example "12" and "Tower" give "12,Tower", while "" and "Tower" give "Tower".
            if (dt.Rows[i]["House No."].ToString() != "")
                hno = dt.Rows[i]["House No."].ToString() + ",";
            else
                hno = "";
            dr["House,Building No"] = hno + dt.Rows[i]["Building No."].ToString();
            dr["Area"] = dt.Rows[i]["Area"].ToString();
            dr["Street"] = dt.Rows[i]["Street"].ToString();
            dr["City"] = dt.Rows[i]["City"].ToString();
            dr["Pin"] = dt.Rows[i]["Pin"].ToString();
            dr["State"] = dt.Rows[i]["State"].ToString();

            dt1.Rows.Add(dr);
        }

        Wt01_branch.DataSource = dt1;
        this.Wt01_branch.DataBind();

        // Runs after DataBind and covers the whole 10 by 6 area, so every cell is read-only with a
        // Whitesmoke background and has no context menu.
        Wt01_branch.setReadOnlyCells(ColumnType.TextBox, 0, 0, 10, 6, "Whitesmoke");
        Wt01_branch.setCellContextMenuDisable(ColumnType.TextBox, 0, 0, 10, 6);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        // Passes the client code and this page's path as GoToPage to the address master.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=~/ITFORMS/RVAT/FormVATWt1_Branches.aspx");
        FillGrid();
    }
}
