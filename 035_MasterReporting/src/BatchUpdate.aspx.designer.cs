// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMexV2_BatchUpdate
{
    protected global::System.Web.UI.WebControls.HiddenField hdnType;
    protected global::System.Web.UI.WebControls.Label lblHead;
}
