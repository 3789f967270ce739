/*
 * Shows Form VII Annexure C9, a grid of manufactured goods with code, name, trade mark, ISI mark
 * and registration columns, for the annexure serial number in session. The procedure named for
 * annexures C1 to C8 is reused for both loading and saving, and TABLENAME tells it which table to
 * use. On the client, leaving column 0 calls GetCommodityName and leaving column 1 calls
 * GetCommodityCode, each given one list box id.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;

public partial class UPVAT_Form7_AnxC9 : System.Web.UI.Page
{
    DataSet ds1 = new DataSet();
    private string CodeNo;
    private string SrNo = "";
    private int AssYear;
    string TABLENAME = "tbl_upvat_FormVII_Annexure_C9";
    string USPNAME = "usp_upvat_OthForm_Annex";
    protected void Page_Load(object sender, EventArgs e)
    {

        Cls_ITServe_GenFunc objITGenFunc = new Cls_ITServe_GenFunc();
        objITGenFunc.SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);


        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        // Uses AnexSrNo, not EditSrNo, as the serial number.
        SrNo = Session["AnexSrNo"].ToString();
        if (!IsPostBack)
        {

            SetGridC9Properties();
            FillGridAnexC9();
        }
    }

    private void FillGridAnexC9()
    {
        // TABLENAME is passed as @TableName so the shared procedure reads this annexure's rows.
        ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C1ToC8", "@TableName~@CodeNo~@AssYear~@SrNo", DbType.String, TABLENAME, DbType.String, CodeNo, DbType.String, AssYear, DbType.String, SrNo);
        gridC9.DataSource = ds1;
        gridC9.DataBind();
        string Listcontrolid = gridC9.ListBoxClientID;
        // Splits the ids on '~'; List[0] and List[1] go to the two handlers, so two ids must be
        // present.
        string[] List = Listcontrolid.Split(new char[] { '~' });
        gridC9.setColumnAttribute(ColumnType.Text, 0, "onblur", "GetCommodityName('" + List[0] + "',GridCurrTD);");
        gridC9.setColumnAttribute(ColumnType.Text, 1, "onblur", "GetCommodityCode('" + List[1] + "',GridCurrTD);");
    }

    private void SetGridC9Properties()
    {
        gridC9.Top1RowHead = "Code ~ Name of manufactured goods  ~ Trade mark ~I.S.I.Mark. ~ Registered under The Trade Marks Act, 1999. If yes, then attach registration certificate ";
        gridC9.ColumnWidth = "120~300~80~80~100";
        gridC9.NoofRows = 9;
        gridC9.NoofColumns = 5;
        gridC9.CanInsertRow = true;
        gridC9.RowIdColumn = 1;

        gridC9.ShowRowNumberHeading = true;
        gridC9.StartFromColumn = 2;
        gridC9.SendCompleteRow = true;
        gridC9.pagePath = "SaveGrid.aspx";
        // The save page gets the procedure name, five field names with matching STR types, and
        // TableName as an extra field, so edits are written to the same table that was loaded.
        gridC9.FixedParameters = "ProcName=usp_upvat_FormVII_Annexure_C1ToC8&Fields=Code~Manufactured~Trade~ISIMark~Certificate&DbType=STR~STR~STR~STR~STR&ExtraFields=TableName&ExtraFieldType=STR&ExtraFieldValue=" + TABLENAME;
        gridC9.ListToColumns = "1~2";
        gridC9.ListDataSource = Cls_ITServe_GenFunc.FillUpCmdList();
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        Response.Redirect("UPVAT_Form7.aspx?Tab=4");
    }
}
