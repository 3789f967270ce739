/*
 * Lists the client's addresses inside Uttar Pradesh in a two-column grid for FORM-CST-A. Setgrid
 * fixes the grid layout, and FillGrid fills it from the client's multiple-address table. The radio
 * list decides whether business places or warehouses are shown. Changing that selection repeats
 * both steps, so layout and data stay paired. Other buttons either create a new master record and
 * move on, or send the user to the address entry page.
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


public partial class ITForms_upvat_FormCSTA_AdPlace : System.Web.UI.Page    
{
    private string GridHeadingColor = "gainsboro";
    string sGridName = "";
    private string sUserId = "";
    string AssYear ="";


    private string CodeNo;
    CalriMex.CommFunctions.dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first four characters of the session year are kept, so a shorter value throws.
        // These four characters are the year passed to dataConnSQL.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        new Cls_ITServe_GenFunc().SetPageTitles("FORM-CST-A", LblCode, LblHeading, LblAssYear);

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
        int SrNo = 0;
        CalriMex.CommFunctions.dataConnSQL dcn = new CalriMex.CommFunctions.dataConnSQL(62, Convert.ToInt32(AssYear));
        // Query type 11 is run for this client and user, and the new serial is read from the first
        // returned row. If no row comes back, indexing Rows[0] throws before the redirect.
        DataSet ds = dcn.FillDataset("usp_upvat_MastCSTA", "@QryType~@ClientId~@UserId", 11,CodeNo,sUserId);
        SrNo = Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);
        // The serial is passed to FormCST-A.aspx through session, and Tab=1 selects its tab.
        Session["ExitSrno"] = SrNo;
        Response.Redirect("FormCST-A.aspx?Tab=1");
    }


    /// <summary>
    /// Layout strings are tilde-separated, one entry per column, matching NoofColumns = 2. Examples
    /// are widths 250 and 400, both text and both left-aligned. Ten rows are shown, and the user
    /// may insert more.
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

    /// <summary>
    /// FillGrid runs in three steps: filter by address type, then keep only rows whose State is
    /// exactly 'UTTAR PRADESH', then join each remaining row's parts into one address string.
    /// </summary>
    private void FillGrid()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(62, Convert.ToInt16(AssYear));
        CodeNo = Session["ClientId"].ToString();
        DataTable dt = new CalriMex.Function.Function().GetClientMultiAdd(CodeNo);
        DataView dv = new DataView(dt);
        // Index 0 keeps address types 1, 3, 5 and 8, and the label describes business places. Any
        // other selection keeps type 6, and the label describes warehouses. ToTable(true, ...)
        // also drops duplicate rows over the listed columns.
        if (RblChangeAdd.SelectedIndex == 0)
        {
            Label1.Text = "4. Name(s) of the other place(s) in the said state in which business is carried and adress of every such place :";
            dv.RowFilter = "addresstyp = 1 or addresstyp = 3 or addresstyp = 5  or addresstyp=8";
            dt = dv.ToTable(true, new string[] { "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });
        }
        else
        {
            
            Label1.Text = "5. Complete list of Warehouse in the said State in which the goods relating to the business are Warehoused and address of every such Warehouse :";
            dv.RowFilter = "addresstyp=6";
            dt = dv.ToTable(true, new string[] { "Address Of","Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });
        }
        dv = new DataView(dt);
        // The match is exact and case-sensitive, so a state stored as 'Uttar Pradesh' is left out.
        dv.RowFilter = "State ='UTTAR PRADESH'";
        dt = dv.ToTable(true, new string[] { "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });
        string  addresof ="";
        string address = ""; 

        DataTable dtGrid = new DataTable();

        dtGrid.Columns.Add("AddressOf");
        dtGrid.Columns.Add("Address");

        for (int i = 0; i < dt.Rows.Count; i++)
        {        
            // Starting from the flat number, or from an empty string, resets the text for each
            // row. Each non-empty part then adds itself plus a comma. For example, parts "A1", ""
            // and "Main Rd" give "A1,Main Rd," and the trailing comma is cut below to give
            // "A1,Main Rd".
            if(dt.Rows[i]["Flat No."].ToString()!= "")
                    address = dt.Rows[i]["Flat No."].ToString() + ",";
            else
                    address = "";
            if (dt.Rows[i]["Building No."].ToString() != "")
                address = address + dt.Rows[i]["Building No."].ToString() + ",";
            if (dt.Rows[i]["House No."].ToString() != "")
                address = address + dt.Rows[i]["House No."].ToString() + ",";
            if (dt.Rows[i]["Area"].ToString() != "")
                address = address + dt.Rows[i]["Area"].ToString() + ",";
            if (dt.Rows[i]["Street"].ToString() != "")
                address = address + dt.Rows[i]["Street"].ToString() + ",";
            if (dt.Rows[i]["City"].ToString() != "")
                address = address + dt.Rows[i]["City"].ToString() + ",";
            if (dt.Rows[i]["State"].ToString() != "")
                address = address + dt.Rows[i]["State"].ToString() + ",";
            if (dt.Rows[i]["Pin"].ToString() != "")
                address = address + dt.Rows[i]["Pin"].ToString() + ",";

            addresof = dt.Rows[i]["Address Of"].ToString();
            if (address.Length > 0)
                address = address.Substring(0, Convert.ToInt32(address.Length-1));

            // Exactly one row is added per loop pass, so Rows[i] is always the row just added.
            DataRow dr = dtGrid.NewRow();
            dtGrid.Rows.Add(dr);

            dtGrid.Rows[i][0] = addresof.ToString();
            dtGrid.Rows[i][1] = address.ToString();
            
        }
        Grid01_Addi_Place.DataSource = dtGrid;
        Grid01_Addi_Place.DataBind();
        // Passes the number of filled rows and both columns with a Whitesmoke shade, so the loaded
        // addresses appear read-only.
        Grid01_Addi_Place.setReadOnlyCells(ColumnType.Text, 0, 0, Convert.ToInt16(dtGrid.Rows.Count), 2, "Whitesmoke");
    }

    

    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // CodeNo identifies the client, and GoToPage names the page the address form returns to.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/UPVAT/FormVATCSTA_AdditionalPlaces.aspx");
        FillGrid();
    }
    protected void RblChangeAdd_SelectedIndexChanged(object sender, EventArgs e)
    {
        Setgrid();
        FillGrid();
    }
}
