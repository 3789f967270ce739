// The controls of the page that the code uses and that no file declared (types from their use).

public partial class ITForms_Form30
{
    protected global::System.Web.UI.WebControls.HiddenField HdnAssYear;
    protected global::System.Web.UI.WebControls.HiddenField HdnPartyCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSrNo;
    protected global::System.Web.UI.WebControls.HiddenField HdnUserId;
    protected global::System.Web.UI.WebControls.TextBox txtAmounted;
    protected global::System.Web.UI.WebControls.TextBox txtAmtTreated;
    protected global::System.Web.UI.WebControls.TextBox txtcAssYear;
    protected global::System.Web.UI.WebControls.TextBox txtPAN;
    protected global::System.Web.UI.WebControls.TextBox txtRetAmt;
    protected global::System.Web.UI.WebControls.TextBox txtRetDate;
    protected global::System.Web.UI.WebControls.TextBox txtsAdd;
    protected global::System.Web.UI.WebControls.TextBox txtsName;
    protected global::System.Web.UI.WebControls.TextBox txtTotalIncome;
    protected global::System.Web.UI.WebControls.TextBox txtTotalTax;
}
