/*
 * Shows the annex grounds grid for a VAT-19 form. Page_Load reads the party code, assessment year,
 * edit serial number and user id from session. On the first request only, it configures the grid
 * and then binds it to rows from usp_rvt_AnnexSave. The exit button returns to the application
 * page.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;

public partial class Form19Annex : System.Web.UI.Page
{
    string AssYear = "", sCodeNo = "", sUserId = "", TableName = "";
    frontEndFunctions frn = new frontEndFunctions(2);

    int SrNo;
    DataSet dst;
    dataConnSQL dc, dcn;

    protected void Page_Load(object sender, EventArgs e)
    {

        Cls_ITServe_GenFunc cls = new Cls_ITServe_GenFunc();
        cls.SetPageTitles("FORM VAT-19", LblCode, LblHeading, LblAssYear);
        // ItPartyCode and ITUserId are read with ToString, so a missing session entry throws here,
        // while a missing EditSrNo becomes 0 through Convert.ToInt32.
        sCodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        TableName = "tbl_rvt_19Annex";

        if (!IsPostBack)
        {
            SetGrid19Properties();
            FillGridAnex19();
        }


    }


    private void FillGridAnex19()
    {
        // AssYear must hold a whole number, because Convert.ToInt32 throws on an empty or
        // non-numeric year.
        dcn = new dataConnSQL(61, Convert.ToInt32(AssYear));

        // QType 0 is sent with the party code, serial and table name, and the '~'-separated names
        // pair one-for-one, in order, with the four values that follow.
        dst = dcn.FillDataset("usp_rvt_AnnexSave", "@QType~@CodeNo~@SrNo~@TableName", 0, sCodeNo, SrNo, TableName);

        grid19.DataSource = dst;
        grid19.DataBind();
    }
    /// <summary>
    /// Applied only on the first load and before binding: one 700-wide column headed Grounds, seven
    /// rows, new rows allowed, Annex=19 as the fixed parameter and ITFormsAnnexSave.aspx as the
    /// grid's page path.
    /// </summary>
    private void SetGrid19Properties()
    {

        grid19.Top1RowHead = "Grounds";
        grid19.ColumnWidth = "700";
        grid19.NoofRows = 7; grid19.NoofColumns = 1;
        grid19.FixedParameters = "Annex=19";
        grid19.CanInsertRow = true;
        grid19.RowIdColumn = 1;
        grid19.SendCompleteRow = false;
        grid19.ShowColumnNumberHeading = false;
        grid19.ShowRowNumberHeading = true;
        grid19.StartFromColumn = 10;
        grid19.StringType = "";
        grid19.pagePath = "ITFormsAnnexSave.aspx";
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("ApplicationVAT19.aspx?Tab=1");
    }
}
