// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_SwYearSetting
{
    protected global::System.Web.UI.WebControls.Button Button2;
    protected global::System.Web.UI.WebControls.GridView GridView1;
    protected global::System.Web.UI.WebControls.Button btnUpdateAll;
}
