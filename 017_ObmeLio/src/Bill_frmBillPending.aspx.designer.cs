// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_frmBillPending
{
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField Hddnselect;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.HiddenField QryStr;
    protected global::System.Web.UI.WebControls.TextBox TxtDateFrom;
    protected global::System.Web.UI.WebControls.CheckBox chkCMA;
    protected global::System.Web.UI.WebControls.CheckBox chkDMS;
    protected global::System.Web.UI.WebControls.CheckBox chkGsts;
    protected global::System.Web.UI.WebControls.CheckBox chkRoc;
    protected global::System.Web.UI.WebControls.CheckBox chkServe;
    protected global::System.Web.UI.WebControls.CheckBox chkVat;
    protected global::System.Web.UI.WebControls.CheckBox chkXBRL;
    protected global::System.Web.UI.WebControls.CheckBox chkbal;
    protected global::System.Web.UI.WebControls.CheckBox chktax;
    protected global::System.Web.UI.WebControls.CheckBox chktds;
    protected global::System.Web.UI.WebControls.HiddenField mFlag;
    protected global::System.Web.UI.WebControls.RadioButtonList rdse;
    protected global::System.Web.UI.WebControls.TextBox search;
    protected global::System.Web.UI.WebControls.TextBox txtDateTo;
    protected global::System.Web.UI.WebControls.Button btnexcel;
}
