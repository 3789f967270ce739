/*
 * Shows and edits the CST-03 grid for a client. Page_Load reads the client id, assessment year,
 * party code and edit serial from session and writes a fixed user id back to session. On the first
 * request, when no serial is being edited, SaveData runs usp_rvt_CST03 and stores the last EntryId
 * it lists in Session["Masterid"]. The page then configures an 18-column grid and binds it to rows
 * from usp_Rvat_CST03Detail.
 */
using System;
using System.Data;
using System.Web.UI;
using CalriMex.CommFunctions;

public partial class FormVATcst_03 : System.Web.UI.Page
{
    string GridHeadingColor = "gainsboro";
    /// <summary>
    /// sUserId starts as "198" and is written to Session["useId"] on every load, so the read in
    /// FillGrid returns this value.
    /// </summary>
    string sGridName = "", AssYear = "", sCodeNo = "", sUserId = "198", PartyCode = "";
    frontEndFunctions frn = new frontEndFunctions(2);

    int SrNo = 1, masterid;
    DataSet dst;
    dataConnSQL dcn;

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc cls = new Cls_ITServe_GenFunc();
        cls.SetPageTitles("CyleTec-CST-03", LblCode, LblHeading, LblAssYear);
        sCodeNo = Session["ClientId"].ToString();

        Session["useId"] = sUserId;
        // Only the first four characters of the session year are kept, so a value such as
        // "2012-13" becomes "2012", and a shorter string makes Substring throw.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();
        SrNo = Convert.ToInt32(Session["EditSrNo"]);

        if (!IsPostBack)
        {
            // SrNo 0, which also results from a missing EditSrNo, means no existing entry is open,
            // so SaveData runs before the grid is set up and bound.
            if (SrNo == 0)
                SaveData();
            Setgrid();
            FillGrid();
        }
    }

    #region saveData()

    private void SaveData()
    {
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // Five names pair in order with five values; this call passes no QryType, unlike the query
        // that follows with type 11.
        dcn.ExecNonQry("usp_rvt_CST03", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode", sCodeNo, sUserId, SrNo, AssYear, PartyCode);
        dst = dcn.FillDataset("usp_rvt_CST03", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);

        // Each pass overwrites masterid, so the EntryId of the last row wins; with no rows the
        // field keeps its default 0, which is still stored in session.
        for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
        {
            masterid = Convert.ToInt32(dst.Tables[0].Rows[i]["EntryId"]);
        }
        Session["Masterid"] = masterid;
        String List = dcn.LastError;

    }
    #endregion

    #region Setgrid
    private void Setgrid()
    {
        // Both heading rows carry 18 entries, and adjacent repeated top headings (name and
        // address, order, railway receipt) sit over separate second-row headings such as
        // Name/Address and No./date.
        grid_cst03.Top1RowHead = "Date of receipt~Authority form whom received~Books No.~Serial No.~Date of Issue~Book No~Serial No~Name and Address of seller to whom issued.~Name and Address of seller to whom issued.~No. and date of order in respect of which issued~No. and date of order in respect of which issued~Description of goods in respect of which issued.~Value of the goods~Seller's Cash Memo/challan No. in reference to which issued.~No. and date of railway receipt or other carrier's challan for the goods.~No. and date of railway receipt or other carrier's challan for the goods.~Surrendered to (Sales Tax Authority)~Ramarks";
        grid_cst03.Top2RowHead = "Date of receipt~Authority form whom received~Books No.~Serial No.~Date of Issue~Book No~Serial No~Name~Address~No.~date~Description of goods in respect of which issued.~Value of the goods~Seller's Cash Memo/challan No. in reference to which issued.~No.~date~Surrendered to (Sales Tax Authority)~Ramarks";
        // D marks the date columns 1, 5, 11 and 16, matching the D alignments below; types, widths
        // and alignments each list 18 values to match NoofColumns.
        grid_cst03.SetColumnType("D~T~T~T~D~T~T~T~T~T~D~T~T~T~T~D~T~T");
        grid_cst03.ColumnWidth = "100~100~100~100~100~100~100~100~100~100~100~100~100~100~100~100~100~100";
        grid_cst03.RowIdColumn = 1;
        grid_cst03.StartFromColumn = 8;
        grid_cst03.ShowColumnNumberHeading = true;
        grid_cst03.ShowRowNumberHeading = true;
        grid_cst03.NoofRows = 10;
        grid_cst03.NoofColumns = 18;
        grid_cst03.HeadFontStyle = "Verdana~8~false";
        grid_cst03.setColumnAlignment("D~L~L~L~D~L~L~L~L~L~D~L~L~L~L~D~L~L");
        grid_cst03.pagePath = "FormVATCST_03_save.aspx";
        grid_cst03.SendCompleteRow = true;
        grid_cst03.GridFontStyle = "Verdana~8~True";
        grid_cst03.HeadingBGColor = GridHeadingColor;
        grid_cst03.CanInsertRow = true;
    }
    #endregion
    #region FillGrid
    private void FillGrid()
    {
        // Values are reread from session rather than taken from the fields, so Session["useId"]
        // must already hold the user id set in Page_Load.
        sCodeNo = Session["ClientId"].ToString();
        Session["GridName"] = "Grid_CST-03";
        sGridName = Session["GridName"].ToString();
        sUserId = Session["useId"].ToString();
        SrNo = Convert.ToInt32(Session["EditSrNo"]);

        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // QryType 6 is sent with the client id, user id and serial, and only the first table of
        // the result is bound.
        dst = dcn.FillDataset("usp_Rvat_CST03Detail", "@QryType~@ClientId~@UserId~@SrNo", 6, sCodeNo, sUserId, SrNo);
        grid_cst03.DataSource = dst.Tables[0];
        grid_cst03.DataBind();
    }
    #endregion
    protected void Button2_Click1(object sender, EventArgs e)
    {
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }
}
