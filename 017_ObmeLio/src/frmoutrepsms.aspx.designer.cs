// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_frmoutrepsms
{
    protected global::System.Web.UI.WebControls.HiddenField QryStr;
    protected global::System.Web.UI.WebControls.HiddenField SHOWDATE;
    protected global::System.Web.UI.WebControls.TextBox TxtDateFrom;
    protected global::System.Web.UI.WebControls.TextBox TxtDateTo;
    protected global::System.Web.UI.WebControls.HiddenField mFlag;
    protected global::System.Web.UI.WebControls.TextBox txtbfrom;
    protected global::System.Web.UI.WebControls.TextBox txtbto;
}
