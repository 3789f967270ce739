// The controls the page's code uses (no designer file was given); the markup at its virtual path in web/ holds them.
public partial class Master_Forms_FrmDeleteCode
{
    protected global::System.Web.UI.WebControls.Button BttnOk;
    protected global::System.Web.UI.WebControls.DropDownList CboSoftware;
    protected global::System.Web.UI.WebControls.DropDownList CboYear;
    protected global::System.Web.UI.WebControls.Label LblPartyName;
    protected global::System.Web.UI.WebControls.TextBox TxtCode;
}
