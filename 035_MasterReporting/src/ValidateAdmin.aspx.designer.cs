// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMexV2_ValidateAdmin
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.LinkButton lnkUserProfile;
    protected global::System.Web.UI.WebControls.Panel pnlBelvanex;
    protected global::System.Web.UI.WebControls.Panel pnlotp;
    protected global::System.Web.UI.WebControls.TextBox txtBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtCnfBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtOTP;
}
