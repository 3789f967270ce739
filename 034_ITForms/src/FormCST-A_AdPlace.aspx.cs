/*
 * Lists the client's addresses in Madhya Pradesh for one section of Form CST-A: other business
 * places or warehouses, depending on a radio choice. Page_Load sets the page titles and reads the
 * client, user and year from session, and on the first request lays out the grid and fills it.
 * FillGrid filters the client's address table by address type and by state, joins each row's parts
 * into one string and binds a two-column table. Changing the radio choice repeats the layout and
 * the fill. The other buttons go to the address master, or back to the main form with a serial
 * number stored in session.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using CalriMex.CommFunctions;

public partial class ITForms_mpvat_FormCSTA_AdPlace : System.Web.UI.Page
{
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sUserId = "";
    string CodeNo;
    string AssYear = "";
    dataConnSQL dcn;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first four characters of ITAssYear are kept, so a value such as "2010-11" gives
        // "2010". That string is later converted to an integer for the connection.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Cls_ITServe_GenFunc clsGenFunc = new Cls_ITServe_GenFunc();
        string FormType = "FORM-CST-A";
        clsGenFunc.SetPageTitles(FormType, LblCode, LblHeading, LblAssYear);
        CodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }

    /// <summary>
    /// Query type 11 is expected to return at least one row with an SRNO column, because an empty
    /// first table makes Rows[0] throw. The serial is stored in session as ExitSrno before the
    /// redirect.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        int sr;
        dataConnSQL dcn = new dataConnSQL(63, Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_mpvat_MastCSTA", "@QryType~@ClientId~@UserId", 11, CodeNo, sUserId);
        sr = Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);
        Session["ExitSrno"] = sr;
        Response.Redirect("Form_CST-A.aspx?Tab=1");
    }

    /// <summary>
    /// The grid is fixed at 10 rows and 2 columns. Each tilde-separated string gives one entry per
    /// column, here text type and left alignment for both columns.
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
        dcn = new dataConnSQL(63, Convert.ToInt16(AssYear));
        CodeNo = Session["ClientId"].ToString();

        // The full address list of the client is filtered in memory rather than queried per
        // section.
        DataTable Dt1 = new CalriMex.Function.Function().GetClientMultiAdd(CodeNo);
        DataView dv1 = new DataView(Dt1);
        // Index 0 picks the places section with address types 1, 3, 5 and 8; any other index picks
        // type 6. ToTable with true keeps only distinct rows over the listed columns.
        if (RblChangeAdd.SelectedIndex == 0)
        {
            Label1.Text = "4. Name(s) of the other place(s) in the said state in which business is carried and adress of every such place :";
            dv1.RowFilter = "addresstyp = 1 or addresstyp = 3 or addresstyp = 5  or addresstyp=8";
            Dt1 = dv1.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
        }
        else
        {
            Label1.Text = "5. Complete list of Warehouse in the said State in which the goods relating to the business are Warehoused and address of every such Warehouse :";
            dv1.RowFilter = "addresstyp=6";
            Dt1 = dv1.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
        }

        // A second view keeps only the rows whose State equals MADHYA PRADESH. It is applied to
        // the already type-filtered table, so both conditions hold.
        dv1 = new DataView(Dt1);
        dv1.RowFilter = "State ='MADHYA PRADESH'";
        Dt1 = dv1.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
    
        String Address = "";
        string Addr = "";

        DataTable Dt2 = new DataTable();
        Dt2.Columns.Add("AddressOf");
        Dt2.Columns.Add("Address");

        // Each non-empty part is appended with a comma after it, in the order flat, building,
        // house, area, street, city, state, pin. Empty parts are skipped, so no doubled commas
        // appear. The Flat branch resets Addr, so nothing carries over from the previous row.
        for (int i = 0; i < Dt1.Rows.Count; i++)
        {
            if (Dt1.Rows[i]["Flat No."] .ToString() != "")
            Addr = Dt1.Rows[i]["Flat No."].ToString() + ","; else   Addr = "";
                  
            if (Dt1.Rows[i]["Building No."] .ToString() != "")
            Addr = Addr + Dt1.Rows[i]["Building No."].ToString() + ","; else Addr = Addr;
                   
            if (Dt1.Rows[i]["House No."].ToString() != "")
             Addr = Addr + Dt1.Rows[i]["House No."].ToString() + ","; else Addr = Addr;
                  
            if (Dt1.Rows[i]["Area"].ToString() != "")
            Addr = Addr + Dt1.Rows[i]["Area"].ToString() + ","; else Addr = Addr;
                   
            if (Dt1.Rows[i]["Street"].ToString() != "")
            Addr = Addr + Dt1.Rows[i]["Street"].ToString() + ",";else Addr = Addr;
                   
            if (Dt1.Rows[i]["City"].ToString() != "")
            Addr = Addr + Dt1.Rows[i]["City"].ToString() + ",";else Addr=Addr;
                   
            if (Dt1.Rows[i]["State"].ToString() != "")
            Addr = Addr + Dt1.Rows[i]["State"].ToString() + ",";else Addr = Addr;
                  
            if (Dt1.Rows[i]["Pin"].ToString() != "")
            Addr = Addr + Dt1.Rows[i]["Pin"].ToString() + ",";else Addr = Addr;

              Address = Dt1.Rows[i]["Address Of"].ToString();

              // Removes the trailing comma, so "12,MG Road,Bhopal," becomes "12,MG Road,Bhopal".
              // If every part is empty, Addr stays empty.
              if (Addr.Length > 0)
                  Addr = Addr.Substring(0, Convert.ToInt32( Addr.Length  - 1));
              // Exactly one row is added for each source row, so index i in Dt2 matches row i of
              // Dt1. Column 0 holds the "Address Of" value and column 1 holds the joined address.
              DataRow dr = Dt2.NewRow();
              Dt2.Rows.Add(dr);
              Dt2.Rows[i][0] = Address.ToString();
              Dt2.Rows[i][1] = Addr.ToString();
        }

        Grid01_Addi_Place.DataSource = Dt2;
        Grid01_Addi_Place.DataBind();
        // The read-only call is given the number of rows just built and the two columns, so its
        // span follows the bound addresses, shaded Whitesmoke.
        Grid01_Addi_Place.setReadOnlyCells(ColumnType.Text, 0, 0, Convert.ToInt16(Dt2.Rows.Count), 2, "Whitesmoke");
    }

    /// <summary>
    /// The redirect passes the client code and the page to return to after an address is added.
    /// </summary>
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/MPVAT/FormVATCSTA_AdditionalPlaces.aspx");
        FillGrid();
    }
    /// <summary>
    /// Layout and fill run again, so the label, the type filter and the rows follow the new choice.
    /// </summary>
    protected void RblChangeAdd_SelectedIndexChanged(object sender, EventArgs e)
    {
        Setgrid();
        FillGrid();
    }
    protected System.Web.Profile.DefaultProfile Profile
    {
        get
        {
            return (System.Web.Profile.DefaultProfile)this.Context.Profile;
        }
    }
    protected System.Web.HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
}
