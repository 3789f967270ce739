/*
 * Shows two editable grids for Form VII Annexures C5 and C6. Both are read through
 * usp_upvat_FormVII_Annexure_C1ToC8 and differ only in table name. On the first request each grid
 * is configured, then loaded and bound, and onblur handlers are added to its two text columns.
 * Edits go from the grid to SaveGrid.aspx, which gets the procedure, fields and table through
 * FixedParameters.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data;
using CalriMex.CommFunctions;

public partial class UPVAT_Form7_AnxC56 : System.Web.UI.Page
{
    DataSet ds1 = new DataSet();
    string CodeNo;
    int AssYear;
    string SrNo = "";
    /// <summary>
    /// TABLENAME1 holds C5 and TABLENAME holds C6; each is used both for loading and as the save
    /// ExtraFieldValue, so reads and writes hit the same table.
    /// </summary>
    string TABLENAME1 = "tbl_upvat_FormVII_Annexure_C5";
    string TABLENAME = "tbl_upvat_FormVII_Annexure_C6";
    string USPNAME = "usp_upvat_OthForm_Annex";
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        objGen.SetPageTitles("Form-VII", new Label[3] { LblCode, LblHeading, LblAssYear });

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Session["AnexSrNo"].ToString();
        if (!IsPostBack)
        {
            // Each grid's properties are set before its fill method, so column count, layout and
            // list source are in place when DataBind runs.
            SetGridC6Properties();
            FillGridAnexC6();
            SetGridC5Properties();
            FillGridAnexC5();
        }
    }


    private void FillGridAnexC5()
    {
        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)objGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C1ToC8", "@TableName~@CodeNo~@AssYear~@SrNo", DbType.String, TABLENAME1, DbType.String, CodeNo, DbType.String, AssYear, DbType.String, SrNo);
        gridC5.DataSource = ds1;
        gridC5.DataBind();
        // ListBoxClientID is split on tildes and its first two ids are used, so it must hold at
        // least two. Column 0 gets GetCommodityName with the first id, and column 1 gets
        // GetCommodityCode with the second, each with the current cell.
        string lstControlID = gridC5.ListBoxClientID;
        string[] lstNames = lstControlID.Split('~');
        gridC5.setColumnAttribute(ColumnType.TextType, 0, "onblur", "GetCommodityName('" + lstNames[0] + "',GridCurrTD);");
        gridC5.setColumnAttribute(ColumnType.TextType, 1, "onblur", "GetCommodityCode('" + lstNames[1] + "',GridCurrTD);");
    }

    private void FillGridAnexC6()
    {
        Cls_ITServe_GenFunc objGen = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)objGen.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C1ToC8", "@TableName~@CodeNo~@AssYear~@SrNo", DbType.String, TABLENAME, DbType.String, CodeNo, DbType.String, AssYear, DbType.String, SrNo);
        gridC6.DataSource = ds1;
        gridC6.DataBind();
        string lstControlID = gridC6.ListBoxClientID;
        string[] lstNames = lstControlID.Split('~');
        gridC6.setColumnAttribute(ColumnType.TextType, 0, "onblur", "GetCommodityName('" + lstNames[0] + "',GridCurrTD);");
        gridC6.setColumnAttribute(ColumnType.TextType, 1, "onblur", "GetCommodityCode('" + lstNames[1] + "',GridCurrTD);");
    }

    private void SetGridC5Properties()
    {
        gridC5.Top1RowHead = "Commodity Code~Name of packing material";
        gridC5.ColumnWidth = "200~480";
        // Nine rows are shown, and CanInsertRow lets the user add more.
        gridC5.NoofRows = 9;

        gridC5.NoofColumns = 2;
        gridC5.CanInsertRow = true;
        gridC5.RowIdColumn = 1;
        gridC5.ShowRowNumberHeading = true;
        gridC5.StartFromColumn = 2;
        gridC5.SendCompleteRow = true;
        gridC5.pagePath = "SaveGrid.aspx";
        // Saves send the fields Code and PackingMaterial as strings, plus TableName set to the C5
        // table.
        gridC5.FixedParameters = "ProcName=usp_upvat_FormVII_Annexure_C1ToC8&Fields=Code~PackingMaterial&DbType=STR~STR&ExtraFields=TableName&ExtraFieldType=STR&ExtraFieldValue=" + TABLENAME1;
        gridC5.ListToColumns = "1~2";
        gridC5.ListDataSource = Cls_ITServe_GenFunc.FillUpCmdList();
    }

    private void SetGridC6Properties()
    {
        gridC6.Top1RowHead = "Commodity Code~Name of fuel / lubricants";
        gridC6.ColumnWidth = "200~480";
        gridC6.NoofRows = 9;

        gridC6.NoofColumns = 2;
        gridC6.CanInsertRow = true;
        gridC6.RowIdColumn = 1;
        gridC6.ShowRowNumberHeading = true;
        gridC6.StartFromColumn = 2;
        gridC6.SendCompleteRow = true;
        gridC6.pagePath = "SaveGrid.aspx";
        // Same layout as C5, but saves send Lubricants instead of PackingMaterial and point at the
        // C6 table.
        gridC6.FixedParameters = "ProcName=usp_upvat_FormVII_Annexure_C1ToC8&Fields=Code~Lubricants&DbType=STR~STR&ExtraFields=TableName&ExtraFieldType=STR&ExtraFieldValue=" + TABLENAME;
        gridC6.ListToColumns = "1~2";
        gridC6.ListDataSource = Cls_ITServe_GenFunc.FillUpCmdList();
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        // The Tab=4 query value is passed back to the Form VII page.
        Response.Redirect("UPVAT_Form7.aspx?Tab=4");
    }
}
