// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_CMSSetup
{
    protected global::System.Web.UI.WebControls.Button BtnExit;
    protected global::System.Web.UI.WebControls.Button btnTest;
    protected global::System.Web.UI.WebControls.Literal LtrVl;
    protected global::System.Web.UI.WebControls.DropDownList ddlWeekDay;
    protected global::System.Web.UI.WebControls.RadioButtonList rblWebUpdate;
    protected global::System.Web.UI.WebControls.TextBox txtUsName;
    protected global::System.Web.UI.WebControls.TextBox txtBelvanex;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtCMobile;
    protected global::System.Web.UI.WebControls.TextBox txtPhoneNo;
    protected global::System.Web.UI.WebControls.TextBox txtSupportWebAddress;
}
