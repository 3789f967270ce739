/*
 * Lists the client's additional business places or warehouses located in Rajasthan in a two-column
 * grid. The user can switch between the two lists, go off to add an address, or return to the
 * CST-A form. On the first load and on every radio change, Setgrid configures the grid and
 * FillGrid loads the client's addresses. FillGrid filters them by address type and state and
 * flattens each one into a single comma-joined line. Button2_Click looks up the master record
 * number before redirecting back.
 */
#region Namespaces

using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using System.Data;
using CalriMex.Function; 
#endregion Namespaces
public partial class ITForms_FormCSTA_AdPlace : System.Web.UI.Page
{
    private string CodeNo;
    private dataConnSQL dcn;

    /// <summary>
    /// Background colour given to the grid heading in Setgrid.
    /// </summary>
    private string GridHeadingColor = "gainsboro";
    private string sGridName = "";
    private string sUserId = "";
    private string AssYear = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Cls_ITServe_GenFunc objit = new Cls_ITServe_GenFunc();
        string pageTitle = "FORM-CST-A";
        Label[] titleLabels = new Label[3] { LblCode, LblHeading, LblAssYear };
        objit.SetPageTitles(pageTitle, titleLabels);


        CodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        int Sr = 0;
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet dsts = dcn.FillDataset("usp_rvt_MastCSTA", "@QryType~@ClientId~@UserId", 11, CodeNo, sUserId);
       // Stores the master record's SRNO in session under ExitSrno for the CST-A page; an empty
       // result makes the row access throw.
       Sr = Convert.ToInt32(dsts.Tables[0].Rows[0]["SRNO"]);
       Session["ExitSrno"] = Sr;

        Response.Redirect("FormCST-A.aspx?Tab=1");
    }
    /// <summary>
    /// Defines two text columns, name and address, with ten rows, row and column number headings
    /// and row insertion enabled; FillGrid binds the data after this has run.
    /// </summary>
    private void Setgrid()
    {
        Grid01_Addi_Place.Top1RowHead = "Name of Address ~ Address";
        Grid01_Addi_Place.ColumnWidth = "250~400";
        Grid01_Addi_Place.SetColumnType("T~T");
        Grid01_Addi_Place.RowIdColumn = 1;
        Grid01_Addi_Place.StartFromColumn = 1;
        Grid01_Addi_Place.ShowColumnNumberHeading = true;
        Grid01_Addi_Place.ShowRowNumberHeading = true;
        Grid01_Addi_Place.NoofRows = 10;
        Grid01_Addi_Place.NoofColumns = 2;
        Grid01_Addi_Place.HeadFontStyle = "Verdana~8~false";
        Grid01_Addi_Place.setColumnAlignment("L~L");
        Grid01_Addi_Place.GridFontStyle = "Verdana~8~True";
        Grid01_Addi_Place.HeadingBGColor = GridHeadingColor;
        Grid01_Addi_Place.CanInsertRow = true;
    }
    private void FillGrid()
    {
        dcn = new dataConnSQL(61, Convert.ToInt16(AssYear));
        CodeNo = Session["ClientId"].ToString();

        DataTable dt = new Function().GetClientMultiAdd(CodeNo);
        DataView dv = new DataView(dt);

        // Radio index 0 selects address types 1, 3, 5 and 8 for item 4; any other selection picks
        // type 6 for item 5, the warehouse list.
        if (RblChangeAdd.SelectedIndex == 0)
        {
            Label1.Text = "4. Name(s) of the other place(s) in the said state in which business is carried and adress of every such place :";
               dv.RowFilter = "addresstyp = 1 or addresstyp = 3 or addresstyp = 5  or addresstyp=8";
            // Passing true to ToTable keeps only distinct rows over these nine columns, so
            // duplicate addresses collapse into one.
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
        }
        else
        {
            Label1.Text = "5. Complete list of Warehouse in the said State in which the goods relating to the business are Warehoused and address of every such Warehouse :";
                dv.RowFilter = "addresstyp=6";
            dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
        }
        dv = new DataView(dt);
        // A second view keeps only rows whose State equals RAJASTHAN, so addresses in other states
        // never reach the grid.
        dv.RowFilter = "State ='RAJASTHAN'";
        dt = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
        string AddressOf = "";
        string Address = "";
        DataTable dt1 = new DataTable();
        dt1.Columns.Add("AddressOf");
        dt1.Columns.Add("Address");
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Each non-empty part is appended with a trailing comma, and the last comma is cut
            // after the parts are joined. For example, flat "12", city "Jaipur", state RAJASTHAN
            // and pin "302001" give "12,Jaipur,RAJASTHAN,302001".
            if (dt.Rows[i]["Flat No."].ToString() != "")
                Address = dt.Rows[i]["Flat No."].ToString() + ",";
            else
                Address = "";
            if (dt.Rows[i]["Building No."].ToString() != "")
                Address = Address + dt.Rows[i]["Building No."].ToString() + ",";
            else
                Address = Address + "";
            if (dt.Rows[i]["House No."].ToString() != "")
                Address = Address + dt.Rows[i]["House No."].ToString() + ",";
            else
                Address = Address + "";
            if (dt.Rows[i]["Area"].ToString() != "")
                Address = Address + dt.Rows[i]["Area"].ToString() + ",";
            else
                Address = Address + "";
            if (dt.Rows[i]["Street"].ToString() != "")
                Address = Address + dt.Rows[i]["Street"].ToString() + ",";
            else
                Address = Address + "";
            if (dt.Rows[i]["City"].ToString() != "")
                Address = Address + dt.Rows[i]["City"].ToString() + ",";
            else
                Address = Address + "";
            if (dt.Rows[i]["State"].ToString() != "")
                Address = Address + dt.Rows[i]["State"].ToString() + ",";
            else
                Address = Address + "";
            if (dt.Rows[i]["Pin"].ToString() != "")
                Address = Address + dt.Rows[i]["Pin"].ToString() + ",";
            else
                Address = Address + "";

            AddressOf = dt.Rows[i]["Address Of"].ToString();
            if (Address.Length > 0)
                Address = Address.Substring(0, Convert.ToInt32(Address.Length - 1));
            // dt1 starts empty and gains one row per pass, so index i always refers to the row
            // just added.
            DataRow r1 = dt1.NewRow();
            dt1.Rows.Add(r1);

            dt1.Rows[i][0] = AddressOf.ToString();
            dt1.Rows[i][1] = Address.ToString();
        }
        Grid01_Addi_Place.DataSource = dt1;
        Grid01_Addi_Place.DataBind();
        // Passes the number of filled rows and the two columns so the loaded rows are marked
        // read-only with a Whitesmoke background.
        Grid01_Addi_Place.setReadOnlyCells(ColumnType.T, 0, 0, Convert.ToInt16(dt1.Rows.Count), 2, "Whitesmoke");

    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // The address form receives the client code and a page to return to after an address is
        // added.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/RVAT/FormVATCSTA_AdditionalPlaces.aspx");
        FillGrid();
    }
    protected void RblChangeAdd_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Both lists share one grid, so it is reconfigured and refilled for the newly chosen list.
        Setgrid();

        FillGrid();
    }
    
}
