/*
 * Shows two annexures of Form VII from session party, year and annexure serial. C7 is an editable
 * commodity/consumable-stores grid that saves through SaveGrid.aspx. C8 is a power-source grid
 * rebuilt into three fixed source rows and saved through UPVAT_Form7_AnnexSave.aspx. Grid
 * properties are set before each grid is bound, and only on the first request. The C8 read-only
 * cells are reapplied on every request.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using CalriMex.CommFunctions;

public partial class UPVAT_Form7_AnxC7 : System.Web.UI.Page
{
    DataSet ds1 = new DataSet();
    string CodeNo;
    int AssYear;
    string SrNo = "";

    string TABLENAME1 = "tbl_upvat_FormVII_Annexure_C7";
    string TABLENAME = "tbl_upvat_FormVII_Annexure_C8";
    string USPNAME = "usp_upvat_OthForm_Annex";


    protected void Page_Load(object sender, EventArgs e)
    {
        new Cls_ITServe_GenFunc().SetPageTitles("Form-VII", LblCode, LblHeading, LblAssYear);

        CodeNo = Session["ItPartyCode"].ToString();
        AssYear = Convert.ToInt32(Session["ITAssYear"].ToString());
        SrNo = Session["AnexSrNo"].ToString();

        if (!IsPostBack)
        {
            SetGridC8Properties();
            FillGridAnexC8();


            SetGridC7Properties();
            FillGridAnexC7();
        }
        JavaScript();
    }

    private void JavaScript()
    {
        // Runs on postbacks too. The count of 3 matches the three fixed source rows that DataTbl
        // creates.
        gridC8.setReadOnlyCells(ColumnType.Text, 0, 0, 3, 1, "WhiteSmoke");
    }
      
    private void FillGridAnexC7()
    {
        ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", "usp_upvat_FormVII_Annexure_C1ToC8", "@TableName~@CodeNo~@AssYear~@SrNo", new object[] { System.Data.DbType.String, TABLENAME1, System.Data.DbType.String, CodeNo, System.Data.DbType.String, AssYear, System.Data.DbType.String, SrNo });

        gridC7.DataSource = ds1;
        gridC7.DataBind();
        // The grid exposes its list IDs as one tilde-joined string. Indexes 0 and 1 expect at
        // least two IDs, and they wire the code and name columns to look each other up on blur.
        string ListBoxClientId = gridC7.ListBoxClientID;
        string[] gridListnames = ListBoxClientId.Split('~');
        gridC7.setColumnAttribute(ColumnType.Text, 0, "onblur", "GetCommodityName('" + gridListnames[0] + "',GridCurrTD);");
        gridC7.setColumnAttribute(ColumnType.Text, 1, "onblur", "GetCommodityCode('" + gridListnames[1] + "',GridCurrTD);");
    } 

    private void FillGridAnexC8()
    {
        // QType 0 reads the saved C8 rows, and DataTbl then reshapes them before binding.
        ds1 = (DataSet)new Cls_ITServe_GenFunc().ExecuteSP(Cls_ITServe_GenFunc.SoftType.UpVat, Cls_ITServe_GenFunc.RetType.DtSet, "CyleTec_UP08", USPNAME, "@TableName~@CodeNo~@AssYear~@QType~@SrNo", new object[] { System.Data.DbType.String, TABLENAME, System.Data.DbType.String, CodeNo, System.Data.DbType.String, AssYear, System.Data.DbType.Int16, 0, System.Data.DbType.String, SrNo });
        DataTbl(ds1);
    }

    /// <summary>
    /// Builds a fresh table holding SrNo, a source label, and every source column from index 2 on.
    /// It inserts the labels U.P.P.C.L, Self Generation and Both as rows 0 to 2. If the result has
    /// no tables, gridC8 is not bound.
    /// </summary>
    private void DataTbl(DataSet ds)
    {
        DataSet ds2 = new DataSet();
        if (ds.Tables.Count > 0)
        {
            ds2.Tables.Add("FormVII_C8");
            ds2.Tables[0].Columns.Add("SrNo");
            ds2.Tables[0].Columns.Add("Manufactured");
            for (int i = 2; i < ds.Tables[0].Columns.Count; i++)
                ds2.Tables[0].Columns.Add(ds.Tables[0].Columns[i].ColumnName);

            DataRow dr = ds2.Tables[0].NewRow();
            dr["Manufactured"] = "U.P.P.C.L";
            ds2.Tables[0].Rows.InsertAt(dr, 0);
            dr = ds2.Tables[0].NewRow();
            dr["Manufactured"] = "Self Generation ";
            ds2.Tables[0].Rows.InsertAt(dr, 1);
            dr = ds2.Tables[0].NewRow();
            dr["Manufactured"] = "Both";
            ds2.Tables[0].Rows.InsertAt(dr, 2);

            if (ds2.Tables[0].Rows.Count > 0)
            {
                int j = 0;
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    // RowIndex chooses the target row, and values above 2 are clamped to the Both
                    // row. For example, RowIndex 5 writes to row 2. A later row with the same
                    // target overwrites an earlier one, and RowIndex must be 0 or more.
                    j = Convert.ToInt32(dr1["RowIndex"]);
                    if (j > 2)
                        j = 2;
                    ds2.Tables[0].Rows[j]["SrNo"] = dr1["SrNo"];
                    // The copy starts at 2, so the label in column 1 is kept. Source columns from
                    // 2 on must line up by position with the new table's columns.
                    for (int i = 2; i < dr1.ItemArray.Length; i++)
                        ds2.Tables[0].Rows[j][i] = dr1[i];
                }
            }
            gridC8.DataSource = ds2;
            gridC8.DataBind();
        }
    }

    private void SetGridC7Properties()
    {
        gridC7.Top1RowHead = "Commodity Code~Name of consumable stores";
        gridC7.ColumnWidth = "200~480";
        gridC7.NoofRows = 9;
        gridC7.NoofColumns = 2;
        gridC7.CanInsertRow = true;
        gridC7.RowIdColumn = 1;
        gridC7.ShowRowNumberHeading = true;
        gridC7.StartFromColumn = 2;
        gridC7.SendCompleteRow = true;
        gridC7.pagePath = "SaveGrid.aspx";

        // The save handler receives the procedure name, the field names Code and Stores with their
        // string types, and the C7 table name as an extra fixed field.
        gridC7.FixedParameters = "ProcName=usp_upvat_FormVII_Annexure_C1ToC8&Fields=Code~Stores&DbType=STR~STR&ExtraFields=TableName&ExtraFieldType=STR&ExtraFieldValue=" + TABLENAME1;
        gridC7.ListToColumns = "1~2";
        gridC7.ListDataSource =Cls_ITServe_GenFunc.FillUpCmdList();
    }
    

    private void SetGridC8Properties()
    {
        gridC8.Top1RowHead = "Source ~ Capacity in KVA ~Feed stock for power generation ";
        gridC8.ColumnWidth = "210~250~250";
        gridC8.NoofRows = 2;
        gridC8.NoofColumns = 3;
        gridC8.FixedParameters = "Annex=C8";
        // With row insertion off, the user cannot add rows beyond the fixed source rows.
        gridC8.CanInsertRow = false;
        gridC8.RowIdColumn = 1;
        gridC8.SendCompleteRow = false;
        gridC8.ShowColumnNumberHeading = false;
        gridC8.ShowRowNumberHeading = true;
        gridC8.StartFromColumn = 2;
        gridC8.StringType = "";
        gridC8.pagePath = "UPVAT_Form7_AnnexSave.aspx";
        gridC8.showContextMenu = false;
    }
    protected void btnExit_Click(object sender, EventArgs e)
    {
        // This handler makes no database call. It returns to Form VII with Tab=4.
        Response.Redirect("UPVAT_Form7.aspx?Tab=4");
    }
}
