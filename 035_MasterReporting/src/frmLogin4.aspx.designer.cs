// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_Form16Config_ForgotBELVANEX_TMPL
{
    protected global::System.Web.UI.WebControls.TextBox txtCorporateID;
    protected global::System.Web.UI.WebControls.TextBox txtUserId;
}
