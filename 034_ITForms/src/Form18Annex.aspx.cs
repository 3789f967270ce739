/*
 * Shows the reasons grid for an annex of FORM VAT-18 and lets the user leave it. Page_Load reads
 * the party code, assessment year, serial number and user from session on every request. On the
 * first request only, it configures the one-column grid and then fills it. The fill runs
 * usp_rvt_AnnexSave with query type 0, keyed by party code, serial number and the annex table
 * name. The exit button returns to tab 1 of ApplicationVAT18.aspx.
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
using CalriMex.CommFunctions;
public partial class Form18Annex : System.Web.UI.Page
{
    CalriMex.CommFunctions.frontEndFunctions frn = new frontEndFunctions(2);
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    int SrNo;
    DataSet dst;
    CalriMex.CommFunctions.dataConnSQL dc, dcn;
    string TableName = "";
    protected void Page_Load(object sender, EventArgs e)
    {

        Cls_ITServe_GenFunc clsTitle = new Cls_ITServe_GenFunc();
        clsTitle.SetPageTitles("FORM VAT-18", new Label[3] { LblCode, LblHeading, LblAssYear });

        // A missing ItPartyCode or ITUserId entry makes ToString throw. A missing EditSrNo becomes
        // 0 through Convert.ToInt32.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        TableName = "tbl_rvt_18Annex";
        // Setup and fill run only on the first request, so a postback such as the exit click does
        // not query the database again.
        if (!IsPostBack)
        {
            SetGrid18Properties();
            FillGridAnex18();
        }
    }
    private void FillGridAnex18()
    {
        // An empty AssYear makes Convert.ToInt32 throw FormatException here, because
        // Convert.ToString turned a missing session value into "".
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));
        // The tilde-separated parameter names pair by position with the values that follow: QType
        // 0, CodeNo, SrNo, TableName.
        dst = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", 0, sCodeNo, SrNo, TableName);
        grid18.DataSource = dst;
        grid18.DataBind();
    }
    private void SetGrid18Properties()
    {
        grid18.Top1RowHead = "Reasons";
        grid18.ColumnWidth = "700";
        grid18.NoofRows = 7;
        grid18.NoofColumns = 1;
        grid18.FixedParameters = "Annex=18";
        grid18.CanInsertRow = true;
        grid18.RowIdColumn = 1;
        grid18.SendCompleteRow = false;
        grid18.ShowColumnNumberHeading = false;
        grid18.ShowRowNumberHeading = true;
        grid18.StartFromColumn = 10;
        grid18.StringType = "";
        grid18.pagePath = "ITFormsAnnexSave.aspx";
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("ApplicationVAT18.aspx?Tab=1");
    }
}
