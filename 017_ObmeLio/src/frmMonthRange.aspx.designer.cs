// Controls the page uses and that its markup (web/) declares; the first commit has no designer file for this page.
public partial class Bill_frmMonthRange
{
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.DropDownList cmbfrommonth;
    protected global::System.Web.UI.WebControls.DropDownList cmbtomonth;
}
