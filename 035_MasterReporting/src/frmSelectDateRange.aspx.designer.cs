// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Reports_frmSelectDateRange
{
    protected global::System.Web.UI.WebControls.Button Btncancel;
    protected global::System.Web.UI.WebControls.Button btnok;
    protected global::System.Web.UI.WebControls.TextBox txtdatefrom;
    protected global::System.Web.UI.WebControls.TextBox txtdateto;
    protected global::System.Web.UI.WebControls.HiddenField QryStr;
}
