/*
 * A popup page for adjusting advance receipts. On first load it keeps the code number from the
 * query string and lists that code's advance receipts for the session's company in a grid. While
 * binding, each row's amount and TDS textboxes get a client-side blur check tied to that row's
 * advance limit. On exit, the grid's rows are copied into a DataSet held in
 * Session["AdvGridData"], the two total boxes are summed into Hdntotal, and Hdnpopupclose is set
 * to "true".
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Billing;

public partial class Bill_FrmAdvanceAdjust : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            // CodeNo is kept raw in a hidden field because GetAdvGridData reads it from there.
            // RefCodeNo is HTML-encoded because it is shown on the page.
            HdnCodeNo.Value = Request.QueryString["CodeNo"];
            LblCodeNo.Text = HttpUtility.HtmlEncode(Request.QueryString["RefCodeNo"]);
            GetAdvGridData();
        }
    }
    private void GetAdvGridData()
    {
        ReceiptMaster objReceipt = new ReceiptMaster();
        // Convert.ToInt32 on a missing session value gives 0, so the query then runs with company
        // id 0.
        objReceipt.Company_Id = Convert.ToInt32(Session["Company_id"]);
        objReceipt.CodeNo = HdnCodeNo.Value;
        GridAdvanceAdjust.DataSource = objReceipt.GetAdvanceReceiptForGrid();
        GridAdvanceAdjust.DataBind();
    }
    protected void BtnExit_Click(object sender, EventArgs e)
    {
        // The session key is cleared before CollectData runs, so if reading a row throws, no data
        // from an earlier exit remains.
        Session["AdvGridData"] = null;
        DataSet DS = CollectData(GridAdvanceAdjust);
        Session["AdvGridData"] = DS;
        float Val;
        float TotalValue = 0;
        // Empty or non-numeric boxes are skipped rather than failing; for example "1500" and ""
        // give a total of 1500.
        if (float.TryParse(this.TxtTotal_Amount.Text, out Val)) TotalValue += Val;
        if (float.TryParse(this.TxtTDS_Amount.Text, out Val)) TotalValue += Val;
        Hdntotal.Value = Convert.ToString(TotalValue);
        Hdnpopupclose.Value = "true";
    }
    private DataSet CollectData(GridView Grd)
    {
        // The column order must match the value order in Rows.Add below. Columns added by name
        // alone are string-typed, so Receipt_id is stored as text.
        DataTable dTable = GetTableStructure("SNo", "Receipt_Date", "Receipt_no", "TotalRecAmt", "TotAdvAmt", "TotAdvTdsAmt", "R_Amount", "R_Tds", "Receipt_id");
        for (int i = 0; i < Grd.Rows.Count; i++)
        {
            // These cell and control indexes depend on the grid template's layout. Moving a column
            // or adding a control to a cell breaks these casts.
            string Receipt_Date = ((Label)Grd.Rows[i].Cells[1].Controls[1]).Text;
            string Receipt_no = ((Label)Grd.Rows[i].Cells[2].Controls[1]).Text;
            string TotalRecAmt = ((Label)Grd.Rows[i].Cells[3].Controls[1]).Text;
            string TotAdvAmt = ((Label)Grd.Rows[i].Cells[4].Controls[1]).Text;
            string TotAdvTdsAmt = ((Label)Grd.Rows[i].Cells[5].Controls[1]).Text;
            string R_Amount = ((TextBox)Grd.Rows[i].Cells[6].Controls[1]).Text;
            string R_Tds = ((TextBox)Grd.Rows[i].Cells[7].Controls[1]).Text;
            // The receipt id sits in the same cell as the TDS textbox. Convert.ToInt32 throws on
            // an empty or non-numeric value.
            int Receipt_id = Convert.ToInt32(((HiddenField)Grd.Rows[i].Cells[7].Controls[3]).Value);
            // SNo is the 1-based position of the row in the grid.
            dTable.Rows.Add(i + 1, Receipt_Date, Receipt_no, TotalRecAmt, TotAdvAmt, TotAdvTdsAmt, R_Amount, R_Tds, Receipt_id);
        }
        DataSet ds = new DataSet();
        ds.Tables.Add(dTable);
        return ds;
    }
    /// <summary>
    /// Get Table Structure
    /// </summary>
    private DataTable GetTableStructure(params string[] ColumnNames)
    {
        DataTable tmpDataTable = new DataTable("TblGrdBillAd");
        for (int i = 0; i < ColumnNames.Length; i++) tmpDataTable.Columns.Add(ColumnNames[i]);
        return tmpDataTable;
    }
    protected void GridAdvanceAdjust_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // The label texts are placed unquoted into the script as numeric arguments. The 6 and
            // 7 below match the cell indexes CollectData reads for the amount and TDS textboxes.
            // For example, a limit of 5000 yields "AdvanceAdjustCheck(<box id>,5000,<grid
            // id>,6,<total id>)".
            string AdvAmount = ((Label)e.Row.FindControl("LtrAdvAmount")).Text.ToString();
            string TDSAmount = ((Label)e.Row.FindControl("LtrAdvTDSAmount")).Text.ToString();


            TextBox TxtAmount1 = (TextBox)e.Row.FindControl("TxtAmount");
            TextBox TxtTDSAmount1 = (TextBox)e.Row.FindControl("TxtTDSAmount");

            TxtAmount1.Attributes.Add("OnBlur", "return AdvanceAdjustCheck(" + TxtAmount1.ClientID + "," + AdvAmount + "," + GridAdvanceAdjust.ClientID + ",6," + TxtTotal_Amount.ClientID + ")");
            TxtTDSAmount1.Attributes.Add("OnBlur", "return AdvanceAdjustCheck(" + TxtTDSAmount1.ClientID + "," + TDSAmount + "," + GridAdvanceAdjust.ClientID + ",7," + TxtTDS_Amount.ClientID + ")");

        }
    }
}
