/*
 * Shows and edits a commodity list for the party, assessment year and serial held in session, in a
 * three-column co_grid grid whose rows are saved through SaveGrid.aspx. Page_Load reads the
 * session values on every request, and only on the first request configures the grid and then
 * fills it, so the grid has its columns and drop-down lists before rows are bound and handlers
 * attached. The import button runs a stored procedure in ImportCommodity mode and then reloads the
 * page. The exit button returns to tab 3 of Form CST-A.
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
using co_grid;

public partial class ITForms_UPVAT_CSTCommodityAnnex : System.Web.UI.Page
{
    string TABLENAME = "tbl_upvat_BankDetail";
    string USPNAME = "usp_upvat_OthForm_Annex";
    private dataConnSQL dcn = new dataConnSQL();
    private string CodeNo;
    private int AssYear;
    private int SrNo;
    protected void Page_Load(object sender, EventArgs e)
    {
        // Session values are read on every request, postbacks included; a missing key throws at
        // ToString, and a non-numeric year or serial throws in Convert.ToInt32.
        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Convert.ToInt32(Session["EditSrNo"].ToString());


        if (!IsPostBack)
        {
            Setgrid();
            FillGrid();
        }

        // The handler returns the confirm result, so cancelling stops the postback and
        // BtnCopyBank_Click never runs.
        BtnCopyBank.Attributes.Add("onclick", "return confirm('If you import then current data will be deleted do you want to continue?');");
    }
    private void Setgrid()
    {
        // Headings, widths, types and alignments are tilde-separated lists with one entry per
        // column, so each needs NoofColumns (3) entries.
        gridCmd.Top1RowHead = "Commodity Code ~ Commodity Name ~ Type";
        gridCmd.ColumnWidth = "100~370~200";
        gridCmd.SetColumnType("T~T~T");
        gridCmd.RowIdColumn = 1;
        gridCmd.StartFromColumn = 2;
        gridCmd.ShowRowNumberHeading = true;
        gridCmd.NoofRows = 5;
        gridCmd.NoofColumns = 3;
        gridCmd.HeadFontStyle = "Verdana~8~false";
        gridCmd.setColumnAlignment("L~L~L");
        gridCmd.pagePath = "SaveGrid.aspx";
        gridCmd.SendCompleteRow = true;
        gridCmd.GridFontStyle = "Verdana~8~True";
        gridCmd.CanInsertRow = true;
        // On save the grid sends the three fields as strings plus Ac_No as an int fixed at 2;
        // FillGrid and the import also pass 2 as @Ac_No, and these three values are kept equal.
        gridCmd.FixedParameters = "ProcName=usp_upvat_FormCST_BankAndCommodity&Fields=Commodity_Code~Commodity_Name~Remarks&DbType=STR~STR~STR&ExtraFields=Ac_No&ExtraFieldType=INT&ExtraFieldValue=2";
        // Each of columns 1 to 3 is bound to a drop-down list from ListDataSource; FillGrid reads
        // their client IDs back in the same order.
        gridCmd.ListToColumns = "1~2~3";
        gridCmd.ListDataSource = FillList();
 
    }

    public DataSet FillList()

    {
        DataTable dtList = new DataTable();
        dtList.Columns.Add("Id");
        dtList.Columns.Add("Name");

        dtList.TableName = "tblFrmType";
        dtList.Rows.Add("1", "Use in Re-sale");
        dtList.Rows.Add("2", "Use in manufacture");
        dtList.Rows.Add("3", "Use in mining");
        dtList.Rows.Add("4", "Use in Distribution of electricity");
        // Each row has its own Id, so a lookup by Id can tell distribution of electricity from
        // packing.
        dtList.Rows.Add("5", "Use in Packing of good");

        Cls_ITServe_GenFunc itcls = new Cls_ITServe_GenFunc();
        
        DataSet ds = (DataSet)itcls.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_Commodity", "@QryType~@GroupCode",
                               new object[] { DbType.Int32, 11, DbType.String, "" });
        
        // DataSet.Merge matches tables by name, so tblFrmType is added as a new table here; if the
        // procedure ever returned a table of that name, these rows would be merged into it
        // instead.
        ds.Merge(dtList);

      

        return ds;

    }

    private void FillGrid()
    {
        Cls_ITServe_GenFunc itcls = new Cls_ITServe_GenFunc();
        DataSet ds = (DataSet)itcls.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", USPNAME, "@TableName~@CodeNo~@AssYear~@QType~@SrNo~@Ac_No",
                               new object[] { DbType.String, TABLENAME, DbType.String, CodeNo, DbType.String, AssYear, DbType.Int16, 0, DbType.String, SrNo, DbType.Int16, 2 });
        gridCmd.DataSource = ds.Tables[0];
        gridCmd.DataBind();
        // ListBoxClientID is a tilde-joined list of the drop-downs' client IDs; indexing up to [2]
        // needs all three lists from Setgrid, or an IndexOutOfRangeException is thrown.
        string[] listName = gridCmd.ListBoxClientID.Split('~');
        gridCmd.setColumnAttribute(ColumnType.TXT, 0, "onblur", "GetCommodityName('" + listName[0] + "',GridCurrTD);");
        gridCmd.setColumnAttribute(ColumnType.TXT, 1, "onblur", "GetCommodityCode('" + listName[1] + "',GridCurrTD);");
        gridCmd.setColumnAttribute(ColumnType.TXT, 2, "onblur", "CheckCommodityWithValue(GridCurrTD,'" + listName[2] + "');");
    }
    protected void BtnCopyBank_Click(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc itcls = new Cls_ITServe_GenFunc();
        itcls.ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.NonQry, "CyleTec_UP08", "usp_upvat_FormCST_BankAndCommodity", "@PartyCode~@CodeNo~@AssYear~@QType~@SrNo~@Ac_No",
                              new object[] { DbType.String, CodeNo, DbType.String, CodeNo, DbType.String, AssYear, DbType.String, "ImportCommodity", DbType.String, SrNo, DbType.Int16, 2 });
        Response.Redirect("CSTCommodityAnnex.aspx");
    }
    
    protected void Button1_Click(object sender, EventArgs e)
    {
        Response.Redirect("FormCST-A.aspx?Tab=3");
    }
}
