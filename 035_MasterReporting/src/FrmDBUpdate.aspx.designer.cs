// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_DBUpdate
{
    protected global::System.Web.UI.WebControls.HiddenField hdnQr;
    protected global::System.Web.UI.WebControls.Label lblMsg;
}
