/*
 * Edits two Form VII annexure lists for the session's party, year and annexure serial: capital
 * goods (C4) and by-products or waste (C3). Each is a two-column co_grid that loads from, and
 * saves through SaveGrid.aspx to, usp_upvat_FormVII_Annexure_C1ToC8. The two grids are told apart
 * only by the table name passed as @TableName on load and as the TableName extra field on save. On
 * the first request each grid is configured before it is filled, because filling attaches onblur
 * handlers to the drop-downs that configuration sets up. The exit button returns to tab 4 of Form
 * VII.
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
using CalriMex;
using System.Web.Services;
using System.Web.Services.Protocols;
using co_grid;

public partial class UPVAT_Form7_AnxC34 : System.Web.UI.Page
{
    /// <summary>
    /// Both fill methods overwrite this shared set, so after a first load it holds only the C3
    /// data.
    /// </summary>
    DataSet ds1 = new DataSet();

    private string CodeNo;
    private int AssYear;
    private string SrNo = "";
    string TABLENAME1 = "tbl_upvat_FormVII_Annexure_C3";
    string TABLENAME = "tbl_upvat_FormVII_Annexure_C4";
    string USPNAME = "usp_upvat_OthForm_Annex";
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc itcls = new Cls_ITServe_GenFunc();
        itcls.SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        // SrNo stays a string here, read from AnexSrNo, and is sent as DbType.String; a missing
        // key throws.
        SrNo = Session["AnexSrNo"].ToString();

        if (!IsPostBack)
        {
            SetGridC4Properties();
            FillGridAnexC4();
            SetGridC3Properties();
            FillGridAnexC3();
        }
    }
    private void FillGridAnexC3()
    {
        Cls_ITServe_GenFunc itcls = new Cls_ITServe_GenFunc();
        // @TableName selects the C3 table; AssYear is held as an int but declared to the procedure
        // as DbType.String.
        ds1 = (DataSet)itcls.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C1ToC8", "@TableName~@CodeNo~@AssYear~@SrNo",
                               new object[] { DbType.String, TABLENAME1, DbType.String, CodeNo, DbType.String, AssYear, DbType.String, SrNo });
        gridC3.DataSource = ds1;
        gridC3.DataBind();
        // Two list IDs are expected, one per column from ListToColumns 1~2: leaving the code cell
        // looks up the name, and leaving the name cell looks up the code.
        string[] listName = gridC3.ListBoxClientID.Split('~');

        gridC3.setColumnAttribute(ColumnType.TXT, 0, "onblur", "GetCommodityName('" + listName[0] + "',GridCurrTD);");
        gridC3.setColumnAttribute(ColumnType.TXT, 1, "onblur", "GetCommodityCode('" + listName[1] + "',GridCurrTD);");

    }
    private void FillGridAnexC4()
    {
        Cls_ITServe_GenFunc itcls = new Cls_ITServe_GenFunc();
        ds1 = (DataSet)itcls.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C1ToC8", "@TableName~@CodeNo~@AssYear~@SrNo",
                               new object[] { DbType.String, TABLENAME, DbType.String, CodeNo, DbType.String, AssYear, DbType.String, SrNo });
        gridC4.DataSource = ds1;
        gridC4.DataBind();
        string[] listName = gridC4.ListBoxClientID.Split('~');
        gridC4.setColumnAttribute(ColumnType.TXT, 0, "onblur", "GetCommodityName('" + listName[0] + "',GridCurrTD);");
        gridC4.setColumnAttribute(ColumnType.TXT, 1, "onblur", "GetCommodityCode('" + listName[1] + "',GridCurrTD);");
    }
    /// <summary>
    /// FixedParameters is built from TABLENAME1, so saved Code and Products values go to the same
    /// table that FillGridAnexC3 reads.
    /// </summary>
    private void SetGridC3Properties()
    {
        gridC3.Top1RowHead = "Commodity Code~Name of by-products/waste products";
        gridC3.ColumnWidth = "200~480";
        gridC3.NoofRows = 9;
        gridC3.NoofColumns = 2;
        gridC3.CanInsertRow = true;
        gridC3.RowIdColumn = 1;
        gridC3.ShowRowNumberHeading = true;
        gridC3.StartFromColumn = 2;
        gridC3.SendCompleteRow = true;
        gridC3.pagePath = "SaveGrid.aspx";
        gridC3.FixedParameters = "ProcName=usp_upvat_FormVII_Annexure_C1ToC8&Fields=Code~Products&DbType=STR~STR&ExtraFields=TableName&ExtraFieldType=STR&ExtraFieldValue=" + TABLENAME1;
        gridC3.ListToColumns = "1~2";
        // Both grids draw their drop-downs from the same FillUpCmdList source.
        gridC3.ListDataSource = Cls_ITServe_GenFunc.FillUpCmdList();

    }
    private void SetGridC4Properties()
    {
        gridC4.Top1RowHead = "Commodity Code~Name of capital goods";
        gridC4.ColumnWidth = "200~480";
        gridC4.NoofRows = 9;
        gridC4.NoofColumns = 2;
        gridC4.CanInsertRow = true;
        gridC4.RowIdColumn = 1;
        // The true assigned further down replaces this false, so the grid sends complete rows.
        gridC4.SendCompleteRow = false;
        gridC4.ShowRowNumberHeading = true;
        gridC4.StartFromColumn = 2;
        gridC4.SendCompleteRow = true;
        gridC4.pagePath = "SaveGrid.aspx";
        // Same pattern as C3, but with the capitalGoods field and TABLENAME, the C4 table that
        // FillGridAnexC4 reads.
        gridC4.FixedParameters = "ProcName=usp_upvat_FormVII_Annexure_C1ToC8&Fields=Code~capitalGoods&DbType=STR~STR&ExtraFields=TableName&ExtraFieldType=STR&ExtraFieldValue=" + TABLENAME;
        gridC4.ListToColumns = "1~2";
        gridC4.ListDataSource = Cls_ITServe_GenFunc.FillUpCmdList();
    }

    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form7.aspx?Tab=4");
    }
}
