/*
 * Shows the client's branch addresses read-only in a ten-row, six-column grid, with links to add
 * an address or return to the WT02 form. FillGrid takes the client's address list, keeps addresses
 * of type 8, drops duplicates, joins house and building numbers into one column and binds the
 * result. Button1_Click sends the user to the address master page, with this page as the return
 * target. Button2_Click stores a serial number from usp_rvt_W2 in Session["ExitSrno"] and then
 * redirects to Wt02.aspx. Page_Load fills the session-derived fields on every request, so both
 * handlers can use them.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class ITForms_wt2_Branches : System.Web.UI.Page
{
    dataConnSQL dcn;
    string GridHeadingColor = "gainsboro";
    string sCodeNo = "";
    string sUserId = "";
    string AssYear = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objCls = new Cls_ITServe_GenFunc();
        String sScreenTitle = "FORM WT02";
        objCls.SetPageTitles(sScreenTitle, LblCode, LblHeading, LblAssYear);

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
        int exitSrno = 0;

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_rvt_W2", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);

        // Only the first row's SRNO is read, so the procedure must return at least one row or this
        // line throws.
        exitSrno = Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);
        Session["ExitSrno"] = exitSrno;

        Response.Redirect("Wt02.aspx?Tab=1");
    }

    private void Setgrid()
    {
        // The six headings map by position to the six columns of the table built in FillGrid,
        // matching NoofColumns 6.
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
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
   
        DataTable dtClient = new Function().GetClientMultiAdd(sCodeNo);
        DataView dv = new DataView(dtClient);
        dv.RowFilter = "addresstyp=8";
        // Passing true makes ToTable keep only distinct rows across these seven columns, so a
        // repeated address appears once.
        dtClient = dv.ToTable(true, "House No.", "Building No.", "Area", "Street", "City","Pin","State");

        DataTable dt = new DataTable();
        dt.Columns.Add("House,Building No");
        dt.Columns.Add("Area");
        dt.Columns.Add("Street");
        dt.Columns.Add("City");
        dt.Columns.Add("Pin");
        dt.Columns.Add("State");
        string str="";
        for (int i = 0; i < dtClient.Rows.Count; i++)
        {
            DataRow drow = dt.NewRow();
            // A comma is added only when a house number exists. House 12 with building A gives
            // "12,A", and an empty house number with building A gives "A".
            if (dtClient.Rows[i]["House No."].ToString() != "")
                str = dtClient.Rows[i]["House No."].ToString()+",";
            else
                str = "";
            drow["House,Building No"] = str+dtClient.Rows[i]["Building No."].ToString();
            drow["Area"] = dtClient.Rows[i]["Area"].ToString();
            drow["Street"] = dtClient.Rows[i]["Street"].ToString();
            drow["City"] = dtClient.Rows[i]["City"].ToString();
            drow["Pin"] = dtClient.Rows[i]["Pin"].ToString();
            drow["State"] = dtClient.Rows[i]["State"].ToString();
            dt.Rows.Add(drow);
        }

        Wt01_branch.DataSource = dt;
        Wt01_branch.DataBind();
        // After binding, the whole 10 by 6 area from cell 0,0 is made read-only with a whitesmoke
        // background and has its context menu disabled, so rows cannot be edited in this grid.
        Wt01_branch.setReadOnlyCells(ColumnType.Text, 0, 0, 10, 6, "Whitesmoke");
        Wt01_branch.setCellContextMenuDisable(ColumnType.Text, 0, 0, 10, 6);
    }

    protected void Button1_Click(object sender, EventArgs e)
    {
        //Add Address
        Response.Redirect(@"~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=~/ITFORMS/RVAT/FormVATWt2_Branches.aspx");
        FillGrid();
    }
}
