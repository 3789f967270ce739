// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class CalriMex_OTPSetup
{
    protected global::System.Web.UI.WebControls.CheckBox chkAdminapplicable;
    protected global::System.Web.UI.WebControls.CheckBox chkAdminapplicableLocal;
    protected global::System.Web.UI.WebControls.CheckBox chkClientapplicable;
    protected global::System.Web.UI.WebControls.CheckBox chkClientapplicableLocal;
    protected global::System.Web.UI.WebControls.CheckBox chkEmployeeapplicable;
    protected global::System.Web.UI.WebControls.CheckBox chkEmployeeapplicableLocal;
    protected global::System.Web.UI.WebControls.CheckBox chkLocal;
    protected global::System.Web.UI.WebControls.CheckBox chkOfficeapplicable;
    protected global::System.Web.UI.WebControls.CheckBox chkOfficeapplicableLocal;
}
