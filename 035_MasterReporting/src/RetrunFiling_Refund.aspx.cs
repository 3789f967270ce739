/*
 * Lists and records return refund entries for the code number passed in the query string.
 * Page_Load reads CodeNo, SoftwareId and sYear, sets input handling on the text boxes, fills the
 * year and payment-mode lists on the first request only, then rebinds both grids on every request
 * through the uspReturnRefund procedure. Saving calls the same procedure with query type 102 to
 * update the row whose id is in hdnAuto, or with 101 to insert a row marked Manual. Deleting uses
 * type 201. After each write the page transfers to itself with the same query string, so the grids
 * reload.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using CalriMex.CommFunctions;
using System.Data;
public partial class Master_OfficeAssistance_RetrunFiling_Refund : System.Web.UI.Page
{
    dataConnSQL dcn;
    frontEndFunctions frn;
    string sCodeNo;
    string sSwId;
    string sAssYear;
    protected void Page_Load(object sender, EventArgs e)
    {
        dcn = new dataConnSQL();
        frn = new frontEndFunctions();
        sCodeNo = Request.QueryString["CodeNo"];
        // SoftwareId and sYear must be present in the query string, because calling ToString on a
        // missing value throws.
        sSwId = Request.QueryString["SoftwareId"].ToString();
        sAssYear = Request.QueryString["sYear"].ToString();
        frn.ManagePageKeyDown(this.Page);
        frn.SetDigitText(txtRefundAmount);
        frn.SetDigitText(txtInterest);
        frn.SetDateText(txtRefundDate);
        frn.SetDigitText(txtAmountAdjust);
        // Only ddlAssYear is cleared in FillCombo, so running it again on postback would duplicate
        // the refund-year and pay-mode entries and reset the user's selections.
        if (!IsPostBack)
        {
            FillCombo();
        }
        // This runs on postbacks too, so the grids follow the year currently selected in
        // ddlAssYear.
        FillData();
    }
    private void FillCombo()
    {
        ddlAssYear.Items.Clear();
        ddlAssYear.Items.Add(new ListItem("All", ""));
        int _year = DateTime.Now.Year;
        // In 2024, for example, the first item has the text "2024-25" and the value "2024", and
        // the last item added is for 2001.
        while (_year > 2000)
        {
            ddlAssYear.Items.Add(new ListItem((_year + "-" + (_year + 1).ToString().Substring(2)), _year.ToString()));
            ddlRefundYear.Items.Add(new ListItem((_year + "-" + (_year + 1).ToString().Substring(2)), _year.ToString()));
            _year -= 1;
        }
        ddlPayMode.Items.Add("ECS");
        ddlPayMode.Items.Add("Cash");
        ddlPayMode.Items.Add("Cheque");
        ddlPayMode.Items.Add("DD");
    }
    private void FillData()
    {
        // Query type 0 is the read; choosing "All" passes an empty year value.
        DataSet _ds = dcn.FillDataset("uspReturnRefund", "@QType~@RefundAssYear~@codeno", new object[] { 0, ddlAssYear.SelectedItem.Value, sCodeNo });
        if (_ds != null && _ds.Tables.Count > 0 && _ds.Tables[0].Rows.Count >= 0)
        {
            DataView dv = _ds.Tables[0].DefaultView;
            // One view is reused: gvManual binds its rows under the Manual filter, then the filter
            // is changed and gvEntry binds the remaining rows.
            dv.RowFilter = "EntryBy='Manual'";
            gvManual.DataSource = dv;
            gvManual.DataBind();
            dv.RowFilter = "EntryBy<>'Manual'";
            gvEntry.DataSource = dv;
            gvEntry.DataBind();
        }
    }
    private bool validateDt()
    {
        return true;
    }
    protected void btnSave_Click(object sender, EventArgs e)
    {
        if (validateDt())
        {
            // The "0" prefix makes an empty hidden field parse as 0 and leads to an insert; a
            // value of "15" becomes "015", which is 15, and updates row 15.
            if (Convert.ToDouble("0" + hdnAuto.Value) > 0)
            {
                dcn.ExecNonQry("uspReturnRefund", "@QType~@RefundAssYear~@ModePay~@RefundAmount~@Interest~@RefundDate~@Remark~@AutoId~@AmountAdjust", new object[] { 102, ddlRefundYear.SelectedItem.Value, ddlPayMode.SelectedItem.Value, cVal(txtRefundAmount.Text), cVal(txtInterest.Text), cDate(txtRefundDate.Text), txtRemark.Text, hdnAuto.Value, cVal(txtAmountAdjust.Text) });
            }
            else
            {
                dcn.ExecNonQry("uspReturnRefund", "@QType~@CodeNo~@RefundAssYear~@ModePay~@RefundAmount~@Interest~@RefundDate~@Remark~@EntryAssYear~@EntryBy~@EntryDate~@SwId~@AmountAdjust"
                , new object[] { 101, sCodeNo, ddlRefundYear.SelectedItem.Value, ddlPayMode.SelectedItem.Value, cVal(txtRefundAmount.Text), cVal(txtInterest.Text), cDate(txtRefundDate.Text), txtRemark.Text, sAssYear, "Manual", DateTime.Now, sSwId, cVal(txtAmountAdjust.Text) });
            }
            Server.Transfer("RetrunFiling_Refund.aspx?" + Request.QueryString.ToString());
        }
    }
    private double cVal(string sv)
    {
        double _v;
        try
        {
            // Text that cannot be parsed, such as an empty box or "abc", is saved as 0.
            _v = Convert.ToDouble(sv);
        }
        catch (Exception) { _v = 0; }
        return _v;
    }
    private object cDate(string sDt)
    {
        object _v;
        try
        {
            // An unparsable date becomes null and is passed to the procedure as a null value.
            _v = Convert.ToDateTime(sDt);
        }
        catch (Exception) { _v = null; }
        return _v;
    }

    protected void gvManual_RowCommand(object sender, GridViewCommandEventArgs e)
    {
        
    }
    protected void gvManual_SelectedIndexChanging(object sender, GridViewSelectEventArgs e)
    {
        
    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        // The clicked button's CommandArgument carries the id of the row to delete.
        dcn.ExecNonQry("uspReturnRefund", "@QType~@autoid", new object[] { 201, ((Button)sender).CommandArgument });
        Server.Transfer("RetrunFiling_Refund.aspx?" + Request.QueryString.ToString());
    }
}
