// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_CMSValidate
{
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Button btnValidate;
    protected global::System.Web.UI.WebControls.Label lblDay;
}
