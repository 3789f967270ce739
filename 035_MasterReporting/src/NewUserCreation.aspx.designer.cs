// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_Form16Config_NewUserCreation
{
    protected global::System.Web.UI.WebControls.RadioButtonList RblSex;
    protected global::System.Web.UI.WebControls.TextBox txtBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtDob;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtFLName;
    protected global::System.Web.UI.WebControls.TextBox txtFMName;
    protected global::System.Web.UI.WebControls.TextBox txtFName;
    protected global::System.Web.UI.WebControls.TextBox txtLName;
    protected global::System.Web.UI.WebControls.TextBox txtMName;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtPanNo;
    protected global::System.Web.UI.WebControls.TextBox txtUserId;
}
