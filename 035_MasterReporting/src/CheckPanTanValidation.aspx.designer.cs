// The controls of the page, declared as the built pages of 035 do (its markup is in web/).

public partial class Master_Forms_CheckPanTanValidation
{
    protected global::System.Web.UI.WebControls.TextBox txtPanNo;
    protected global::System.Web.UI.WebControls.Button btnpan;
    protected global::System.Web.UI.WebControls.Label lblPanStatus;
    protected global::System.Web.UI.WebControls.Button btntan;
    protected global::System.Web.UI.WebControls.TextBox txtTanNO;
    protected global::System.Web.UI.WebControls.Label lblTanStatus;
}
