// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMexV2_paydues
{
    protected global::System.Web.UI.WebControls.HyperLink hlnk;
    protected global::System.Web.UI.WebControls.Label lblDue;
}
