/*
 * Shows the tax-paid entries for the record being edited, in a four-column grid with a total and a
 * fixed payment-type list. On the first request, GridSet configures the grid and FillGrid binds
 * the result of usp_rvt_ETLA05Detail QryType 1. FillGrid then locks the grid when the second
 * result table's first value is true. BtnExit stores the first SrNo returned by usp_rvt_ETLA05 in
 * the session and redirects to Form_ETLA_5.
 */
using System;
using System.Data;
using System.Web.UI.WebControls;
using Microsoft.Practices.EnterpriseLibrary.Data;
using CalriMex.CommFunctions;
using CalriMex.Function;

public partial class ITForms_TaxPaidDetail : System.Web.UI.Page
{
    string AssYear = "";
    string sCodeNo = "";
    int SrNo;

    string sUserId = "";
    frontEndFunctions frn = new frontEndFunctions(2);
    DataSet dst;
    DataSet dsList;
    dataConnSQL dcn;

    
    protected void Page_Load(object sender, EventArgs e)
    {
        Cls_ITServe_GenFunc ObjGenFunc = new Cls_ITServe_GenFunc();
        ObjGenFunc.SetPageTitles("FORM VAT-ETLA05", LblCode, LblHeading, LblAssYear);
        sCodeNo = Session["ItPartyCode"].ToString();
        // The whole session value is kept here, without cutting it to four characters, so
        // Convert.ToInt32 in FillGrid and BtnExit needs it to be a plain integer.
        AssYear = Convert.ToString(Session["ITAssYear"]);
        SrNo = Convert.ToInt32(Session["EditSrNo"]);
        sUserId = Session["ITUserId"].ToString();
        if (!IsPostBack)
        {
            GridSet();
            FillGrid();
        }
    }

    private void FillGrid()
    {
        dcn = new dataConnSQL(61,Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_ETLA05Detail", "@QryType~@CLIENTID~@SrNo~@AssYear", 1, sCodeNo, SrNo, AssYear);
        GridEtla.DataSource = dst;
        GridEtla.DataBind();
        // The second result table must have at least one row. When its first value is true, the
        // locked range covers the loaded rows plus ten, so with 3 rows, 13 rows are made
        // read-only.
        if (Convert.ToBoolean(dst.Tables[1].Rows[0][0]).Equals(true))
            GridEtla.setReadOnlyCells(ColumnType.Column, 0, 0, dst.Tables[0].Rows.Count + 10, 5, "gainsboro");
        GridEtla.setCellContextMenuDisable(ColumnType.Column, 0, 0, 10, 4);

    }

    private void GridSet()
    {
        GridEtla.NoofColumns = 4;
        GridEtla.NoofRows = 10;
        GridEtla.StartFromColumn = 7;
        GridEtla.ShowRowNumberHeading = true;
        GridEtla.SendCompleteRow = true;
        GridEtla.RowIdColumn = 1;
        GridEtla.Top1RowHead = "Tax Paid~No~Amount~Date";
        GridEtla.ColumnWidth = "200~100~200~150";
        // Column 3 is totalled, and the total row is labelled "Total" by the next call.
        GridEtla.TotalofColumns = "3";
        GridEtla.setCellTextofTotal(ColumnType.Column, 0, 0, "Total");
        GridEtla.SetColumnType("T~N~N~D");
        GridEtla.pagePath = "ETLA05TaxPaidDetailSave.aspx";
        GridEtla.ListToColumns = "1";
        // list ignores its argument and builds a new DataSet, so dsList being unset here doesn't
        // matter.
        GridEtla.ListDataSource = list(dsList);
        GridEtla.DecimalFormat = "0~0~2";
    }

    protected void BtnExit_Click(object sender, EventArgs e)
    {
        dcn = new dataConnSQL(61,Convert.ToInt32(AssYear));
        dst = dcn.FillDataset("usp_rvt_ETLA05", "@QryType~@ClientId~@UserId", 11, sCodeNo, sUserId);
        // Throws if the query returns no rows, because row 0 is read directly.
        Session["ExitSrNo"] = dst.Tables[0].Rows[0]["SrNo"].ToString();
        Response.Redirect("Form_ETLA_5.aspx?Amount=1");
    }

    /// <summary>
    /// Builds a one-table DataSet of Id/List pairs: 0 Bank Draft, 1 Challan and 2 Receipt. The
    /// parameter is replaced at once, so the value passed in is never read.
    /// </summary>
    private DataSet list(DataSet ds)
    {
        ds = new DataSet();
        ds.Tables.Add("main");
        ds.Tables[0].Columns.Add("Id");
        ds.Tables[0].Columns.Add("List");

        DataRow dr = ds.Tables[0].NewRow();
            dr["Id"] = "0";
            dr["List"] = "Bank Draft";
        ds.Tables[0].Rows.Add(dr);

            dr = ds.Tables[0].NewRow();
            dr["Id"] = "1";
            dr["List"] = "Challan";
        ds.Tables[0].Rows.Add(dr);

            dr = ds.Tables[0].NewRow();
            dr["Id"] = "2";
            dr["List"] = "Receipt";
        ds.Tables[0].Rows.Add(dr);

        return ds;
    }
}
