/*
 * Builds the Form CST-A business-place grid, which has one row per client address outside Uttar
 * Pradesh and a registration number column that users edit and that the grid sends to its save
 * page. Addresses come from the client's multi-address table and are filtered by type and state.
 * Each address is flattened into one comma-joined string and paired by position with the
 * previously saved registration rows. On the first request only, Page_Load configures the grid
 * before filling it. Button2_Click looks up the current CST-A serial number and returns to the
 * main form.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using CalriMex;
using System.Data;

public partial class ITForms_upvat_CSTA_BusinessPlace : System.Web.UI.Page
{

    #region Declare Member variables
    String GridHeadingColor = "gainsboro";
    String sGridName = "";
    String sCodeNo = "";
    String sUserId = "";
    String AssYear = ""; 
    dataConnSQL dcn;
    dataConnSQL dc;
    #endregion

    #region page load

    int RowIndex;
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc appFunc = new Cls_ITServe_GenFunc();
        appFunc.SetPageTitles("FORM CST-A", LblCode, LblHeading, LblAssYear);

        // Keeps only the first four characters of the session year, which is used as the year
        // argument for each dataConnSQL; a value shorter than four characters throws.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);     
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString(); 
        if (!IsPostBack)
        {       
            Setgrid();
            FillGrid();
        } 
    } 
    #endregion

    #region SetGrid
    private void Setgrid()
    {
        // The '~'-separated settings hold one entry per column, matching NoofColumns = 3.
        this.CSTA_BusinessPlace.Top1RowHead = "Name of Business~Address of Business~Registration No.";
        this.CSTA_BusinessPlace.ColumnWidth = "200~300~150";
        this.CSTA_BusinessPlace.SetColumnType("T~T~T");
        this.CSTA_BusinessPlace.RowIdColumn = 1;
        this.CSTA_BusinessPlace.StartFromColumn = 2;
        this.CSTA_BusinessPlace.ShowColumnNumberHeading = true;
        this.CSTA_BusinessPlace.ShowRowNumberHeading = true;
        this.CSTA_BusinessPlace.NoofRows = 10;
        this.CSTA_BusinessPlace.NoofColumns = 3;
        this.CSTA_BusinessPlace.HeadFontStyle = "Verdana~8~false";
        this.CSTA_BusinessPlace.setColumnAlignment("L~L~L");
        // pagePath names the save page that handles this grid's edits.
        this.CSTA_BusinessPlace.pagePath = "FormVATCSTA_BusinessPlace_save.aspx";
        this.CSTA_BusinessPlace.GridFontStyle = "Verdana~8~True";
        this.CSTA_BusinessPlace.HeadingBGColor = GridHeadingColor;
        this.CSTA_BusinessPlace.CanInsertRow = true;
    } 
    #endregion

    #region FillGrid
    private void FillGrid()
    {
        string sAdd = "";
        string GridType = Session["EditSrNo"].ToString();
        // GridName is put into session and read back, so the saved rows are fetched for
        // CSTA_BusinessPlace.
        Session["GridName"] = "CSTA_BusinessPlace";
        sGridName = Session["GridName"].ToString();   
        int sMasterId = Convert.ToInt32(Session["Masterid"]);    
        dcn = new dataConnSQL(62, Convert.ToInt32(AssYear));
     
 
        // QryType 1 returns the saved detail rows for this client, user, grid and master id; they
        // are later matched to addresses by row position, not by key.
        DataSet ds = dcn.FillDataset("usp_upvat_MastCSTADetail",
              "@QryType~@ClientId~@UserId~@GridName~@MasterId",
              1, sCodeNo, sUserId, sGridName, sMasterId);

        dc = new dataConnSQL(0, 0);
        DataTable data = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
        DataView dv = new DataView(data);

        // Keeps address types 1, 2, 3, 5, 6 and 8, and ToTable(true, ...) drops rows that are
        // duplicates across the listed columns.
        dv.RowFilter = "addresstyp=1 or addresstyp=2 or addresstyp=3 or addresstyp=5 or addresstyp=6 or addresstyp=8";
        data = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

        dv = new DataView(data);

        // A second filter removes Uttar Pradesh addresses, and the copy is de-duplicated again.
        dv.RowFilter = "State <> 'UTTAR PRADESH'";
        data = dv.ToTable(true, "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");

        string strdata = "";
        string sValue = "";
        System.Data.DataTable sTable = new DataTable();
        sTable.Columns.Add("RowId");
        sTable.Columns.Add("AddressOf");
        sTable.Columns.Add("Address");
        sTable.Columns.Add("Registration");

        for (int i = 0; i < data.Rows.Count; i++)
        {
            // Each non-empty part is appended with a trailing comma, and empty parts are skipped;
            // e.g. Flat A1, Area North, City Delhi gives "A1,North,Delhi," before the last comma
            // is cut.
            if (data.Rows[i]["Flat No."].ToString() != "")
                sAdd = data.Rows[i]["Flat No."].ToString() + ",";
            else sAdd = "";
            if (data.Rows[i]["Building No."].ToString() != "")
                sAdd = sAdd + data.Rows[i]["Building No."].ToString() + ",";
            else sAdd = sAdd + "";
            if (data.Rows[i]["House No."].ToString() != "")
                sAdd = sAdd + data.Rows[i]["House No."].ToString() + ",";
            else sAdd = sAdd + "";
            if (data.Rows[i]["Area"].ToString() != "")
                sAdd = sAdd + data.Rows[i]["Area"].ToString() + ",";
            else sAdd = sAdd + "";
            if (data.Rows[i]["Street"].ToString() != "")
                sAdd = sAdd + data.Rows[i]["Street"].ToString() + ",";
            else sAdd = sAdd + "";
            if (data.Rows[i]["City"].ToString() != "")
                sAdd = sAdd + data.Rows[i]["City"].ToString() + ",";
            else sAdd = sAdd + "";
            if (data.Rows[i]["State"].ToString() != "")
                sAdd = sAdd + data.Rows[i]["State"].ToString() + ",";
            else sAdd = sAdd + "";
            if (data.Rows[i]["Pin"].ToString() != "")
                sAdd = sAdd + data.Rows[i]["Pin"].ToString() + ",";
            else sAdd = sAdd + "";
            sValue = data.Rows[i]["Address Of"].ToString();

            // Removes the single trailing comma; an address with every part empty stays an empty
            // string.
            if (sAdd.Length > 0)
                sAdd = sAdd.Substring(0, System.Convert.ToInt32(sAdd.Length - 1));
            DataRow newRow = sTable.NewRow();
            sTable.Rows.Add(newRow);
            sTable.Rows[i][1] = sValue.ToString();
            sTable.Rows[i][2] = sAdd.ToString();


            // When there are more addresses than saved rows, the extra rows get an empty RowId and
            // registration, and the save page treats an empty RowId as a new row to insert.
            if (ds.Tables[0].Rows.Count > i)
            {
                strdata = ds.Tables[0].Rows[i]["RegistrationNo"].ToString();
                sTable.Rows[i][0] = ds.Tables[0].Rows[i]["RowId"].ToString();
            }
            else { strdata = ""; sTable.Rows[i][0] = ""; }

            sTable.Rows[i][3] = strdata;

        }

        CSTA_BusinessPlace.DataSource = sTable;
        CSTA_BusinessPlace.DataBind();

        // Read-only styling is applied after DataBind, once the rows exist.
        CSTA_BusinessPlace.setReadOnlyCells(ColumnType.T, 0, 0, 10, 2, "Whitesmoke");
    } 

    #endregion


    /// <summary>
    /// QryType 11 returns the client's CST-A master row, and its SRNO is kept in session as
    /// ExitSrno before redirecting with Tab=1. If no row comes back, Rows[0] throws.
    /// </summary>
    protected void Button2_Click(object sender, EventArgs e)
    {
        int EditSrNo=0;

        dcn = new dataConnSQL(62, Convert.ToInt32(AssYear));
        DataSet ds = dcn.FillDataset("usp_upvat_MastCSTA", "@QryType~@ClientId~@UserId",
             11, sCodeNo, sUserId);
        EditSrNo =Convert.ToInt32(ds.Tables[0].Rows[0]["SRNO"]);  
        Session["ExitSrno"] = EditSrNo;
        Response.Redirect("FormCST-A.aspx?Tab=1");


    }
}
