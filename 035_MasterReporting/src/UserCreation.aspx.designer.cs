// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_UserManagement_UserCreation
{
    protected global::System.Web.UI.WebControls.TextBox txtUserName;
    protected global::System.Web.UI.WebControls.TextBox txtUserDisplayName;
    protected global::System.Web.UI.WebControls.TextBox txtPassword;
    protected global::System.Web.UI.WebControls.TextBox txtConfirm;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtExpDate;
    protected global::System.Web.UI.WebControls.TextBox txtExpTime;
    protected global::System.Web.UI.WebControls.RadioButtonList rblUserLavel;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvemail;
    protected global::System.Web.UI.WebControls.Panel pnlExpiryDetail;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow troBelvanex;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow troCBelvanex;
    protected global::System.Web.UI.HtmlControls.HtmlTableRow troEmail;
}
