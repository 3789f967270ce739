// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_FrmGroupReceipt
{
    protected global::System.Web.UI.WebControls.GridView GridOutstandingBill;
    protected global::System.Web.UI.WebControls.Label LblHead;
    protected global::System.Web.UI.WebControls.TextBox TxtGrpNo;
    protected global::System.Web.UI.WebControls.TextBox TxtTotal_Amount;
    protected global::System.Web.UI.WebControls.Button BtnfillData;
}
