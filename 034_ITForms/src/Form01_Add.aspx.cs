/*
 * Shows the client's addresses of type 8 as a two-column grid of description and address, filled
 * once on first load. The year (first four characters), client id and user id come from session.
 * One button sends the user to the shared address entry page. The other looks up a serial number
 * and opens FormVAT06 on its second tab.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using CalriMex.CommFunctions;
using co_grid;

public partial class ITForms_Form01_Add : System.Web.UI.Page
{
    #region User Defined Variables
    private string GridHeadingColor = "gainsboro";
    private string sGridName = "";
    private string sCodeNo = "";
    private string sUserId = "";
    private string AssYear = "";
    #endregion
    #region Page_Load
    protected void Page_Load(object sender, EventArgs e)
    {
        // Keeps the first four characters of the year so it can be converted to an integer later.
        // A shorter value throws.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        Cls_ITServe_GenFunc GenFunc = new Cls_ITServe_GenFunc();
        GenFunc.SetPageTitles("FORM VAT-06", LblCode, LblHeading, LblAssYear);
        sCodeNo = Session["ClientId"].ToString();
        sUserId = Session["ITUserId"].ToString();
        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }
    }
    #endregion
    protected void Button2_Click(object sender, EventArgs e)
    {
        int iSrNo = 0;
        dataConnSQL DValue = new dataConnSQL(61, Convert.ToInt32(AssYear));
        DataSet dsxx = DValue.FillDataset("usp_rvt_MastRvat06", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        // The loop keeps the SRNO of the last row returned, so the result is that row's number, or
        // 0 when there are no rows.
        for (int i = 0; i < dsxx.Tables[0].Rows.Count; i++)
        { iSrNo = Convert.ToInt32(dsxx.Tables[0].Rows[i]["SRNO"]); }
        // Passed to FormVAT06 through the session rather than the query string.
        Session["ExitSrno"] = iSrNo;
        Response.Redirect("FormVAT06.aspx?ActiveTabIndex=1");
    }
    #region Setgrid
    void Setgrid()
    {
        Grid01_Add.Top1RowHead = "Type Of Address ~ Address";
        Grid01_Add.ColumnWidth = "250~400";
        Grid01_Add.SetColumnType("T~T");
        // Grid layout: 10 rows by 2 text columns, left aligned, with row and column number
        // headings and row insertion allowed.
        Grid01_Add.RowIdColumn = 1;
        Grid01_Add.StartFromColumn = 1;
        Grid01_Add.ShowColumnNumberHeading = true;
        Grid01_Add.ShowRowNumberHeading = true;
        Grid01_Add.NoofRows = 10;
        Grid01_Add.NoofColumns = 2;
        Grid01_Add.HeadFontStyle = "Verdana~8~false";
        Grid01_Add.setColumnAlignment("L~L");
        Grid01_Add.GridFontStyle = "Verdana~8~True";
        Grid01_Add.HeadingBGColor = GridHeadingColor;
        Grid01_Add.CanInsertRow = true;
    }
    #endregion
    #region FillGrid
    void FillGrid()
    {
        sCodeNo = Session["ClientId"].ToString();
        DataTable dt = new CalriMex.Function.Function().GetClientMultiAdd(sCodeNo);
        DataView rowFilter = new DataView(dt);
        // Keeps only address type 8. ToTable(true, ...) then removes rows that are identical
        // across the listed columns, so duplicate addresses appear once.
        rowFilter.RowFilter = "addresstyp=8";
        dt = rowFilter.ToTable(true, "Address Of", "AddrsTitle", "Flat No.", "Building No.", "House No.", "Area", "Street", "City", "State", "Pin");
        string AddOf = "";
        string Add = "";
        System.Data.DataTable dtAdd = new DataTable();
        dtAdd.Columns.Add("AddressOf"); dtAdd.Columns.Add("Address");
        for (int i = 0; i < dt.Rows.Count; i++)
        {
            // Each non-blank part is appended with a trailing comma. A title and city of "Office"
            // and "A" give "Office,A,", and the final comma is removed below to give "Office,A".
            if (dt.Rows[i]["AddrsTitle"].ToString() != "") Add = dt.Rows[i]["AddrsTitle"].ToString() + ","; else Add = "";
            if (dt.Rows[i]["Flat No."].ToString() != "") Add = Add + dt.Rows[i]["Flat No."].ToString() + ","; else Add = Add;
            if (dt.Rows[i]["Building No."].ToString() != "") Add = Add + dt.Rows[i]["Building No."].ToString() + ","; else Add = Add;
            if (dt.Rows[i]["House No."].ToString() != "") Add = Add + dt.Rows[i]["House No."].ToString() + ","; else Add = Add;
            if (dt.Rows[i]["Area"].ToString() != "") Add = Add + dt.Rows[i]["Area"].ToString() + ","; else Add = Add;
            if (dt.Rows[i]["Street"].ToString() != "") Add = Add + dt.Rows[i]["Street"].ToString() + ","; else Add = Add;
            if (dt.Rows[i]["City"].ToString() != "") Add = Add + dt.Rows[i]["City"].ToString() + ","; else Add = Add;
            if (dt.Rows[i]["State"].ToString() != "") Add = Add + dt.Rows[i]["State"].ToString() + ","; else Add = Add;
            if (dt.Rows[i]["Pin"].ToString() != "") Add = Add + dt.Rows[i]["Pin"].ToString() + ","; else Add = Add;
            AddOf = dt.Rows[i]["Address Of"].ToString();
            if (Add.Length > 0) Add = Add.Substring(0,Convert.ToInt32(Add.Length-1));
            System.Data.DataRow DR = dtAdd.NewRow();
            // The row is added before filling, so dtAdd.Rows[i] is the new row because dtAdd
            // starts empty and gains one row per pass.
            dtAdd.Rows.Add(DR);
            dtAdd.Rows[i][0] = AddOf.ToString();
            dtAdd.Rows[i][1] = Add.ToString();
        }
        Grid01_Add.DataSource = dtAdd;
        Grid01_Add.DataBind();
        // Uses the same 10-row, 2-column extent as Setgrid.
        Grid01_Add.setReadOnlyCells(ColumnType.T, 0, 0, 10, 2, "Whitesmoke");
    }
    #endregion
    #region btnAdd_Click
    protected void btnAdd_Click(object sender, EventArgs e)
    {
        // The client code and the return page are passed in the query string.
        Response.Redirect("~/Master/Forms/FrmAddress.aspx?CodeNo=" + sCodeNo + "&GoToPage=~/ITFORMS/RVAT/FormVAT06_Address.aspx");
        FillGrid();   
    }
    #endregion
}
