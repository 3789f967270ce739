// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_ForgetBELVANEX
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Panel pnlOTP;
    protected global::System.Web.UI.WebControls.Panel pnluser;
    protected global::System.Web.UI.WebControls.TextBox txtOTP;
    protected global::System.Web.UI.WebControls.TextBox txtUserId;
}
