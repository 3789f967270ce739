/*
 * Shows the FORM VAT-32 annexure grid of reasons. On first load it configures a 7-row,
 * single-column grid that posts edits to ITFormsAnnexSave.aspx. It then binds the rows that
 * usp_rvt_AnnexSave returns for this client, serial number and tbl_rvt_32Annex. The exit button
 * goes back to the VAT-32 application page.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using System.Data.SqlClient;
using CalriMex.CommFunctions;
using CalriMex;

public partial class Form32Annex : System.Web.UI.Page
{
    string AssYear = "";
    string sCodeNo = "";
    string sUserId = "";
    int SrNo;
    string TableName = "";

    DataSet dst;
    dataConnSQL dc;
    dataConnSQL dcn;

    frontEndFunctions frn = new frontEndFunctions(2);


    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ITFunctions = new Cls_ITServe_GenFunc();
        ITFunctions.SetPageTitles("FORM VAT-32", LblCode, LblHeading, LblAssYear);

        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        // This fixed table name tells the shared annex procedure which annexure to read.
        TableName = "tbl_rvt_32Annex";
        if (!IsPostBack)
        {
            SetGrid32Properties();
            FillGridAnex32();
        }
    }

    private void FillGridAnex32()
    {

        // Longer assessment-year strings are cut to their first four characters before conversion;
        // shorter ones are converted as they are.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear.Length > 4 ? AssYear.Substring(0, 4) : AssYear));
        // QType 0 is the read used to fill the grid.
        dst = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", 0, sCodeNo, SrNo, TableName);
        // The whole DataSet is bound, so the grid works from its first table.
        grid32.DataSource = dst;
        grid32.DataBind();
    }

    private void SetGrid32Properties()
    {
        grid32.Top1RowHead = "Reasons";
        grid32.ColumnWidth = "700";
        grid32.NoofRows = 7;
        grid32.NoofColumns = 1;
        grid32.FixedParameters = "Annex=32";
        grid32.CanInsertRow = true;
        grid32.RowIdColumn = 1;
        grid32.SendCompleteRow = false;
        grid32.ShowColumnNumberHeading = false;
        grid32.ShowRowNumberHeading = true;
        grid32.StartFromColumn = 10;
        grid32.StringType = "";
        grid32.pagePath = "ITFormsAnnexSave.aspx";
    }

    #region OtherEvents
    protected void btnExit_Click(object sender, EventArgs e)
    {

        // Leaves without saving; grid edits are sent separately through pagePath.
        Response.Redirect("ApplicationVAT32.aspx");
    }
    #endregion






}
