// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_AO_Code_FrmAOCode
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;
    protected global::System.Web.UI.WebControls.DropDownList DropDownList2;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::ZalvoTor.SearchControl.UserListControl UserListControl1;
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.Button btnExit;
}
