/*
 * Shows Form VII annexures C1 (manufactured goods) and C2 (raw materials) as two grids of
 * commodity code and name. Both are read from usp_upvat_FormVII_Annexure_C1ToC8 and told apart
 * only by the table name sent with each call. Each grid is configured and then filled, on the
 * first request only. Configuration must come first because it attaches the commodity list, which
 * filling then wires to client-side blur handlers. Edited rows are posted to SaveGrid.aspx, which
 * gets the procedure, field names, types and table name from FixedParameters.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;

public partial class UPVAT_Form7_AnxC12 : System.Web.UI.Page
{  
    string CodeNo;
    string SrNo = "";
    int AssYear;
    /// <summary>
    /// Shared by both fill methods. After the first load it holds the C1 data, which is fetched
    /// last.
    /// </summary>
    DataSet ds1 = new DataSet();
    string TABLENAME1 = "tbl_upvat_FormVII_Annexure_C1";
    string TABLENAME = "tbl_upvat_FormVII_Annexure_C2";
    string USPNAME = "usp_upvat_OthForm_Annex";

    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc objurl = new Cls_ITServe_GenFunc();
        objurl.SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Session["AnexSrNo"].ToString();
        if (!IsPostBack)
        {
            SetGridC2Properties();
            FillGridAnexC2();
            SetGridC1Properties();
            FillGridAnexC1();
        }   
    }
    private void FillGridAnexC1()
    {
        ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08"
        , "usp_upvat_FormVII_Annexure_C1ToC8", "@TableName~@CodeNo~@AssYear~@SrNo", DbType.String, TABLENAME1
        , DbType.String, CodeNo, DbType.String, AssYear, DbType.String, SrNo);
        
        gridC1.DataSource = ds1;
        gridC1.DataBind();
        // ListBoxClientID is split on tildes into two client IDs. The first goes to the name
        // lookup when the code column loses focus, and the second to the code lookup when the name
        // column does.
        string[] strIDs = gridC1.ListBoxClientID.Split('~');
        gridC1.setColumnAttribute(ColumnType.TextBox, 0, "onblur", "GetCommodityName('" + strIDs[0] + "',GridCurrTD);");
        gridC1.setColumnAttribute(ColumnType.TextBox, 1, "onblur", "GetCommodityCode('" + strIDs[1] + "',GridCurrTD);");
    }
    private void FillGridAnexC2()
    {
        ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08"
        , "usp_upvat_FormVII_Annexure_C1ToC8", "@TableName~@CodeNo~@AssYear~@SrNo", DbType.String, TABLENAME
        , DbType.String, CodeNo, DbType.String, AssYear, DbType.String, SrNo);
        
        gridC2.DataSource = ds1;
        gridC2.DataBind();
        string[] strIDs = gridC2.ListBoxClientID.Split('~');
        gridC2.setColumnAttribute(ColumnType.TextBox, 0, "onblur", "GetCommodityName('" + strIDs[0] + "',GridCurrTD);");
        gridC2.setColumnAttribute(ColumnType.TextBox, 1, "onblur", "GetCommodityCode('" + strIDs[1] + "',GridCurrTD);");
    }
    private void SetGridC1Properties()
    {
        gridC1.Top1RowHead = "Commodity Code~Name of manufactured goods";
        gridC1.ColumnWidth = "200~480";
        gridC1.NoofRows = 9;
        gridC1.NoofColumns = 2;
        gridC1.CanInsertRow = true;
        gridC1.RowIdColumn = 1;
        gridC1.ShowColumnNumberHeading = false;
        gridC1.ShowRowNumberHeading = true;

        gridC1.StringType = "";
        gridC1.StartFromColumn = 2;
        gridC1.SendCompleteRow = true;
        gridC1.pagePath = "SaveGrid.aspx";

        // Query-string style settings for the save page. They name two string fields, Code and
        // GoodsName, plus an extra string field TableName whose value routes the save to the C1
        // table.
        gridC1.FixedParameters = "ProcName=usp_upvat_FormVII_Annexure_C1ToC8&Fields=Code~GoodsName&DbType=STR~STR&ExtraFields=TableName&ExtraFieldType=STR&ExtraFieldValue=" + TABLENAME1;
        gridC1.ListToColumns = "1~2";
        gridC1.ListDataSource = Cls_ITServe_GenFunc.FillUpCmdList();
    }
    private void SetGridC2Properties()
    {
        gridC2.Top1RowHead = "Commodity Code~Name of raw material";
        gridC2.ColumnWidth = "200~480";
        gridC2.NoofRows = 9;
        gridC2.NoofColumns = 2;
        gridC2.CanInsertRow = true;
        gridC2.RowIdColumn = 1;
        gridC2.ShowColumnNumberHeading = false;
        gridC2.ShowRowNumberHeading = true;
        
        gridC2.StringType = "";
        gridC2.StartFromColumn = 2;
        gridC2.SendCompleteRow = true;
        gridC2.pagePath = "SaveGrid.aspx";

        // Same layout as gridC1, except the second field is MaterialName and the table name points
        // at C2.
        gridC2.FixedParameters = "ProcName=usp_upvat_FormVII_Annexure_C1ToC8&Fields=Code~MaterialName&DbType=STR~STR&ExtraFields=TableName&ExtraFieldType=STR&ExtraFieldValue=" + TABLENAME;
        gridC2.ListToColumns = "1~2";
        gridC2.ListDataSource = Cls_ITServe_GenFunc.FillUpCmdList();
        
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form7.aspx?Tab=4");
    }
}
