// The controls CompuDMS_SMSRechargeStatus uses and no file declared (the markup in web/ holds them).
public partial class CompuDMS_SMSRechargeStatus
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnStatus;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnTxnID;
    protected global::System.Web.UI.WebControls.LinkButton LnkBack;
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl spnBill;
}
