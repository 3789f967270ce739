// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_frmBillPendingGST
{
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField Hddnselect;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.HiddenField QryStr;
    protected global::System.Web.UI.WebControls.TextBox TxtDateFrom;
    protected global::System.Web.UI.WebControls.HiddenField mFlag;
    protected global::System.Web.UI.WebControls.RadioButtonList rdse;
    protected global::System.Web.UI.WebControls.TextBox search;
    protected global::System.Web.UI.WebControls.TextBox txtDateTo;
    protected global::System.Web.UI.WebControls.Button btnexcel;
}
