/*
 * Shows the business places for form CST-A of the client held in session and sends the user back
 * to the main form. On the first request Page_Load lays out the grid and fills it from the
 * client's stored addresses. Only certain address types outside Madhya Pradesh are kept, and each
 * one is paired by position with a saved registration row. The grid is pointed at a separate save
 * page through pagePath. Button2_Click fetches a serial number, stores it in session and redirects
 * to the main form's first tab.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using co_grid;
using CalriMex.CommFunctions;
using CO_Controls;
using CalriMex.Function;

public partial class ITForms_mpvat_CSTA_BusinessPlace : System.Web.UI.Page
{
    int RowIndex = 0;
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string sCodeNo = "";
    string sUserId = "";
    private CalriMex.CommFunctions.dataConnSQL dcn;
    private CalriMex.CommFunctions.dataConnSQL dc;
    string AssYear = "";

    /// <summary>
    /// ClientId, useId and ITAssYear must be in session, since each is read with ToString and
    /// throws when absent; AssYear keeps only the first four characters of ITAssYear.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objgen = new Cls_ITServe_GenFunc();
        objgen.SetPageTitles("FORM CST-A", LblCode, LblHeading, LblAssYear);
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        // Layout and filling run only on the first request; postbacks skip both.
        if (IsPostBack == false)
        {
                Setgrid();
                FillGrid();
        }


    }
    /// <summary>
    /// Asks usp_mpvat_MastCSTA with QryType 11 for this client and user, then takes SRNO from the
    /// first row of the first table and hands it to Form_CST-A.aspx through Session["ExitSrno"]; an
    /// empty result throws before the redirect.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        int Srno = 0;
        dcn = new CalriMex.CommFunctions.dataConnSQL(63, System.Convert.ToInt32(AssYear));
        System.Data.DataSet ds = dcn.FillDataset("usp_mpvat_MastCSTA", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);

        Srno = System.Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);
        Session["ExitSrno"] = Srno;
        Response.Redirect("Form_CST-A.aspx?Tab=1");
    }

    /// <summary>
    /// Headings, widths, types and alignments are tilde-separated lists in column order, so each
    /// must keep exactly three entries to match NoofColumns.
    /// </summary>
    private void Setgrid()
    {
        CSTA_BusinessPlace.Top1RowHead = "Name of Business~Address of Business~Registration No.";
        CSTA_BusinessPlace.ColumnWidth = "200~300~150";
        CSTA_BusinessPlace.SetColumnType("T~T~T");
        CSTA_BusinessPlace.RowIdColumn = 1;
        CSTA_BusinessPlace.StartFromColumn = 2; //set if want to start data addition from a specific coloumn
        CSTA_BusinessPlace.ShowColumnNumberHeading = true;
        CSTA_BusinessPlace.ShowRowNumberHeading = true;
        CSTA_BusinessPlace.NoofRows = 10;
        CSTA_BusinessPlace.NoofColumns = 3;
        CSTA_BusinessPlace.HeadFontStyle = "Verdana~8~false";
        CSTA_BusinessPlace.setColumnAlignment("L~L~L");
        CSTA_BusinessPlace.pagePath = "FormVATCSTA_BusinessPlace_save.aspx";
        CSTA_BusinessPlace.GridFontStyle = "Verdana~8~True";
        CSTA_BusinessPlace.HeadingBGColor = GridHeadingColor;
        CSTA_BusinessPlace.CanInsertRow = true;
    }

    /// <summary>
    /// Rows come from the client's address book, not from saved rows alone: each distinct address
    /// becomes a row, and RowId and registration number come from the saved detail row at the same
    /// position.
    /// </summary>
    private void FillGrid()
    {
        String Addre = "";
        Session["EditSrNo"].ToString();
        Session["GridName"] = "CSTA_BusinessPlace";
        sGridName = Session["GridName"].ToString();
        int Srno = Convert.ToInt32(Session["Masterid"]);
        dcn = new CalriMex.CommFunctions.dataConnSQL(63, System.Convert.ToInt32(AssYear));
        System.Data.DataSet ds = dcn.FillDataset("usp_mpvat_MastCSTADetail", "@QryType~@ClientId~@UserId~@GridName~@MasterId", 1, sCodeNo, sUserId, sGridName, Srno);
        dc = new CalriMex.CommFunctions.dataConnSQL(0, 0);
        DataTable dTab = new Function().GetClientMultiAdd(sCodeNo);
        DataView dv = new DataView(dTab);
        // Keeps only the listed addresstyp values; ToTable with true then drops duplicate rows
        // across the nine named columns.
        dv.RowFilter = "addresstyp=1 or addresstyp=2 or addresstyp=3 or addresstyp=5 or addresstyp=6 or addresstyp=8";
        dTab = dv.ToTable(true, new string[] { "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });

        dv = new DataView(dTab);
        // Leaves only addresses whose State is not 'MADHYA PRADESH'.
        dv.RowFilter = "State <> 'MADHYA PRADESH'";
        dTab = dv.ToTable(true, new string[] { "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });
        string Addrs="";
        string reg = "";
        // Column order is RowId, name, address, registration, because the loop below fills cells
        // by index 0 to 3.
        DataTable dt1 = new DataTable();
        dt1.Columns.Add("RowId");
        dt1.Columns.Add("AddressOf");
        dt1.Columns.Add("Address");
        dt1.Columns.Add("Registration");
        for (int i = 0; i < dTab.Rows.Count; i++)
        {
            // Each non-empty part is appended with a trailing comma and empty parts are skipped,
            // e.g. Flat "4", Area "A", City "B" with all else empty builds "4,A,B,".
            if (dTab.Rows[i]["Flat No."].ToString() != "")
                Addre = dTab.Rows[i]["Flat No."].ToString() + ",";
            else
                Addre = "";

            if (dTab.Rows[i]["Building No."].ToString() != "")
                Addre = Addre + dTab.Rows[i]["Building No."].ToString() + ",";
            else
                Addre = Addre + "";
            if (dTab.Rows[i]["House No."].ToString() != "")
                Addre = Addre + dTab.Rows[i]["House No."].ToString() + ",";
            else
                Addre = Addre + "";
            if (dTab.Rows[i]["Area"].ToString() != "")
                Addre = Addre + dTab.Rows[i]["Area"].ToString() + ",";
            else
                Addre = Addre + "";
            if (dTab.Rows[i]["Street"].ToString() != "")
                Addre = Addre + dTab.Rows[i]["Street"].ToString() + ",";
            else
                Addre = Addre + "";
            if (dTab.Rows[i]["City"].ToString() != "")
                Addre = Addre + dTab.Rows[i]["City"].ToString() + ",";
            else
                Addre = Addre + "";
            if (dTab.Rows[i]["State"].ToString() != "")
                Addre = Addre + dTab.Rows[i]["State"].ToString() + ",";
            else
                Addre = Addre + "";
            if (dTab.Rows[i]["Pin"].ToString() != "")
                Addre = Addre + dTab.Rows[i]["Pin"].ToString() + ",";
            else
                Addre = Addre + "";

            Addrs = dTab.Rows[i]["Address Of"].ToString();
            // If every part is empty, Addre stays "".
            if (Addre.Length > 0)
                Addre = Addre.Substring(0, Convert.ToInt32(Addre.Length - 1));
            // One row is added per pass before it is filled, so dt1.Rows[i] is always the row just
            // added.
            DataRow dr = dt1.NewRow();
            dt1.Rows.Add(dr);
            dt1.Rows[i][1] = Addrs.ToString();
            dt1.Rows[i][2] = Addre.ToString();
            

           
            // Matching is by position only: address i takes saved row i's RegistrationNo and
            // RowId, and addresses past the saved count get blanks, e.g. three addresses and one
            // saved row leave rows 1 and 2 blank.
            if (ds.Tables[0].Rows.Count > i)
            {
                reg = ds.Tables[0].Rows[i]["RegistrationNo"].ToString();
                dt1.Rows[i][0] = ds.Tables[0].Rows[i]["RowId"].ToString();
            }
            else
            {
                reg = "";
                dt1.Rows[i][0] = "";
            }


            dt1.Rows[i][3] = reg;
        }
        CSTA_BusinessPlace.DataSource = dt1;
        CSTA_BusinessPlace.DataBind();
        // Read-only cells are set after DataBind so they apply to the rows just bound.
        CSTA_BusinessPlace.setReadOnlyCells(ColumnType.Text, 0, 0, 10, 2, "Whitesmoke"); 
    }


}
