/*
 * Shows a client's additional places of business for FORM VAT-01 in two grids. On the first load,
 * Page_Load configures a read-only grid and fills it from the client's address master. It keeps
 * only address types 5, 6 and 8 and joins the parts of each address into one line. It then
 * configures a second, savable grid and binds it from a stored procedure with query type 16.
 * Button2_Click stores the serial number from query type 11 in session before returning to the
 * form's tab index 3. btnAdd_Click sends the user to the address master page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.Function;
using CalriMex.CommFunctions;

public partial class ITForms_Form01_AdPlace : System.Web.UI.Page
{
    private string GridHeadingColor = "gainsboro";
    private string sGridName = "";
    private string sUserId = "";
    private string AssYear = "";
    string CodeNo;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Only the first four characters of the session year are kept; a shorter value throws, and
        // the result must be numeric for the Convert.ToInt32 calls below.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Cls_ITServe_GenFunc GF = new Cls_ITServe_GenFunc();
        GF.SetPageTitles("FORM VAT-01", LblCode, LblHeading, LblAssYear);
        CodeNo = Session["ClientId"].ToString();
        sUserId = Session["useId"].ToString();
        if (!IsPostBack)
        {
            Setgrid1();
            FillGrid1();

            Setgrid2();
        }
    }
    protected void Button2_Click(object sender, EventArgs e)
    {
        int ExitSrno = 0;
        CalriMex.CommFunctions.dataConnSQL fd = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet ds = fd.FillDataset("usp_rvt_01", "@QryType~@ClientId~@UserId", 11, CodeNo, sUserId);
        // Each pass overwrites ExitSrno, so the SRNO of the last returned row wins; with no rows
        // it stays 0.
        for (int k = 0; k < ds.Tables[0].Rows.Count; k++)
        {
             ExitSrno = Convert.ToInt32(ds.Tables[0].Rows[k]["SRNO"]);
        }
        Session["ExitSrno"] = ExitSrno;
        Response.Redirect("FormVAT01.aspx?ActiveTabIndex=3");

    }
    private void Setgrid1()
    {
        Grid01_Addi_Place.Top1RowHead = "Type Of Address ~ Address";
        Grid01_Addi_Place.ColumnWidth = "250~400";
        Grid01_Addi_Place.SetColumnType("T~T");
        Grid01_Addi_Place.RowIdColumn = 1;
        Grid01_Addi_Place.StartFromColumn = 1;
        Grid01_Addi_Place.ShowColumnNumberHeading = true;
        Grid01_Addi_Place.ShowRowNumberHeading = true;
        // The five configured rows, plus AppendBlankRows, set the row span that FillGrid1 later
        // makes read-only, so Setgrid1 must run before FillGrid1.
        Grid01_Addi_Place.NoofRows = 5; ;
        Grid01_Addi_Place.NoofColumns = 2;
        Grid01_Addi_Place.HeadFontStyle = "Verdana~8~false";
        Grid01_Addi_Place.setColumnAlignment("L~L");
        Grid01_Addi_Place.GridFontStyle = "Verdana~8~True";
        Grid01_Addi_Place.HeadingBGColor = GridHeadingColor;
        Grid01_Addi_Place.CanInsertRow = true;
    }
    private void FillGrid1()
    {
        CodeNo = Session["ClientId"].ToString();
        DataTable dt1 = new Function().GetClientMultiAdd(CodeNo);
        DataView dt = new DataView(dt1);
        // Filters the raw address table; the distinct ToTable below then drops rows that repeat
        // across all nine kept columns.
        dt.RowFilter = "addresstyp = 5 or addresstyp = 6 or addresstyp = 8";
        dt1 = dt.ToTable(true, new string[] { "Address Of", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin" });
        string eDELOC = "";
        string ADDs = "";
        DataTable dtDSC = new DataTable();
        dtDSC.Columns.Add("AddressOf");
        dtDSC.Columns.Add("Address");
        // Each non-empty part gets a trailing comma, in the order flat, building, house, area,
        // street, city, state, pin; flat 12, city X and pin 400 build "12,X,400," and the last
        // comma is trimmed below.
        for (int k = 0; k < dt1.Rows.Count; k++)
        {
            if (dt1.Rows[k]["Flat No."].ToString() != "")
                ADDs = dt1.Rows[k]["Flat No."].ToString() + ",";
            else
                ADDs = "";
            if (dt1.Rows[k]["Building No."].ToString() != "")
                ADDs = ADDs + dt1.Rows[k]["Building No."].ToString() + ",";
            else
                ADDs = ADDs + "";
            if (dt1.Rows[k]["House No."].ToString() != "")
                ADDs = ADDs + dt1.Rows[k]["House No."].ToString() + ",";
            else
                ADDs = ADDs + "";
            if (dt1.Rows[k]["Area"].ToString() != "")
                ADDs = ADDs + dt1.Rows[k]["Area"].ToString() + ",";
            else
                ADDs = ADDs + "";
            if (dt1.Rows[k]["Street"].ToString() != "")
                ADDs = ADDs + dt1.Rows[k]["Street"].ToString() + ",";
            else
                ADDs = ADDs + "";
            if (dt1.Rows[k]["City"].ToString() != "")
                ADDs = ADDs + dt1.Rows[k]["City"].ToString() + ",";
            else
                ADDs = ADDs + "";
            if (dt1.Rows[k]["State"].ToString() != "")
                ADDs = ADDs + dt1.Rows[k]["State"].ToString() + ",";
            else
                ADDs = ADDs + "";
            if (dt1.Rows[k]["Pin"].ToString() != "")
                ADDs = ADDs + dt1.Rows[k]["Pin"].ToString() + ",";
            else
                ADDs = ADDs + "";
            eDELOC = dt1.Rows[k]["Address Of"].ToString();
            // Guards a row whose parts are all empty, where there is no trailing comma to trim.
            if (ADDs.Length > 0)
                ADDs = ADDs.Substring(0, Convert.ToInt32(ADDs.Length - 1));
            DataRow dr = dtDSC.NewRow();
            // The row is added before it is filled; index k points at it because exactly one row
            // is added per pass.
            dtDSC.Rows.Add(dr);
            dtDSC.Rows[k][0] = eDELOC.ToString();
            dtDSC.Rows[k][1] = ADDs.ToString();
        }
        // The row span is the configured row count plus AppendBlankRows, for example 5 plus 0
        // gives 5, starting at row and column 0.
        int v = Grid01_Addi_Place.NoofRows + Grid01_Addi_Place.AppendBlankRows;
        Grid01_Addi_Place.DataSource = dtDSC;
        Grid01_Addi_Place.DataBind();
        Grid01_Addi_Place.setReadOnlyCells(ColumnType.TextBoxColumn, 0, 0, v, 2, "Whitesmoke");
    }
    private void Setgrid2()
    {
        // Six columns, of which the last three have zero width and are listed in HideColumns; the
        // FixedParameters below names six fields with six types, matching this column count.
        Grid01_Additional.Top1RowHead = "Type Of Address ~ Address~Registration No.~~~";
        Grid01_Additional.ColumnWidth = "200~400~200~0~0~0";
        Grid01_Additional.SetColumnType("T~T~T~T~T~T");
        Grid01_Additional.RowIdColumn = 1;
        Grid01_Additional.StartFromColumn = 2;
        Grid01_Additional.HideColumns = "4~5~6";
        Grid01_Additional.NoofRows = 5;
        Grid01_Additional.GridFontStyle = "Verdana~8~True";
        Grid01_Additional.HeadingBGColor = GridHeadingColor;
        Grid01_Additional.CanInsertRow = true;
        Grid01_Additional.pagePath = "../SaveGrid_RVAT.aspx";
        Grid01_Additional.Height = Unit.Pixel(250);

        Grid01_Additional.ShowRowNumberHeading = true;
        Grid01_Additional.SendCompleteRow = true;

        {

            // A missing Masterid converts to 0, but a missing EditSrNo throws on ToString.
            string SrNo = (Session["EditSrNo"]).ToString();
            string sGridName = Grid01_Additional.ID.ToString();
            int sMasterID = Convert.ToInt32(Session["Masterid"]);
            
            Grid01_Additional.FixedParameters = "ProcName=usp_Rvat_01_Encloser&Fields=Encloser~Description1~CommCode~addressid~addresstyp~oldadrid&DbType=STR~STR~STR~INT~INT~INT&ExtraFields=GridName~MasterId&ExtraFieldType=STR~INT&ExtraFieldValue=" + sGridName + "~" + sMasterID + "";

            CalriMex.CommFunctions.dataConnSQL fd = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));

            // Values bind by position to the names: 16 goes to @QryType and SrNo goes last to
            // @SrNo, so this load also depends on the edit serial number.
            DataSet ds = fd.FillDataset("usp_Rvat_01_Encloser", "@QryType~@ClientId~@UserId~@GridName~@MasterId~@SrNo", 16, CodeNo, sUserId, sGridName, sMasterID, SrNo);
            Grid01_Additional.DataSource = ds.Tables[0];
            Grid01_Additional.DataBind();
            int v = Grid01_Additional.NoofRows + Grid01_Additional.AppendBlankRows;
            // Uses the same read-only call and row span as FillGrid1, based on this grid's own row
            // count.
            Grid01_Additional.setReadOnlyCells(ColumnType.TextBoxColumn, 0, 0, v, 2, "Whitesmoke");

        }
    }
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // Passes the client code and this page's path as GoToPage in the query string.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + CodeNo + "&GoToPage=~/ITFORMS/RVAT/FormVAT01_AdditionalPlaces.aspx");
        FillGrid1();
    }
}
