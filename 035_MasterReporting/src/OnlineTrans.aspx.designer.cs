public partial class Master_OfficeAssistance_OnlineTrans
{
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnSrNo;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdnAssYear;
    protected global::System.Web.UI.HtmlControls.HtmlInputHidden hdncodeno;
    protected global::System.Web.UI.WebControls.TextBox txtbankName;
    protected global::System.Web.UI.WebControls.TextBox txtAcNo;
    protected global::System.Web.UI.WebControls.TextBox txtAmount;
    protected global::System.Web.UI.WebControls.RadioButtonList accFlag;
    protected global::System.Web.UI.WebControls.TextBox cashDepositsConfirmed;
    protected global::System.Web.UI.WebControls.TextBox cashDepConfRemarks;
    protected global::System.Web.UI.WebControls.TextBox disclosedInc;
    protected global::System.Web.UI.WebControls.TextBox disclosedIncRemarks;
    protected global::System.Web.UI.WebControls.TextBox exemptTax;
    protected global::System.Web.UI.WebControls.TextBox exemptTaxRemarks;
    protected global::System.Web.UI.WebControls.TextBox cashUnderPMGKY;
    protected global::System.Web.UI.WebControls.TextBox cashUnderPmgkyRemarks;
    protected global::System.Web.UI.WebControls.TextBox cashFromUnexplnd;
    protected global::System.Web.UI.WebControls.Panel pnlshow;
    protected global::co_grid.co_grid Grd;
    protected global::co_grid.co_grid Grd1;
    protected global::co_grid.co_grid GrdB5;
    protected global::co_grid.co_grid GrdB6;
}
