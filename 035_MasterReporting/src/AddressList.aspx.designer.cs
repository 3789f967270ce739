// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_AddressList
{
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Button Button5;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;
}
