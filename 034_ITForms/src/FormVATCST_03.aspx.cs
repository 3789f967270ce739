/*
 * Shows the CST-03 register grid for the current client, serial number and assessment year. On
 * first load Page_Load reads session values, creates a master entry through SaveData when no
 * serial number is being edited, then sets the grid layout and fills its rows. SaveData leaves the
 * master id in session, and Page_Load leaves the user id there for FillGrid to read. Cell edits go
 * to the grid's save page.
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
using CalriMex.Function;
using CO_Controls;
using System.Data.Sql;
using System.Web.Profile;

public partial class FormVATcst03 : System.Web.UI.Page
{
    string GridHeadingColor = "gainsboro";
    string sGridName = "";
    string AssYear = "";


    string sCodeNo = "";
    string sUserId = "";
    string PartyCode = "";


    frontEndFunctions frn = new frontEndFunctions(2);

    int masterid;
    DataSet dst;
    CalriMex.CommFunctions.dataConnSQL dcn;
    /// <summary>
    /// Page_Load overwrites this default from session on every request.
    /// </summary>
    int SrNo = 1;

    protected void Page_Load(object sender, EventArgs e)
    {

        Cls_ITServe_GenFunc additionFunction = new Cls_ITServe_GenFunc();
        string sFormTitle = "FORM CST-03";
        additionFunction.SetPageTitles(sFormTitle, LblCode, LblHeading, LblAssYear);

        // ClientId must be in session, or ToString throws.
        sCodeNo = Session["ClientId"].ToString();

        // The user id is the logged-in user's (ITUserId), parked under useId, where FillGrid and
        // the grid's save page read it back.
        sUserId = Convert.ToString(Session["ITUserId"]);
        Session["useId"] = sUserId;
        // Only the first four characters of ITAssYear are kept, and both data connections parse
        // them as an integer.
        AssYear = Session["ITAssYear"].ToString().Substring(0, 4);
        PartyCode = Session["ItPartyCode"].ToString();

        // Convert.ToInt32 turns a missing session value into 0, and 0 sends a first load through
        // SaveData.
        SrNo = Convert.ToInt32(Session["EditSrNo"]);//for sr no
        if (!IsPostBack)
        {
            if (SrNo == 0)
            {
                SaveData();
            }

            // Layout is set before binding. Both run only on the first load, not on postbacks.
            Setgrid();
            FillGrid();
        }
    }

    //SaveData function START
    private void SaveData()
    {
        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // Creates the master record through usp_rvt_CST03 with no QryType given, then QryType 11
        // reads this client and user's entries back.
        dcn.ExecNonQry("usp_rvt_CST03", "@CLIENTID~@UserId~@SRNO~@AssYear~@PartyCode", sCodeNo, sUserId, SrNo, AssYear, PartyCode);
        dst = dcn.FillDataset("usp_rvt_CST03", "@QryType~@CLIENTID~@UserId", 11, sCodeNo, sUserId);

        // The loop keeps the EntryId of the last row returned. With no rows, masterid stays 0, and
        // 0 is what goes into session.
        for (int i = 0; i < dst.Tables[0].Rows.Count; i++)
            masterid = Convert.ToInt32(dst.Tables[0].Rows[i]["EntryId"]);

        Session["Masterid"] = masterid;

        string error = dcn.LastError;
    }
    //SaveData function END

    //Setgrid function START
    private void Setgrid()
    {

        // The heading, type, width and alignment lists are tilde-separated with 18 entries each,
        // matching NoofColumns. Where the second heading row splits a column pair into
        // Name/Address or No./date, the top row repeats the shared label for both columns.
        grid_cst03.Top1RowHead = "Date of receipt~Authority form whom received~Books No.~Serial No.~Date of Issue~Book No~Serial No~Name and Address of seller to whom issued.~Name and Address of seller to whom issued.~No. and date of order in respect of which issued~No. and date of order in respect of which issued~Description of goods in respect of which issued.~Value of the goods~Seller's Cash Memo/challan No. in reference to which issued.~No. and date of railway receipt or other carrier's challan for the goods.~No. and date of railway receipt or other carrier's challan for the goods.~Surrendered to (Sales Tax Authority)~Ramarks";
        grid_cst03.Top2RowHead = "Date of receipt~Authority form whom received~Books No.~Serial No.~Date of Issue~Book No~Serial No~Name~Address~No.~date~Description of goods in respect of which issued.~Value of the goods~Seller's Cash Memo/challan No. in reference to which issued.~No.~date~Surrendered to (Sales Tax Authority)~Ramarks";
        // D and T set each column's type, and the D columns line up with the date headings.
        grid_cst03.SetColumnType("D~T~T~T~D~T~T~T~T~T~D~T~T~T~T~D~T~T");
        grid_cst03.ColumnWidth = "100~100~100~100~100~100~100~100~100~100~100~100~100~100~100~100~100~100";
        grid_cst03.RowIdColumn = 1; ;
        grid_cst03.StartFromColumn = 8;
        grid_cst03.ShowColumnNumberHeading = true;
        grid_cst03.ShowRowNumberHeading = true;
        grid_cst03.NoofRows = 10;
        grid_cst03.NoofColumns = 18;
        grid_cst03.HeadFontStyle = "Verdana~8~false";
        grid_cst03.setColumnAlignment("D~L~L~L~D~L~L~L~L~L~D~L~L~L~L~D~L~L");
        // Edits are posted to this save page, with the complete row sent each time.
        grid_cst03.pagePath = "FormVATCST_03_save.aspx";
        grid_cst03.SendCompleteRow = true;
        grid_cst03.GridFontStyle = "Verdana~8~True";
        grid_cst03.HeadingBGColor = GridHeadingColor;
        grid_cst03.CanInsertRow = true;

    }


    private void FillGrid()
    {
        // The client and user are re-read from session, where Page_Load has just stored useId, so
        // FillGrid must run after that assignment.
        sCodeNo = Session["ClientId"].ToString();

        Session["GridName"] = "Grid_CST-03";
        sGridName = Session["GridName"].ToString();

        sUserId = Session["useId"].ToString();
        SrNo = Convert.ToInt32(Session["EditSrNo"]);//for sr no

        dcn = new CalriMex.CommFunctions.dataConnSQL(61, Convert.ToInt32(AssYear));
        // QryType 6 of the detail procedure returns the rows for this client, user and serial
        // number. The first table is bound to the grid.
        DataSet ds = dcn.FillDataset("usp_Rvat_CST03Detail", "@QryType~@ClientId~@UserId~@SrNo", 6, sCodeNo, sUserId, SrNo);
        grid_cst03.DataSource = ds.Tables[0];
        grid_cst03.DataBind();
    }
    //FillGrid function END

    protected void Button2_Click1(object sender, EventArgs e)
    {
        // Goes back to the forms menu page with softNo=6 in the query string.
        Response.Redirect("~/ITForms/Default.aspx?softNo=6");
    }

}
