// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_ChangePassword
{
    protected global::System.Web.UI.WebControls.Button btnCancel;
    protected global::System.Web.UI.WebControls.Label LblResetBelvanexID;
    protected global::System.Web.UI.WebControls.TextBox txtCBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtNBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtOBelvanex;
}
