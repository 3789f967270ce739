/*
 * Shows a one-column, seven-row reasons grid for a VAT-28 annex and pre-fills it with stored rows.
 * Page_Load reads the party code, assessment year and serial number from session on every request.
 * Only on the first request does it configure the grid and then bind it through usp_rvt_AnnexSave
 * for table tbl_rvt_28Annex.
 */
using System;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using CalriMex.CommFunctions;

public partial class Form28Annex : System.Web.UI.Page
{
    private string AssYear = "";
    private string sCodeNo = "";
    private string sUserId="";
    private int SrNo;
    private string TableName="";
    DataSet dst;
    dataConnSQL dc;
    dataConnSQL dcn;
    frontEndFunctions frn = new frontEndFunctions(2);

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc comfun = new Cls_ITServe_GenFunc();
        comfun.SetPageTitles("FORM VAT-28", LblCode, LblHeading, LblAssYear);
        // ToString throws when ItPartyCode is missing from session, while ITAssYear and EditSrNo
        // fall back to "" and 0.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString(); 
        TableName = "tbl_rvt_28Annex";
        if (!IsPostBack)
        {
            SetGrid28Properties();
            FillGridAnex28();
        }
    }
    private void FillGridAnex28()
    {
        // Convert.ToInt32 throws unless the whole session year is an integer string.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // The '~'-separated names pair up by position with the values after them, so 0 is sent as
        // @QType.
        dst = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", 0, sCodeNo,SrNo,TableName);
        grid28.DataSource = dst;
        grid28.DataBind();
    }

    private void SetGrid28Properties()
    {
        grid28.Top1RowHead = "Reasons";

        grid28.ColumnWidth = "700";
        grid28.NoofRows = 7;
        grid28.NoofColumns = 1;
        grid28.FixedParameters = "Annex=28";
        grid28.CanInsertRow = true;
        grid28.RowIdColumn = 1;
        grid28.SendCompleteRow = false;
        grid28.ShowColumnNumberHeading = false;
        grid28.ShowRowNumberHeading = true;
        grid28.StartFromColumn = 10;
        grid28.StringType = "";
        grid28.pagePath = "ITFormsAnnexSave.aspx";
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("ApplicationVAT28.aspx");
    }
}
