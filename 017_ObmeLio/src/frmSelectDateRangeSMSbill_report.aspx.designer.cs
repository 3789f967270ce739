// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_frmSelectDateRangeSMSbill_report
{
    protected global::System.Web.UI.WebControls.Button Btncancel;
    protected global::System.Web.UI.WebControls.TextBox txtdatefrom;
    protected global::System.Web.UI.WebControls.TextBox txtdateto;
}
