// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_dsc_DscRenewalForm
{
    protected global::System.Web.UI.WebControls.TextBox txtFormDate;
    protected global::System.Web.UI.WebControls.TextBox txtPanNo;
    protected global::System.Web.UI.WebControls.TextBox txtCodeNo;
    protected global::System.Web.UI.WebControls.TextBox txtApplicantName;
    protected global::System.Web.UI.WebControls.TextBox txtOrgName;
}
