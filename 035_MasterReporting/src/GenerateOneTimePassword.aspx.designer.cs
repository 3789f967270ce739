// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_efiling_GenerateOneTimePassword
{
    protected global::System.Web.UI.HtmlControls.HtmlGenericControl LblPassword;
    protected global::System.Web.UI.WebControls.Label lblSeconds;
    protected global::System.Web.UI.HtmlControls.HtmlAnchor lnkQRCode;
}
