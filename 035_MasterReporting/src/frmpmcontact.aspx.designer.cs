// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_ContactDetails
{
    protected global::System.Web.UI.WebControls.Button Button1;
    protected global::System.Web.UI.WebControls.GridView GvList;
    protected global::System.Web.UI.WebControls.HiddenField HdnAutoId;
    protected global::System.Web.UI.WebControls.Label LblCodeNo;
    protected global::System.Web.UI.WebControls.TextBox txtAddress;
    protected global::CO_Controls.ListControl.ListControl TxtDesignation;
    protected global::System.Web.UI.WebControls.TextBox txtDOB;
    protected global::System.Web.UI.WebControls.TextBox txtEmail;
    protected global::System.Web.UI.WebControls.TextBox txtMobile;
    protected global::System.Web.UI.WebControls.TextBox txtName;
    protected global::System.Web.UI.WebControls.TextBox txtOPhone;
    protected global::System.Web.UI.WebControls.TextBox txtRPhone;
}
