// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_ManageGroup
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.Button Button3;
    protected global::System.Web.UI.WebControls.Button Button5;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.GridView Grid;
    protected global::System.Web.UI.WebControls.HiddenField hdnData;
    protected global::System.Web.UI.WebControls.HiddenField hdnGroupCode;
    protected global::System.Web.UI.WebControls.HiddenField HdnSelectClientId;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label Label2;
}
